/*
 * Control panel that lets users with edit rights switch the current page between view and design
 * mode. Its host must derive from EditablePage, because both handlers cast Page to it. A toggle
 * writes the new mode through PageMode and redirects to Default.aspx for the current page, so the
 * whole page is rebuilt in the new mode.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace DordeVan.BuildingBlocks.Core
{
    public class DockPanel : System.Web.UI.UserControl
    {
        protected UpdatePanel controlPanelUpdatePanel;
        protected LinkButton AdminButton;
        protected LinkButton PageModeToggleButton;
        protected Navigation.TreeView.SitePageManager SitePageManager1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Non-editors never see the toggle; PageMode already reports "View" for them.
            if (((Base.BasePage)Page).HasEditRight)
                PageModeToggleButton.Visible = true;
            else
                PageModeToggleButton.Visible = false;
            // Any mode other than "View", such as "Design", counts as edit mode for the label.
            if (((Base.EditablePage)Page).PageMode.Equals("View"))
            {
                PageModeToggleButton.Text = "Change to Edit Mode";
            }
            else
            {
                PageModeToggleButton.Text = "Change to View Mode";
            }
        }
        protected void PageModeToggleButton_Click(object sender, EventArgs e)
        {
            // Flips "View" to "Design" and any other value back to "View".
            if (((Base.EditablePage)Page).PageMode.Equals("View"))
            {
                ((Base.EditablePage)Page).PageMode = "Design";
                PageModeToggleButton.Text = "Change to View Mode";
            }
            else
            {
                ((Base.EditablePage)Page).PageMode = "View";
                PageModeToggleButton.Text = "Change to Edit Mode";
            }
            // Globals.CurrentPage must hold a numeric page ID, or .Value throws before the
            // redirect.
            string currentPageString = BLL.Globals.CurrentPage;
            int currentPageInt = BLL.Helper.ToInt(currentPageString).Value;
            BLL.CoreEngine.PageRepository pageRepository = new BLL.CoreEngine.PageRepository();
            // The redirect starts a new GET, so Default reads the page from the URL and renders
            // its blocks under the new mode.
            this.Response.Redirect("~/Default.aspx?virtualHandleName=" + BLL.Helper.GetVirtualHandlerNameFromURL(pageRepository.GetPageByID(currentPageInt).VirtualHandleName));
        }
    }
}
