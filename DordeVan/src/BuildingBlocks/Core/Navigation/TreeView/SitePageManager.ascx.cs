/*
 * Tree of the site's pages for editors. The tree is bound from the page table by ID and parent ID.
 * Selecting a node loads that page into the hosting Default page. Client-side context menu items
 * open the page editor or mark a home page. Hidden fields written by client script carry
 * drag-and-drop results and the chosen home page ID back to button postbacks. After a drop, the
 * moved page's parent is stored if it changed, the new parent's children are renumbered, and the
 * tree is rebound.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using DordeVan.BLL;
using DordeVan.BLL.CoreEngine;
using Geekees.Common.Controls;
using System.Web.UI;

namespace DordeVan.BuildingBlocks.Core.Navigation.TreeView
{
    public class SitePageManager : System.Web.UI.UserControl
    {
        protected UpdatePanel uxNavigationUpdate;
        protected HiddenField CurrentNodeValue;
        protected HiddenField ParentNodeValue;
        protected Button DragAndDropCompleted;
        protected Button SetHomePageButton;
        protected HiddenField HomePageIDHiddenField;
        protected Panel Panel1;
        protected Geekees.Common.Controls.ASTreeView siteMapTreeView;

        protected string ASTreeViewVersion
        {
            get
            {
                return typeof(Geekees.Common.Controls.ASTreeView).Assembly.GetName().Version.ToString();

            }
        }

        /// <summary>
        /// The context menu items are added before base.OnInit, so they exist before the tree's own
        /// init and rendering.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The tree is bound only on the first request; postbacks rely on its posted state
            // until a drop rebinds it.
            if (!IsPostBack)
            {
                LoadTreeView();
            }
        }

        protected void SiteMapTreeView_SelectedNodeChanged(object src,
            ASTreeViewNodeSelectedEventArgs e)
        {
            Default parentPage = (Default)Page;
            // Non-numeric node values are ignored, so CurrentPage only ever receives a parseable
            // page ID.
            if (BLL.Helper.ToInt(e.NodeValue).HasValue)
            {
                Globals.CurrentPage = e.NodeValue;
                parentPage.LoadPageContent(BLL.Helper.ToInt(e.NodeValue).Value);
            }

        }

        /// <summary>
        /// Each item is client script that reads the selected node's treeNodeValue; "return false"
        /// stops the click from posting back. Insert also passes the node's text as the parent page
        /// text.
        /// </summary>
        private void InitializeComponent()
        {
            siteMapTreeView.ContextMenu.MenuItems.Add(new ASContextMenuItem("Add Page", "editPage('/Admin/AddEditViewPage.aspx?mode=Insert&parentPageID='+" + siteMapTreeView.ContextMenuClientID + ".getSelectedItem().parentNode.getAttribute('treeNodeValue')+'&parentPageText='+" + siteMapTreeView.ContextMenuClientID + ".getSelectedItem().innerHTML); return false;", "otherevent"));
            siteMapTreeView.ContextMenu.MenuItems.Add(new ASContextMenuItem("Edit Page", "editPage('/Admin/AddEditViewPage.aspx?mode=Edit&pageID='+" + siteMapTreeView.ContextMenuClientID + ".getSelectedItem().parentNode.getAttribute('treeNodeValue')); return false;", "otherevent"));
            siteMapTreeView.ContextMenu.MenuItems.Add(new ASContextMenuItem("Set As HomePage", "setHomePage(" + siteMapTreeView.ContextMenuClientID + ".getSelectedItem().parentNode.getAttribute('treeNodeValue')); return false;", "otherevent"));
        }
        protected void SetHomePageButton_Click(object sender, EventArgs e)
        {
            // Filled by the client-side setHomePage call before it clicks this button; a
            // non-numeric value makes the int cast throw.
            string homePageIDString = HomePageIDHiddenField.Value;
            PageRepository pageRepository = new PageRepository();
            pageRepository.UpdateHomePage((int)Helper.ToInt(homePageIDString));
        }
        protected void DragAndDropCompleted_Click(object sender, EventArgs e)
        {
            string movedPage
                = CurrentNodeValue.Value;
            string parentPage
                = ParentNodeValue.Value;
            // An unknown or empty parent value means the page was dropped at the top level, so the
            // root's children are renumbered.
            ASTreeViewNode parentNode = siteMapTreeView.FindByValue(parentPage);
            if (parentNode == null)
            {
                parentNode = siteMapTreeView.RootNode;
            }

            List<ASTreeViewNode> ChildNodes = parentNode.ChildNodes;

            // The moved node's value must be numeric or the cast throws; the parent may be null,
            // meaning top level.
            int movedPageInt = (int)Helper.ToInt(movedPage);
            int? parentPageInt = Helper.ToInt(parentPage);
            PageRepository pageRepository = new PageRepository();
            BLL.CoreEngine.Page movePage = pageRepository.GetPageByID(movedPageInt);
            BLL.CoreEngine.Page parentPageOfMovePage = movePage.ParentPage;
            // The parent is written only when it changes. For example, page 7 moving from parent 3
            // to the top level gives parentPageInt null, so UpdateParentNode(7, null) runs;
            // dropping it under 3 again writes nothing.
            if (parentPageOfMovePage == null)
            {
                if (parentPageInt != null)
                    pageRepository.UpdateParentNode(movedPageInt, parentPageInt);
            }
            else
            {
                if ((parentPageOfMovePage.PageID != parentPageInt) ||(parentPageInt==null))
                    pageRepository.UpdateParentNode(movedPageInt, parentPageInt);
            }

            // Sort orders start at 1 in the tree's current child order, so children [12, 5, 9] get
            // 1, 2 and 3.
            int sortOrder = 0;
            foreach (ASTreeViewNode node in ChildNodes)
            {
                sortOrder++;
                int currentPageInt = (int)Helper.ToInt(node.NodeValue);
                pageRepository.UpdateSortOrder(currentPageInt, sortOrder);
            }

            // The rebind reloads parents and sort orders from the repository, so the tree shows
            // what was stored.
            LoadTreeView();

        }


        protected void LoadTreeView()
        {
            PageRepository pageRepository = new PageRepository();
            // Rows are read with PageNavigationText as the label, PageID as the value and
            // ParentPageID as the link to the parent node.
            siteMapTreeView.DataTableRootNodeValue = null;
            ASTreeViewTheme theme = new ASTreeViewTheme();
            theme.BasePath = "~/ThirdPartComponents/AsTreeViewControl/astreeview/themes/macOS/";
            theme.CssFile = "macOS.css";
            siteMapTreeView.Theme = theme;
            ASTreeViewDataTableColumnDescriptor descriptor = new ASTreeViewDataTableColumnDescriptor("PageNavigationText", "PageID", "ParentPageID");
            siteMapTreeView.DataSourceDescriptor = descriptor;
            siteMapTreeView.DataSource = pageRepository.GetPageDataTable();
            siteMapTreeView.DataBind();
        }
    }
}
