/*
 * Building block that shows the content edit user control as its front end, attaching it to the
 * wrapper during Init.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace DordeVan.BuildingBlocks.ContentEdit
{
    public class ContentEditBuildingBlock : BaseBuildingBlock
    {
        protected override void Init()
        {
            BindFrontEndControl(this.LoadControl("~/BuildingBlocks/ContentEdit/ContentEditUserControl.ascx"));
        }
    }
}
