/*
 * Code-behind for an admin page hosting the building block editor control, which is gated by the
 * edit-right check in the admin base page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace DordeVan.Admin
{
    public class BuildingBlockEditor : Base.AdminPage
    {
        protected HtmlForm form1;
        protected DordeVan.UserControls.Core.BuildingBlock.BuildingBlockEditor BuildingBlockEditor1;

        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
