/*
 * Builds an accordion of active building blocks, one pane per distinct category and one button per
 * block, each button calling the client-side triggerPostBack with its block ID. The hidden
 * button's handler reads a block ID from the hidden field and inserts an instance of that block
 * for the current page and the placeholder named in the query string. It then emits a startup
 * script that clicks the opener window's matching hidden element and closes this window.
 */
namespace DordeVan.UserControls.Core.BuildingBlock
{
    using System;
    using System.Linq;
    using System.Web;
    using AjaxControlToolkit;
    using DordeVan.BLL;
    using DordeVan.BLL.CoreEngine;

    /// <summary>
    /// The BuildingBlockAddingList class.
    /// </summary>
    public partial class BuildingBlockAddingList : System.Web.UI.UserControl
    {
        /// <summary>
        /// The Page Load event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The arguments.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                var buildingBlockRepo = new BuildingBlockRepository();
                var blocks = buildingBlockRepo.GetActiveBuildingBlock();
                var blockCategories = blocks
                    .Select(buildingBlock => buildingBlock.BuildingBlockCategory)
                    .Distinct()
                    .ToList();

                foreach (var category in blockCategories)
                {
                    var pane = new AccordionPane();
                    // Trimming and swapping spaces for hyphens gives a unique-per-category ID,
                    // e.g. " Text Blocks" becomes "Text-Blocks_AccordionPane".
                    pane.ID = category.Trim().Replace(" ", "-") + "_AccordionPane";
                    pane.HeaderContainer.Controls.Add(new System.Web.UI.LiteralControl(category));
                    // Filtering the full list by exact category value puts each block in the pane
                    // of its own category.
                    var blocksInCategory = blocks.Where(block => block.BuildingBlockCategory == category).ToList();
                    foreach (var block in blocksInCategory)
                    {
                        var button = new System.Web.UI.WebControls.Button();
                        button.ID = "BuildingBlockButton_" + block.BuildingBlockID;
                        button.Text = block.BuildingBlockFriendlyName;
                        button.CssClass = "addListButton";
                        // The numeric ID is concatenated unquoted, so it renders as a number
                        // argument, e.g. triggerPostBack(12).
                        button.OnClientClick = "triggerPostBack(" + block.BuildingBlockID + ")";
                        pane.ContentContainer.Controls.Add(button);
                    }

                    this.BuildingBlockAccordion.Panes.Add(pane);
                }
            }
        }

        #region protected methods

        protected void HiddenButton_Click(object sender, EventArgs e)
        {
            // If Helper.ToInt yields null, reading Value throws.
            int buildingBlockId = Helper.ToInt(this.HiddenFieldForBuildingBlockID.Value).Value;
            int? page = Helper.ToInt(Globals.CurrentPage);
            string placeholderName = HttpContext.Current.Request.QueryString["placeholdername"];
            var repo = new BuildingBlockInstanceRepository();
            repo.InsertBuildingBlockInstance(0, page, string.Empty, buildingBlockId, string.Empty, placeholderName);
            // The placeholder name is JavaScript-string-encoded, so quotes in it are escaped
            // inside the single-quoted ID literal.
            string script = "<script language=\"javascript\">window.opener.document.getElementById('hiddenforpostback" + HttpUtility.JavaScriptStringEncode(placeholderName) + "').click();window.close();</script>";
            this.Parent.Page.RegisterStartupScript("clientScript", script);
        }

        #endregion
    }
}
