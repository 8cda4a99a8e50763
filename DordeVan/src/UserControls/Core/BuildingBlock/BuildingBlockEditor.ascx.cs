/*
 * Loads the editor control of one block instance, named by its block's
 * BuildingBlockEditorFileName. The instance ID is taken from the buildingBlockInstanceID query
 * string, which must be numeric or .Value throws. The Count check adds the editor only while this
 * control has no children.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace DordeVan.UserControls.Core.BuildingBlock
{
    public class BuildingBlockEditor : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (this.Controls.Count == 0)
            {
                int buildingBlockInstanceID = DordeVan.BLL.Helper.ToInt(System.Web.HttpContext.Current.Request.QueryString["buildingBlockInstanceID"]).Value;
                DordeVan.BLL.CoreEngine.BuildingBlockInstanceRepository buildingBlockInstanceRepository = new BLL.CoreEngine.BuildingBlockInstanceRepository();
                DordeVan.BLL.CoreEngine.BuildingBlockInstance currentBuildingBlockInstance = buildingBlockInstanceRepository.GetBuildingBlockInstanceByID(buildingBlockInstanceID);
                this.Controls.Add(this.LoadControl(currentBuildingBlockInstance.BuildingBlock.BuildingBlockEditorFileName));
            }
        }
    }
}
