/*
 * Public page that renders any site page from its virtual handle name. In PreInit it finds the
 * page record, falling back to the home page, and applies that record's master page. On the first
 * request it also writes the title and meta tags and stores the page ID in Globals.CurrentPage. On
 * every request, Page_Load fills each building block zone of the master with the page's active
 * block instances. Content is built from the URL's page on the first request and from
 * Globals.CurrentPage on postbacks. Other controls can also call LoadPageContent to rebuild the
 * content for another page, for example after a tree selection or a block delete.
 */
using System;
using System.Web;
using DordeVan.BLL.CoreEngine;
using DordeVan.BuildingBlocks;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Linq;
using System.Web.UI.HtmlControls;
using DordeVan.BLL;
using DordeVan.BuildingBlocks.BuildingBlockPlaceHolder;

namespace DordeVan
{
    public class Default : Base.EditablePage
    {
        protected BLL.CoreEngine.Page currentPage;
        protected PageRepository pageRepository = new PageRepository();

        public string PageUrl
        {
            get
            {
                // For example, virtualHandleName=about gives "~/page_about.aspx"; without the
                // parameter this is null and the home page is used.
                return HttpContext.Current.Request.QueryString["virtualHandleName"] != null ? "~/page_" + HttpContext.Current.Request.QueryString["virtualHandleName"] + ".aspx" : null;
            }
        }

        /// <summary>
        /// The master page can only be set in PreInit, so the page record must be resolved here
        /// rather than in Load.
        /// </summary>
        protected void Page_PreInit()
        {
            currentPage = pageRepository.GetPageByUrl(PageUrl);
            if (currentPage == null)
            {
                currentPage = pageRepository.GetHomePage();
            }
            this.MasterPageFile = currentPage.MasterPage.MasterPageFile;

            if (!IsPostBack)
            {
                RegisterPageAttributes();
                // Stored only on the first request; postbacks keep whatever page the tree or other
                // controls last set.
                Globals.CurrentPage = currentPage.PageID.ToString();
            }

            // The master must contain a control named system_ControlPanel, or this line throws.
            if (!HasEditRight)
                Master.FindControl("system_ControlPanel").Visible = false;
            else
                Master.FindControl("system_ControlPanel").Visible = true;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoadPageContent(currentPage);
            }
            else
            {
                // The blocks are added in code, so each postback adds them again for their events to fire.
                LoadPageContent(Helper.ToInt(Globals.CurrentPage).Value);
            }
        }

        /// <summary>
        /// Lets other controls rebuild the page from an ID; an unknown ID makes GetPageByID's
        /// result null, and the overload below fails on it.
        /// </summary>
        public void LoadPageContent(int pageID)
        {
            LoadPageContent(pageRepository.GetPageByID(pageID));
        }

        public void LoadPageContent(BLL.CoreEngine.Page currentPage)
        {
            // Replaces the field so later code sees the page now being shown.
            this.currentPage = currentPage;

            var buildingBlockInstanceRepository = new BuildingBlockInstanceRepository();

            var buildingBlockZoneList = currentPage.MasterPage.BuildingBlockZone.ToList();

            // Zones come from the page's master page. A zone whose BuildingBlockName matches no
            // control in the master is skipped.
            foreach (var buildingBlockZone in buildingBlockZoneList)
            {
                BuildingBlockPlaceHolder placeHolder =(BuildingBlockPlaceHolder) Master.FindControl(buildingBlockZone.BuildingBlockName);
                if (placeHolder == null)
                    continue;

                // Clearing first lets this run several times per request, for example Page_Load
                // and then a tree selection, without showing blocks twice.
                placeHolder.ClearBuildingBlocks();

                var buildingBlockInstanceList = buildingBlockInstanceRepository.GetSortedBuildingBlockInstanceByHolderPlace(currentPage.PageID, buildingBlockZone.BuildingBlockName);

                foreach (var buildingBlockInstance in buildingBlockInstanceList)
                {
                    // Inactive instances stay stored but are not rendered.
                    if (buildingBlockInstance.Active == false) continue;
                    // The block file must be a control deriving from BaseBuildingBlock, or the
                    // cast throws. Its constructor creates the wrapper that the next two lines
                    // write to.
                    BaseBuildingBlock currentBuildingBlock = (BaseBuildingBlock)LoadControl(buildingBlockInstance.BuildingBlock.BuildingBlockFileName);
                    currentBuildingBlock.BuildingBlockInstanceID = buildingBlockInstance.BuildingBlockInstanceID;
                    currentBuildingBlock.BuildingBlockInstanceTitle = buildingBlockInstance.BuildingBlockInstanceFriendlyName;
                    placeHolder.BuildingBlocks.Controls.Add(currentBuildingBlock);
                }
            }
            ((UpdatePanel)Master.FindControl("system_MainContentUpdatePanel")).Update();
        }

        /// <summary>
        /// Writes the HTML-encoded title into system_title and adds description and keywords meta
        /// tags to system_head.
        /// </summary>
        private void RegisterPageAttributes()
        {
            ContentPlaceHolder titlePlaceHolder = (ContentPlaceHolder)Master.FindControl("system_title");
            Literal titleControl = new Literal();
            titleControl.Text = HttpUtility.HtmlEncode(currentPage.PageTitle);
            titlePlaceHolder.Controls.Add(titleControl);

            ContentPlaceHolder headPlaceHolder = (ContentPlaceHolder)Master.FindControl("system_head");
            Literal metaDescriptionControl = new Literal();
            string metaDescriptionText="";
            // The site-wide description is used by default. A non-blank page description replaces
            // it: a site value "A" with a page value "  " keeps "A", and when both are missing the
            // Literal is empty.
            if (Globals.Settings.MetaDescription != null)
            if (!string.IsNullOrEmpty(Globals.Settings.MetaDescription.Trim()))
            {
                metaDescriptionText= "<meta name=\"description\" content=\"" + Globals.Settings.MetaDescription + "\" />";
            }
            if (currentPage.PageMetaDescription != null)
                if (!string.IsNullOrEmpty(currentPage.PageMetaDescription.Trim()))
                {
                    metaDescriptionText = "<meta name=\"description\" content=\"" + HttpUtility.HtmlEncode(currentPage.PageMetaDescription) + "\" />";
                }
            
            metaDescriptionControl.Text = metaDescriptionText;
            headPlaceHolder.Controls.Add(metaDescriptionControl);
            Literal metaKeywordControl = new Literal();
            string metaKeywordText = "";
            // Keywords follow the same rule: a non-blank page value replaces the site setting.
            if (Globals.Settings.MetaKeywords != null)
            if (!string.IsNullOrEmpty(Globals.Settings.MetaKeywords.Trim()))
            {
                metaKeywordText = "<meta name=\"keywords\" content=\"" + Globals.Settings.MetaKeywords + "\" />";
            }
            if (currentPage.PageMetaKeywords != null)
                if (!string.IsNullOrEmpty(currentPage.PageMetaKeywords.Trim()))
                {
                    metaKeywordText = "<meta name=\"keywords\" content=\"" + HttpUtility.HtmlEncode(currentPage.PageMetaKeywords) + "\" />";
                }
            metaKeywordControl.Text = metaKeywordText;
            headPlaceHolder.Controls.Add(metaKeywordControl);
        }
    }
}
