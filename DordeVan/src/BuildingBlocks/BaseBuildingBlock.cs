/*
 * Base class for the blocks a page is built from. At construction each block loads a wrapper
 * control, adds it as its first child, and then calls the subclass's Init. Init puts the block's
 * visible content inside the wrapper through BindFrontEndControl. The instance ID and title are
 * not stored on the block itself; they are read from and written to the wrapper, so they can only
 * be used after the constructor has created it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace DordeVan.BuildingBlocks
{
    public abstract class BaseBuildingBlock : System.Web.UI.UserControl
    {
        private BuildingBlockWrapper innerBuildingBlockWrapper;
        protected BuildingBlockWrapper InnerBuildingBlockWrapper
        {
            get { return innerBuildingBlockWrapper; }
            set { innerBuildingBlockWrapper = value; }
        }
        public int BuildingBlockInstanceID
        {
            // Forwards to the wrapper, which the constructor always creates, so this is set by the
            // page after construction.
            get { return this.InnerBuildingBlockWrapper.BuildingBlockInstanceID; }
            set { this.InnerBuildingBlockWrapper.BuildingBlockInstanceID = value; }
        }
        public string BuildingBlockInstanceTitle
        {
            get { return this.InnerBuildingBlockWrapper.BuildingBlockInstanceTitle; }
            set { this.InnerBuildingBlockWrapper.BuildingBlockInstanceTitle = value; }
        }
        public BaseBuildingBlock()
        {
            if (InnerBuildingBlockWrapper != null) return;
            // The wrapper must be created and added before Init runs, because Init calls
            // BindFrontEndControl, which dereferences it.
            InnerBuildingBlockWrapper = (BuildingBlockWrapper)this.LoadControl("~/BuildingBlocks/BuildingBlockWrapper.ascx");
            this.Controls.Add(InnerBuildingBlockWrapper);
            this.Init();
        }
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void BindFrontEndControl(Control control)
        {
            // Places the subclass's control into the wrapper's container, below the wrapper's own
            // delete button and update panel.
            this.InnerBuildingBlockWrapper.BindBuildingBlockControl(control);
        }
        protected abstract void Init();
    }
}
