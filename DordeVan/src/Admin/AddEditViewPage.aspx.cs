/*
 * Code-behind for an admin page that hosts a page form view and a script manager; access is
 * checked by the admin base page before this class's own load handler runs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DordeVan.BLL.CoreEngine;
using DordeVan.BLL;

namespace DordeVan.Admin
{
    public class AddEditPage : Base.AdminPage
    {
        protected HtmlForm form1;
        protected AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected DordeVan.BuildingBlocks.Core.Admin.PageFormView PageFormView1;

        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
