/*
 * Page data access over the CoreEngineContext entity set, with optional caching in front of each
 * read. Every read method builds a key from CacheKey (the base key plus "_Page") and returns the
 * cached value on a hit. On a miss it runs a no-tracking query, which keeps returned pages
 * detached from the shared context, and stores the result when EnableCaching is on. Update methods
 * load the page through the context, change fields and commit with SaveChange(pageID). Delete and
 * undelete only flip the Active flag, so removed pages stay in the table and appear in
 * GetInactivePages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;

namespace DordeVan.BLL.CoreEngine
{
    public class PageRepository : CoreEngineBaseRepository
    {
        public PageRepository()
        {
            // Appends to the key set by the base constructor, so every cache entry made here
            // starts with that base key plus "_Page" and stays apart from other repositories'
            // entries.
            CacheKey += "_Page";
        }

        #region Retrieve

        public List<Page> GetActivePages()
        {
            string cachedataName = CacheKey + "_Active";

            // A cached entry is only used when caching is on and the entry is non-null; any other
            // case falls through to the database.
            if (EnableCaching && (Cache[cachedataName] != null))
            {
                return (List<Page>)Cache[cachedataName];
            }

            // No tracking keeps these entities detached from CoreEngineContext, so the cached list
            // can be handed out repeatedly without the context following edits made to it.
            CoreEngineContext.Pages.MergeOption = MergeOption.NoTracking;
            List<Page> listItems = CoreEngineContext.Pages
                .Where(page => page.Active == true)
                .OrderByDescending(page => page.CreatedDate).ToList();
            if (EnableCaching)
                CacheData(cachedataName, listItems, CacheDuration);
            return listItems;
        }

        /// <summary>
        /// Returns every page, active or not, ordered by SortOrder ascending, with no tree shaping;
        /// callers build the hierarchy from ParentPageID.
        /// </summary>
        public List<Page> GetSiteMap()
        {
            string cachedataName = CacheKey + "_SiteMap";

            if (EnableCaching && (Cache[cachedataName] != null))
            {
                return (List<Page>)Cache[cachedataName];
            }

            CoreEngineContext.Pages.MergeOption = MergeOption.NoTracking;
            List<Page> listItems = CoreEngineContext.Pages
                            .OrderBy(page => page.SortOrder).ToList();
            if (EnableCaching)
                CacheData(cachedataName, listItems, CacheDuration);
            return listItems;
        }

        /// <summary>
        /// Builds the breadcrumb text from root to the given page by following ParentPage until a
        /// page has no ParentPageID. For example, page 5 under 3 under 1 gives [text of 1, text of
        /// 3, text of 5].
        /// </summary>
        public List<string> GetCurrentPageNavigationTextPath(int pageID)
        {
            List<string> listItems = new  List<string>();

            var page = GetPageByID(pageID);
            listItems.Add(page.PageNavigationText);

            while (page.ParentPageID != null)
            {
                page = page.ParentPage;
                // Inserting at index 0 rather than appending is what puts the root first and the
                // requested page last.
                listItems.Insert(0, page.PageNavigationText);
            }

            return listItems;
        }

        /// <summary>
        /// Same walk as the text path but collects VirtualHandleName, so the two lists line up
        /// entry for entry when asked for the same pageID.
        /// </summary>
        public List<string> GetCurrentPageNavigationUrlPath(int pageID)
        {
            List<string> listItems = new List<string>();

            var page = GetPageByID(pageID);
            listItems.Add(page.VirtualHandleName);

            while (page.ParentPageID != null)
            {
                page = page.ParentPage;
                listItems.Insert(0, page.VirtualHandleName);
            }

            return listItems;
        }

        /// <summary>
        /// Includes inactive, and so soft-deleted, pages, newest CreatedDate first.
        /// </summary>
        public List<Page> GetAllPages()
        {
            string cachedataName = CacheKey + "_All";

            if (EnableCaching && (Cache[cachedataName] != null))
            {
                return (List<Page>)Cache[cachedataName];
            }

            CoreEngineContext.Pages.MergeOption = MergeOption.NoTracking;

            //get pages
            List<Page> listItems = CoreEngineContext.Pages
                .OrderByDescending(page => page.CreatedDate).ToList();
            if (EnableCaching)
                CacheData(cachedataName, listItems, CacheDuration);
            return listItems;
        }

        public List<Page> GetInactivePages()
        {
            string cachedataName = CacheKey + "_Inactive";

            if (EnableCaching && (Cache[cachedataName] != null))
            {
                return (List<Page>)Cache[cachedataName];
            }

            CoreEngineContext.Pages.MergeOption = MergeOption.NoTracking;
            List<Page> listItems = CoreEngineContext.Pages
                .Where(page => page.Active == false)
                .OrderByDescending(page => page.CreatedDate).ToList();
            if (EnableCaching)
                CacheData(cachedataName, listItems, CacheDuration);
            return listItems;
        }

        public List<Page> GetPublishedPages()
        {
            string cachedataName = CacheKey + "_Published";

            if (EnableCaching && (Cache[cachedataName] != null))
            {
                return (List<Page>)Cache[cachedataName];
            }

            // As in the other list reads, no tracking is set before the query runs.
            CoreEngineContext.Pages.MergeOption = MergeOption.NoTracking;
            // Published is worked out, not stored, so the query spells it out: approved and
            // inside its publish window.
            DateTime now = DateTime.Now;
            List<Page> listItems = CoreEngineContext.Pages
                .Where(page => page.Approved && page.PublishDate <= now && page.ExpireDate > now)
                .OrderByDescending(page => page.PublishDate).ToList();
            if (EnableCaching)
                CacheData(cachedataName, listItems, CacheDuration);
            return listItems;
        }

        /// <summary>
        /// Paged variant with one cache entry per (PageIndex, PageSize, PublishedOnly) combination.
        /// For example, index 2, size 10, true gives the suffix "_2_10_True" and rows 21 to 30 of
        /// the sorted result.
        /// </summary>
        public List<Page> GetPublishedPages(bool PublishedOnly, int PageIndex, int PageSize)
        {
            string cachedataName = string.Format(CacheKey + "_{0}_{1}_{2}",
                PageIndex.ToString(), PageSize.ToString(), PublishedOnly.ToString());

            if (EnableCaching && (Cache[cachedataName] != null))
            {
                return (List<Page>)Cache[cachedataName];
            }

            CoreEngineContext.Pages.MergeOption = MergeOption.NoTracking;
            List<Page> listItems = null;
            DateTime now = DateTime.Now;

            // With PublishedOnly false the approval and date window tests are dropped, but the
            // same PublishDate ordering and paging apply.
            if (PublishedOnly)
            {
                listItems = CoreEngineContext.Pages.Where(page => page.Approved && page.PublishDate <= now && page.ExpireDate > now)
                .OrderByDescending(page => page.PublishDate).Skip(PageSize * PageIndex).Take(PageSize).ToList();
            }
            else
            {
                listItems = CoreEngineContext.Pages
                .OrderByDescending(page => page.PublishDate).Skip(PageSize * PageIndex).Take(PageSize).ToList();
            }

            if (EnableCaching)
                CacheData(cachedataName, listItems, CacheDuration);
            return listItems;
        }

        /// <summary>
        /// Same filter and order as GetActivePages but cached under its own key. ToList runs the
        /// query now, so what is cached is a filled list, not a deferred query bound to the
        /// context.
        /// </summary>
        public IEnumerable<Page> GetEnumerablePageList()
        {
            string cachedataName = CacheKey + "_IEnumerable";

            if (EnableCaching && (Cache[cachedataName] != null))
            {
                return (IEnumerable<Page>)Cache[cachedataName];
            }

            CoreEngineContext.Pages.MergeOption = MergeOption.NoTracking;
            IEnumerable<Page> listItems = CoreEngineContext.Pages.Where(page => page.Active == true)
                .OrderByDescending(page => page.CreatedDate).ToList();
            if (EnableCaching)
                CacheData(cachedataName, listItems, CacheDuration);
            return listItems;
        }

        public Page GetPageByID(int pageID)
        {
            // Each page ID gets its own entry, e.g. CacheKey + "_page_42".
            string cachedataName = string.Format(CacheKey + "_page_{0}", pageID);

            if (EnableCaching && (Cache[cachedataName] != null))
            {
                return (Page)Cache[cachedataName];
            }

            // Unlike the list queries, this method does not set NoTracking itself. The update
            // methods read the page from their own context instead, as a cached page belongs to
            // another context and changes to it would not be saved.
            Page item = CoreEngineContext.Pages.Where(p => p.PageID == pageID).FirstOrDefault();
            // A null result (no matching ID) fails the non-null hit check, so unknown IDs reach
            // the database again on every call.
            if (EnableCaching)
                CacheData(cachedataName, item, CacheDuration);

            return item;
        }

        /// <summary>
        /// Matches VirtualHandleName exactly as stored. InsertPage and UpdatePage store names after
        /// Helper.FormatSpacesForURL, so lookups compare against that formatted form.
        /// </summary>
        public Page GetPageByUrl(string url)
        {
            string cachedataName = string.Format(CacheKey + "_pageurl_{0}", url);

            if (EnableCaching && (Cache[cachedataName] != null))
            {
                return (Page)Cache[cachedataName];
            }
            CoreEngineContext.Pages.MergeOption = MergeOption.NoTracking;
            Page item = CoreEngineContext.Pages.Where(p => p.VirtualHandleName == url).FirstOrDefault();
            if (EnableCaching)
                CacheData(cachedataName, item, CacheDuration);

            return item;
        }

        /// <summary>
        /// Takes the first page with HomePage set. UpdateHomePage keeps that flag on at most one
        /// page.
        /// </summary>
        public Page GetHomePage()
        {
            string cachedataName = CacheKey + "_homepage";

            if (EnableCaching && (Cache[cachedataName] != null))
            {
                return (Page)Cache[cachedataName];
            }

            CoreEngineContext.Pages.MergeOption = MergeOption.NoTracking;
            Page item = CoreEngineContext.Pages.Where(p => p.HomePage == true).FirstOrDefault();
            if (EnableCaching)
                CacheData(cachedataName, item, CacheDuration);
            return item;
        }

        /// <summary>
        /// Flattens active pages, in SortOrder, into four columns that carry just enough to build a
        /// navigation tree: ID, parent ID, URL handle and display text.
        /// </summary>
        public DataTable GetPageDataTable()
        {
            string cachedataName = CacheKey + "_PageDataTable";

            if (EnableCaching && (Cache[cachedataName] != null))
            {
                return (DataTable)Cache[cachedataName];
            }

            CoreEngineContext.Pages.MergeOption = MergeOption.NoTracking;
            List<Page> pageList =  CoreEngineContext.Pages.Where(page => page.Active == true)
                .OrderBy(page => page.SortOrder).ToList();
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("PageID", typeof(int)));
            dataTable.Columns.Add(new DataColumn("ParentPageID", typeof(int)));
            dataTable.Columns.Add(new DataColumn("VirtualHandleName", typeof(string)));
            dataTable.Columns.Add(new DataColumn("PageNavigationText", typeof(string)));

            // Column order in Rows.Add must match the Columns.Add order above, as values are
            // placed by position.
            foreach (Page page in pageList)
            {
                dataTable.Rows.Add(
                    page.PageID,
                    page.ParentPageID,
                    page.VirtualHandleName,
                    page.PageNavigationText
                    );
            }

            if (EnableCaching)
                CacheData(cachedataName, dataTable, CacheDuration);
            return dataTable;
        }

        #endregion

        #region Update

        public bool UpdateHomePage(int pageID)
        {
            // Clears the flag on every current home page before setting it on the target. Because
            // clearing comes first, choosing the page that is already home still leaves it set to
            // true.
            List<Page> pages = CoreEngineContext.Pages.Where(page => page.HomePage == true).ToList();
            foreach (var page in pages)
            {
                page.HomePage = false;
            }

            var currentPage = CoreEngineContext.Pages.Where(p => p.PageID == pageID).FirstOrDefault();
            currentPage.HomePage = true;

            // All flag changes are committed in one SaveChange call, so the clear and the set are
            // saved together.
            return SaveChange(pageID);
        }

        /// <summary>
        /// Writes the Active flag, the same one ChangeDeletedState uses. Hiding a page here
        /// therefore looks the same as deleting it to the list queries.
        /// </summary>
        public bool UpdatePageVisibility(int pageID, bool visible)
        {
            var page = CoreEngineContext.Pages.Where(p => p.PageID == pageID).FirstOrDefault();
            page.Active = visible;
            return SaveChange(pageID);
        }

        public bool UpdatePublishDate(int pageID, DateTime publishDate)
        {
            var page = CoreEngineContext.Pages.Where(p => p.PageID == pageID).FirstOrDefault();
            page.PublishDate = publishDate;
            return SaveChange(pageID);
        }

        public bool UpdateExpireDate(int pageID, DateTime expireDate)
        {
            var page = CoreEngineContext.Pages.Where(p => p.PageID == pageID).FirstOrDefault();
            page.ExpireDate = expireDate;
            return SaveChange(pageID);
        }

        /// <summary>
        /// Sets the revision user and date together, so both always describe the same revision.
        /// </summary>
        public bool UpdateLastRevision(int pageID, string userName, DateTime revisionDate)
        {
            var page = CoreEngineContext.Pages.Where(p => p.PageID == pageID).FirstOrDefault();
            page.LastRevisionUserName = userName;
            page.LastRevisonDate = revisionDate;
            return SaveChange(pageID);
        }

        public bool UpdateApproval(int pageID, bool approved, string approvedBy, DateTime approveDate)
        {
            var page = CoreEngineContext.Pages.Where(p => p.PageID == pageID).FirstOrDefault();
            page.Approved = approved;
            page.ApprovedBy = approvedBy;
            page.ApprovedDate = approveDate;
            return SaveChange(pageID);
        }

        public bool UpdatePageNavigationText(int pageID, string navigationText)
        {
            var page = CoreEngineContext.Pages.Where(p => p.PageID == pageID).FirstOrDefault();
            page.PageNavigationText = navigationText;
            return SaveChange(pageID);
        }

        /// <summary>
        /// A null parentPageID makes the page a root, which ends the breadcrumb walks at this page.
        /// </summary>
        public bool UpdateParentNode(int pageID, int? parentPageID)
        {
            var page = CoreEngineContext.Pages.Where(p => p.PageID == pageID).FirstOrDefault();
            page.ParentPageID = parentPageID;
            return SaveChange(pageID);
        }

        public bool UpdateSortOrder(int pageID, int sortOrder)
        {
            var page = CoreEngineContext.Pages.Where(p => p.PageID == pageID).FirstOrDefault();
            page.SortOrder = sortOrder;
            return SaveChange(pageID);
        }

        /// <summary>
        /// Overwrites every editable field from the arguments. Unlike InsertPage, it leaves
        /// ParentPageID and the creation fields untouched.
        /// </summary>
        public bool UpdatePage(int pageID, string virtualHandleName, string pageTitle, string pageDescription,
            string pageNavigationText, int? masterPageID, string internalRedirectionUrl, string externalRedirectionUrl,
            string pageMetaDescription, string pageMetaKeyword, bool approved, DateTime? publishedDate, DateTime? expireDate,
            int sortOrder, string cssClass, bool visible)
        {
            var page = CoreEngineContext.Pages.Where(p => p.PageID == pageID).FirstOrDefault();
            // The handle is normalised the same way as in InsertPage, which keeps GetPageByUrl
            // lookups consistent for edited pages.
            page.VirtualHandleName = Helper.FormatSpacesForURL(virtualHandleName);
            page.PageTitle = pageTitle;
            page.PageDescription = pageDescription;
            page.PageNavigationText = pageNavigationText;
            page.MasterPageID = masterPageID;
            page.InternalRedirectionURL = internalRedirectionUrl;
            page.ExternalRedirectionURL = externalRedirectionUrl;
            page.PageMetaDescription = pageMetaDescription;
            page.PageMetaKeywords = pageMetaKeyword;
            // update revision
            page.LastRevisionUserName = Helper.CurrentUserName;
            page.LastRevisonDate = DateTime.Now;

            page.PublishDate = publishedDate;
            page.ExpireDate = expireDate;
            page.SortOrder = sortOrder;
            page.CssClass = cssClass;
            page.Visible = visible;
            // The old flag must be read before it is overwritten on the next line, or a change
            // could never be detected.
            bool approvalChanged = page.Approved != approved;
            page.Approved = approved;

            // Approver details change only when the flag flips. Saving an already approved page
            // keeps its original approver and date; unapproving clears both.
            if (approvalChanged)
            {
                if (approved)
                {
                    page.ApprovedBy = Helper.CurrentUserName;
                    page.ApprovedDate = DateTime.Now;
                }
                else
                {
                    page.ApprovedBy = null ;
                    page.ApprovedDate = null;
                }
            }

            return SaveChange(pageID);
        }

        /// <summary>
        /// Builds a new entity from the arguments and hands it to InsertPage(Page) for attaching
        /// and saving. It returns that page, or null when saving fails.
        /// </summary>
        public Page InsertPage(int pageID, int? parentPageID, string virtualHandleName, string pageTitle, string pageDescription, 
            string pageNavigationText, int? masterPageID, string internalRedirectionUrl, string externalRedirectionUrl,
            string pageMetaDescription, string pageMetaKeyword,  bool approved, DateTime? publishedDate, DateTime? expireDate,
            int sortOrder, string cssClass, bool visible)
        {
            // The constructor arguments are set here, so fields passed to Page.CreatePage are not
            // assigned again below, apart from Approved and Visible, which are set again to the
            // same values.
            Page page = Page.CreatePage(pageID, pageNavigationText, approved, visible, true);
            page.ParentPageID = parentPageID;
            page.VirtualHandleName = Helper.FormatSpacesForURL(virtualHandleName);
            page.PageTitle = pageTitle;
            page.PageDescription = pageDescription;
            page.MasterPageID = masterPageID;
            page.InternalRedirectionURL = internalRedirectionUrl;
            page.ExternalRedirectionURL = externalRedirectionUrl;
            page.PageMetaDescription = pageMetaDescription;
            page.PageMetaKeywords = pageMetaKeyword;

            page.CreatedBy = Helper.CurrentUserName;
            page.CreatedDate = DateTime.Now;

            // On insert, approval is stamped from the current user whenever the page starts
            // approved, since there is no earlier state to compare against.
            page.Approved = approved ;
            if (approved)
            {
                page.ApprovedBy = Helper.CurrentUserName ;
                page.ApprovedDate = DateTime.Now;
            }
            else
            {
                page.ApprovedBy = null;
                page.ApprovedDate = null;
            }
            page.PublishDate = publishedDate;
            page.ExpireDate = expireDate;
            page.SortOrder = sortOrder;
            page.CssClass = cssClass;
            page.Visible = visible;

            return InsertPage(page);
        }

        public Page InsertPage(Page page)
        {
            try
            {
                // Only a detached entity is added to the context, so passing a page the context
                // already tracks does not add it a second time.
                if (page.EntityState == EntityState.Detached)
                {
                    CoreEngineContext.AddToPages(page);
                }
                // Returns the same page instance on success, so it can be used by the caller once
                // saved; a failed save gives null.
                if (SaveChange(page.PageID))
                    return page;
                else
                    return null;
            }
            catch (Exception ex)
            {
                // The exception is stored under CacheKey plus the page ID rather than rethrown, so
                // callers get null both for a failed save and for an exception and must look in
                // ActiveExceptions to tell them apart.
                ActiveExceptions.Add(CacheKey + "_" + page.PageID, ex);
                return null;
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Loads the page by ID through the context, then soft-deletes it by clearing Active.
        /// </summary>
        public bool DeletePage(int pageId)
        {
            return ChangeDeletedState(CoreEngineContext.Pages.Where(p => p.PageID == pageId).FirstOrDefault(), false);

        }

        public bool DeletePage(Page page)
        {
            return ChangeDeletedState(page, false);
        }

        public bool UnDeletePage(Page page)
        {
            return ChangeDeletedState(page, true);
        }

        #endregion

        #region Private

        /// <summary>
        /// The state argument becomes the new Active value: false hides the page (delete) and true
        /// restores it (undelete). The row itself is never removed.
        /// </summary>
        private bool ChangeDeletedState(Page page, bool state)
        {
            page.Active = state;

            return SaveChange(page.PageID);
        }

        #endregion
    }
}
