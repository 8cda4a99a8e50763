/*
 * Wraps each building block on a page. It holds the block's instance ID and title, passes the ID
 * to its inner container on load, and keeps the block's content inside that container. It also
 * provides a delete button. The delete handler removes the instance from the repository and makes
 * the hosting Default page rebuild the current page's blocks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DordeVan.BLL;

namespace DordeVan.BuildingBlocks
{
    public class BuildingBlockWrapper : System.Web.UI.UserControl
    {
        protected UpdatePanel BlockBuildingUpdatePanel;
        protected UserControlContainer UserControlContainer;
        protected Button DeleteButton;

        private int buildingBlockInstanceID;

        public int BuildingBlockInstanceID
        {
            get { return buildingBlockInstanceID; }
            set { buildingBlockInstanceID = value; }
        }

        private string buildingBlockInstanceTitle;

        public string BuildingBlockInstanceTitle
        {
            get { return buildingBlockInstanceTitle; }
            set { buildingBlockInstanceTitle = value; }
        }

        /// <summary>
        /// Reads the shared mode directly, with no edit-right check like the one in
        /// EditablePage.PageMode.
        /// </summary>
        public string Mode
        {
            get { return DordeVan.BLL.Globals.Mode; }
        }

        /// <summary>
        /// Falls back to loading a new container when the markup field is null. That instance is
        /// returned without being stored in the field or added to this control, so each call while
        /// the field is null loads another one.
        /// </summary>
        public UserControlContainer BuildingBlockControls
        {
            get
            {
                if (UserControlContainer == null)
                {
                    UserControlContainer uc = (UserControlContainer)LoadControl("~/BuildingBlocks/Utility/UserControlContainer.ascx");
                    return uc;
                }
                else
                    return UserControlContainer;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The container receives the ID during the load phase, after the page has set it on
            // the wrapper through the block's properties.
            this.UserControlContainer.BuildingBlockInstanceID = BuildingBlockInstanceID;
        }

        public void BindBuildingBlockControl(Control control)
        {
            this.BuildingBlockControls.Controls.Add(control);
        }

        /// <summary>
        /// Deletes by the stored ID and then reloads the page from Globals.CurrentPage. The cast
        /// means this wrapper only works when hosted on Default.
        /// </summary>
        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            DordeVan.BLL.CoreEngine.BuildingBlockInstanceRepository buildingBlockInstanceRepository = new BLL.CoreEngine.BuildingBlockInstanceRepository();
            buildingBlockInstanceRepository.DeleteBuildingBlockInstance(this.buildingBlockInstanceID);
            ((Default)Page).LoadPageContent((int)BLL.Helper.ToInt(BLL.Globals.CurrentPage));

        }
    }
}
