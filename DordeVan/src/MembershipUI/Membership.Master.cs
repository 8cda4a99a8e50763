/*
 * Master page for the membership pages. It provides a title placeholder, a form with a toolkit
 * script manager, and an update panel with the ID system_MainContentUpdatePanel around the main
 * placeholder.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace DordeVan.MembershipUI
{
    public class Membership : System.Web.UI.MasterPage
    {
        protected HtmlHead head;
        protected ContentPlaceHolder title;
        protected HtmlForm form;
        protected AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected UpdatePanel system_MainContentUpdatePanel;
        protected ContentPlaceHolder mainPlaceHolder;

        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
