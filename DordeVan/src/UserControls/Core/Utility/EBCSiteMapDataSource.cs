/*
 * Site map data source whose starting node is set during Init from the current page's navigation
 * URL path.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DordeVan.BLL.CoreEngine;
using DordeVan.BLL;

namespace DordeVan.UserControls.Core.Utility
{
    public class EBCSiteMapDataSource:SiteMapDataSource
    {
        

        public EBCSiteMapDataSource():base()
        {
            this.Init+=new EventHandler(EBC_Init);
        }

        protected void EBC_Init(object sender, EventArgs e)
        {
            int? currentPageID = BLL.Helper.ToInt(BLL.Globals.CurrentPage);
            PageRepository pageRepository = new PageRepository();
            List<string> currentPageNavigationUrlPath = pageRepository.GetCurrentPageNavigationUrlPath(currentPageID.Value);
            // The first path entry is used as the starting node URL. CurrentPage must be numeric
            // and the path non-empty, or this throws.
            this.StartingNodeUrl = currentPageNavigationUrlPath[0];
        }

        
    }
}
