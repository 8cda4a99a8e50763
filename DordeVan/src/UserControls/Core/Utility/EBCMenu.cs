using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DordeVan.UserControls.Core.Utility
{
    /// <summary>
    /// Menu that marks as selected the item on the current page's navigation path at the configured
    /// level, after each data bind.
    /// </summary>
    public class EBCMenu:System.Web.UI.WebControls.Menu
    {
        public int SelectedMenuItemLevel
        {
            get { return selectedMenuItemLevel; }
            set { selectedMenuItemLevel = value; }
        }

        //Level starting from 0.
        private int selectedMenuItemLevel = 0;


        public EBCMenu()
            : base()
        {
            this.DataBound += new EventHandler(EBC_DataBound);
        }

        protected void EBC_DataBound(object sender, EventArgs e)
        {
            // The (int) cast below throws when Globals.CurrentPage is not numeric.
            int? currentPageID = BLL.Helper.ToInt(BLL.Globals.CurrentPage);

            BLL.CoreEngine.PageRepository pageRepository = new BLL.CoreEngine.PageRepository();
            List<string> currentPageTextNavigationPath=pageRepository.GetCurrentPageNavigationTextPath((int)currentPageID);

            // Nothing is selected when the path is shorter than the level. For example, level 2
            // needs at least three entries.
            if (currentPageTextNavigationPath.Count < SelectedMenuItemLevel + 1)
                return;

            // With level 1 and path ["Home", "Products", "Chairs"], the item found by "Products"
            // is selected.
            if(this.Items.Count >0)
                this.FindItem(currentPageTextNavigationPath[SelectedMenuItemLevel]).Selected = true;
        }

    }
}
