using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using DordeVan.BLL.BaseEntity;
using System.Data.Objects;

namespace DordeVan.BLL.CoreEngine
{
    /// <summary>
    /// Provides methods to interaction with Master page entities
    /// </summary>
    public class MasterPageRepository : CoreEngineBaseRepository
    {
        /// <summary>
        /// The suffix keeps master page cache keys apart from other repositories that share the
        /// base key.
        /// </summary>
        public MasterPageRepository()
        {
            this.CacheKey = this.CacheKey + "_MasterPage";
        }

        /// <summary>
        /// Gets the active master pages.
        /// </summary>
        /// <returns></returns>
        public List<MasterPage> GetActiveMasterPages()
        {
            // Active and inactive lists use separate keys, so each is cached on its own.
            string cacheKey = this.CacheKey + "_" + "Active";
            if (EnableCaching)
            {
                if (Cache[cacheKey] != null)
                {
                    // A cached list is shared among callers and is not refreshed when Active
                    // changes, until the entry expires.
                    return (List<MasterPage>)Cache[cacheKey];
                }
            }

            // No-tracking results are not attached to the context.
            CoreEngineContext.MasterPage.MergeOption = MergeOption.NoTracking;

            List<MasterPage> pageList = CoreEngineContext.MasterPage
                .Where(page => page.Active)
                .ToList();

            if (this.EnableCaching)
            {
                CacheData(cacheKey, pageList, this.CacheDuration);
            }

            return pageList;
        }

        /// <summary>
        /// Gets the inactive master pages.
        /// </summary>
        /// <returns></returns>
        public List<MasterPage> GetInactiveMasterPages()
        {
            string cacheKey = this.CacheKey + "_" + "Inactive";
            // Same check as the active list, written as one condition.
            if (EnableCaching && Cache[cacheKey] != null)
            {
                return (List<MasterPage>)Cache[cacheKey];
            }

            CoreEngineContext.MasterPage.MergeOption = MergeOption.NoTracking;

            List<MasterPage> pageList =
                        CoreEngineContext.MasterPage
                            .Where(page => page.Active == false)
                            .ToList();

            if (this.EnableCaching)
            {
                CacheData(cacheKey, pageList, this.CacheDuration);
            }

            return pageList;
        }

        /// <summary>
        /// Gets the master page by ID.
        /// </summary>
        /// <param name="pageID">The page ID.</param>
        /// <returns></returns>
        public MasterPage GetMasterPageByID(int pageID)
        {
            // Key example: base key "X" and id 7 give "X_MasterPage_page_7".
            string cacheKey = string.Format(this.CacheKey + "_page_{0}", pageID);

            if (EnableCaching)
            {
                if (Cache[cacheKey] != null)
                {
                    // A null entry counts as a miss, so an id that does not exist is queried again
                    // on every call.
                    return (MasterPage)Cache[cacheKey];
                }
            }

            CoreEngineContext.MasterPage.MergeOption = MergeOption.NoTracking;

            MasterPage page = CoreEngineContext.MasterPage
                                    .Where(p => p.MasterPageID == pageID)
                                    .FirstOrDefault();

            if (this.EnableCaching)
            {
                CacheData(cacheKey, page, this.CacheDuration);
            }

            return page;
        }


        /// <summary>
        /// Insert the master page.
        /// </summary>
        /// <param name="masterPageID">The master page ID.</param>
        /// <param name="masterPageFile">The master page file.</param>
        /// <param name="masterPageFriendlyName">The master page friendly name.</param>
        /// <param name="masterPageDescription">The master page description.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <returns></returns>
        public MasterPage InsertMasterPage(int masterPageID,
                                           string masterPageFile,
                                           string masterPageFriendlyName,
                                           string masterPageDescription,
                                           int sortOrder)
        {
            // New master pages are always created active.
            MasterPage page = MasterPage.CreateMasterPage(masterPageID, masterPageFile, true);
            page.MasterPageFriendlyName = masterPageFriendlyName;
            page.MasterPageDescription = masterPageDescription;
            page.SortOrder = sortOrder;

            return InsertMasterPage(page);
        }

        /// <summary>
        /// Insert the master page.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <returns></returns>
        public MasterPage InsertMasterPage(MasterPage page)
        {
            try
            {
                // Only a detached entity is added, so passing an entity the context already tracks
                // does not add it twice.
                if (page.EntityState == EntityState.Detached)
                {
                    CoreEngineContext.AddToMasterPage(page);
                }

                // Returns the page only when the save reports success; otherwise null.
                if (this.SaveChange(page.MasterPageID))
                {
                    return page;
                }

                return null;
            }
            catch (Exception ex)
            {
                // The exception is recorded under the cache key plus the id and the call returns
                // null instead of throwing.
                this.ActiveExceptions.Add(CacheKey + "_" + page.MasterPageID, ex);
                return null;
            }
        }


        /// <summary>
        /// Delete the master page.
        /// </summary>
        /// <param name="masterPageId">The master page identifier.</param>
        /// <returns></returns>
        public bool DeletePage(int masterPageId)
        {
            // Deletion is soft: the record is kept and only marked inactive. The page is read
            // tracked from this context, not through the no-tracking, cached getter, so the change
            // is saved.
            CoreEngineContext.MasterPage.MergeOption = MergeOption.AppendOnly;
            MasterPage page = CoreEngineContext.MasterPage.Where(p => p.MasterPageID == masterPageId).FirstOrDefault();
            return ChangeDeletedState(page, false);
        }

        /// <summary>
        /// Deletes the master page.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <returns></returns>
        public bool DeletePage(MasterPage page)
        {
           return ChangeDeletedState(page, false);
        }

        /// <summary>
        /// Undeletes the master page.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <returns></returns>
        public bool UnDeletePage(MasterPage page)
        {
            return ChangeDeletedState(page, true);
        }

        /// <summary>
        /// Changes the state of the deleted.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <param name="state">if set to <c>true</c> [state].</param>
        /// <returns></returns>
        private bool ChangeDeletedState(MasterPage page, bool state)
        {
            // An unknown id or a null page yields false without saving.
            if (page == null)
            {
                return false;
            }

            // Cached active and inactive lists are not updated here.
            page.Active = state;

            return this.SaveChange(page.MasterPageID);
        }
    }
}
