namespace DordeVan.BuildingBlocks.BuildingBlockPlaceHolder
{
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// A zone of the master page, named by its ID: holds the building blocks placed in it and, in
    /// Design mode, a link that opens the list of blocks to add, and the hidden button
    /// "hiddenforpostback" + zone name that the popups click so the page content is loaded again.
    /// </summary>
    public class BuildingBlockPlaceHolder : Control, INamingContainer
    {
        private Control buildingBlocks;

        public Control BuildingBlocks
        {
            get
            {
                EnsureChildControls();
                return buildingBlocks;
            }
        }

        public void ClearBuildingBlocks()
        {
            BuildingBlocks.Controls.Clear();
        }

        protected override void CreateChildControls()
        {
            buildingBlocks = Page.LoadControl("~/BuildingBlocks/BuildingBlockPlaceHolder/BuildingBlocksContainer.ascx");
            Controls.Add(buildingBlocks);
            if (((Base.EditablePage)Page).PageMode != "Design")
                return;

            HyperLink addLink = new HyperLink();
            addLink.Text = "Add a block to " + ID;
            addLink.NavigateUrl = "#";
            addLink.CssClass = "addBuildingBlock";
            addLink.Attributes["onclick"] = "window.open('" + ResolveUrl("~/Admin/BuildingBlockAddingList.aspx?placeholdername=" + ID)
                + "', 'addBuildingBlock', 'width=500,height=500,scrollbars=yes'); return false;";
            Controls.AddAt(0, addLink);

            Button hiddenForPostBack = new Button();
            hiddenForPostBack.ID = "hiddenforpostback" + ID;
            hiddenForPostBack.ClientIDMode = ClientIDMode.Static;
            hiddenForPostBack.Style["display"] = "none";
            Controls.Add(hiddenForPostBack);
        }
    }
}
