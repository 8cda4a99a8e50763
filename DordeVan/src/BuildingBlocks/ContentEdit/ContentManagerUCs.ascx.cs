/*
 * Editor for the HTML content attached to one block instance. The instance ID comes from the
 * buildingBlockInstanceID query string. On each load the content record is fetched, and a blank
 * record is created first if none exists. The rich editor saves the HTML and then tells the window
 * that opened this one to refresh the block's zone. A separate submit saves only the friendly name
 * and CSS class. Every handler re-reads the query string, and .Value throws when the parameter is
 * missing or not a number.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace DordeVan.BuildingBlocks.ContentEdit
{
    public class ContentManagerUserControl : System.Web.UI.UserControl
    {
        protected FredCK.FCKeditorV2.FCKeditor htmlEditor;
        protected LinkButton HTMLEditorLinkButton;
        protected Label Label5;
        protected TextBox FriendlyNameTextBox;
        protected Label Label6;
        protected TextBox CssClassTextBox;
        protected LinkButton SubmitButton;

        protected void Page_Load(object sender, EventArgs e)
        {
            // A missing or non-numeric query value makes ToInt return no value, and .Value then
            // throws before any data is read.
            int buildingBlockInstanceID = BLL.Helper.ToInt(System.Web.HttpContext.Current.Request.QueryString["buildingBlockInstanceID"]).Value;
            
            BLL.CoreEngine.BuildingBlockInstanceRepository buildingBlockInstanceRepository = new BLL.CoreEngine.BuildingBlockInstanceRepository();
            BLL.CoreEngine.BuildingBlockInstance buildingBlockInstance = buildingBlockInstanceRepository.GetBuildingBlockInstanceByID(buildingBlockInstanceID);

            BLL.CoreEngine.EditableHTMLContentRepository editableHTMLContentRepository = new BLL.CoreEngine.EditableHTMLContentRepository();
            BLL.CoreEngine.EditableHTMLContent editableHTMLContent = editableHTMLContentRepository.GetHTMLContentByBuildingBlockInstanceID(buildingBlockInstanceID);
            // The first visit to a new instance creates an empty HTML record named after the
            // instance's friendly name. It is read back so the fields below never see null.
            if (editableHTMLContent == null)
            {
                editableHTMLContentRepository.InsertHTMLContent(0,"",buildingBlockInstance.BuildingBlockInstanceFriendlyName,buildingBlockInstanceID,"");
                editableHTMLContent = editableHTMLContentRepository.GetHTMLContentByBuildingBlockInstanceID(buildingBlockInstanceID);
            }
            // Fields are filled only on the first request; on postback they keep the user's typed
            // values, so the click handlers save what was edited.
            if (!IsPostBack)
            {
                htmlEditor.Value = editableHTMLContent.HTMLContent;
                FriendlyNameTextBox.Text = editableHTMLContent.HTMLContentFriendlyName;
                CssClassTextBox.Text = editableHTMLContent.CssClass;
            }
        }

        /// <summary>
        /// Saves only the HTML; the friendly name and CSS class are saved by SubmitButton_Click.
        /// </summary>
        protected void HTMLEditorLinkButton_Click(object sender, EventArgs e)
        {
            string htmlString = htmlEditor.Value;
            int buildingBlockInstanceID = BLL.Helper.ToInt(System.Web.HttpContext.Current.Request.QueryString["buildingBlockInstanceID"]).Value;
            
            BLL.CoreEngine.EditableHTMLContentRepository editableHTMLContentRepository = new BLL.CoreEngine.EditableHTMLContentRepository();
            editableHTMLContentRepository.UpdateHTMLContent(buildingBlockInstanceID, htmlString);

            BLL.CoreEngine.BuildingBlockInstanceRepository buildingBlockInstanceRepository = new BLL.CoreEngine.BuildingBlockInstanceRepository();
            
            // The placeholder name selects the hidden button on the opener page, whose ID is
            // "hiddenforpostback" plus that name.
            string placeHolderName = buildingBlockInstanceRepository.GetBuildingBlockInstanceByID(buildingBlockInstanceID).ContentPlaceHolderName;
            // Clicking that button makes the opener post back and redraw the edited zone. The
            // popup then closes itself, so it must have been opened by that page.
            string script = @"<script language=""javascript"">window.opener.document.getElementById('hiddenforpostback"+placeHolderName+@"').click();window.close();</script>";
            Parent.Page.RegisterStartupScript("clientScript", script);
        }

        /// <summary>
        /// Updates the friendly name and CSS class in two separate repository calls, without saving
        /// the HTML editor's content.
        /// </summary>
        protected void SubmitButton_Click(object sender, EventArgs e)
        {
            int buildingBlockInstanceID = BLL.Helper.ToInt(System.Web.HttpContext.Current.Request.QueryString["buildingBlockInstanceID"]).Value;

            BLL.CoreEngine.EditableHTMLContentRepository editableHTMLContentRepository = new BLL.CoreEngine.EditableHTMLContentRepository();
            editableHTMLContentRepository.UpdateFriendlyName(buildingBlockInstanceID, FriendlyNameTextBox.Text);
            editableHTMLContentRepository.UpdateCssClass(buildingBlockInstanceID, CssClassTextBox.Text);
        }
    }
}
