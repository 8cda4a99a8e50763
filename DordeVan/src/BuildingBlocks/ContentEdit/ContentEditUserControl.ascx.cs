using System;
using System.Web.UI;
using DordeVan.BLL.CoreEngine;

namespace DordeVan.BuildingBlocks.ContentEdit
{
    /// <summary>
    /// Shows the HTML of the block instance its container is given, in the CSS class set in the editor.
    /// </summary>
    public class ContentEditUserControl : System.Web.UI.UserControl
    {
        protected EditableHTMLContent HTMLContent;

        protected void Page_Load(object sender, EventArgs e)
        {
            int buildingBlockInstanceID = ((UserControlContainer)Parent).BuildingBlockInstanceID;
            HTMLContent = new EditableHTMLContentRepository().GetHTMLContentByBuildingBlockInstanceID(buildingBlockInstanceID);
        }
    }
}
