namespace DordeVan.UserControls.Core.BuildingBlock
{
    public partial class BuildingBlockAddingList
    {
        protected global::AjaxControlToolkit.Accordion BuildingBlockAccordion;

        protected global::System.Web.UI.WebControls.Button HiddenButton;

        protected global::System.Web.UI.WebControls.HiddenField HiddenFieldForBuildingBlockID;
    }
}
