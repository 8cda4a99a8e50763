/*
 * Container control for a block's front-end controls. It only stores the instance ID that the
 * wrapper passes to it during load.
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
    public class UserControlContainer : System.Web.UI.UserControl
    {
        private int buildingBlockInstanceID;

        public int BuildingBlockInstanceID
        {
            get { return buildingBlockInstanceID; }
            set { buildingBlockInstanceID = value; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
