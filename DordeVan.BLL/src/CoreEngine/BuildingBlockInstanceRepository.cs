using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Web;
using DordeVan.BLL.BaseEntity;

namespace DordeVan.BLL.CoreEngine {
    /// <summary>
    /// Represents the repository interface to work with the building block instance repository
    /// </summary>
    public class BuildingBlockInstanceRepository : CoreEngineBaseRepository {

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildingBlockInstanceRepository"/> class.
        /// </summary>
        public BuildingBlockInstanceRepository() {

            // The suffix keeps instance cache keys apart from those of other repositories built on
            // the same base key.
            CacheKey += "_BuildingBlockInstance";
        }

        
        /// <summary>
        /// Gets the building block instance by ID.
        /// </summary>
        /// <param name="buildingBlockInstanceID">The building block instance ID.</param>
        /// <returns></returns>
        public BuildingBlockInstance GetBuildingBlockInstanceByID(int buildingBlockInstanceID) {

            // For example, instance 42 gives the key CacheKey + "_buildingBlockInstance_42".
            string key = string.Format(CacheKey + "_buildingBlockInstance_{0}", buildingBlockInstanceID);

            if (EnableCaching && BaseRepository.Cache[key] != null) {
                return (BuildingBlockInstance)BaseRepository.Cache[key];
            }
            BuildingBlockInstance buildingBlockInstance = (from p in CoreEngineContext.BuildingBlockInstances
                                                           where p.BuildingBlockInstanceID == buildingBlockInstanceID
                                                           select p).FirstOrDefault();

            if (EnableCaching) {
                BaseRepository.CacheData(key, buildingBlockInstance, CacheDuration);
            }
            return buildingBlockInstance;
        }

        /// <summary>
        /// Gets only published pages with paging capability
        /// </summary>
        /// <param name="PublishedOnly">if set to <c>true</c> [published only].</param>
        /// <param name="PageIndex">Index of the page.</param>
        /// <param name="PageSize">Size of the page.</param>
        /// <returns></returns>
        public List<Page> GetPublishedPages(bool PublishedOnly, int PageIndex, int PageSize) {

            // The key holds index, size and flag, so each page of results, published or not, is
            // cached on its own.
            string key = string.Format(CacheKey + "_{0}_{1}_{2}", PageIndex.ToString(), PageSize.ToString(), PublishedOnly.ToString());
            if (EnableCaching && BaseRepository.Cache[key] != null) {
                return (List<Page>)BaseRepository.Cache[key];
            }
            CoreEngineContext.Pages.MergeOption = MergeOption.NoTracking;
            List<Page> pages = null;
            if (PublishedOnly) {
                // PageIndex is zero-based and results are newest first: PageIndex 2 with PageSize
                // 10 skips 20 rows and returns rows 21 to 30. Published is not stored, so the
                // query spells it out.
                DateTime now = DateTime.Now;
                pages = CoreEngineContext.Pages
                         .Where(page => page.Approved && page.PublishDate <= now && page.ExpireDate > now)
                         .OrderByDescending(page => page.PublishDate).Skip(PageSize * PageIndex).Take(PageSize)
                         .ToList();
            } else {
                pages = CoreEngineContext.Pages
                         .OrderByDescending(page => page.PublishDate).Skip(PageSize * PageIndex).Take(PageSize)
                         .ToList();

            }
            if (EnableCaching) {
                BaseRepository.CacheData(key, pages, CacheDuration);
            }
            return pages;
        }

        /// <summary>
        /// Gets the sorted building block instance by holder place.
        /// </summary>
        /// <param name="pageID">The page ID.</param>
        /// <param name="holderPlace">The holder place.</param>
        /// <returns></returns>
        public List<BuildingBlockInstance> GetSortedBuildingBlockInstanceByHolderPlace(int? pageID, string holderPlace) {

            // A null pageID formats as an empty string, giving a key such as CacheKey +
            // "_sortedBuildingBlockInstanceByHolderPlace_Main_".
            string key = string.Format(CacheKey + "_sortedBuildingBlockInstanceByHolderPlace_{0}_{1}", holderPlace, pageID);
            if (EnableCaching && BaseRepository.Cache[key] != null) {
                return (List<BuildingBlockInstance>)BaseRepository.Cache[key];
            }
            CoreEngineContext.BuildingBlockInstances.MergeOption = MergeOption.NoTracking;
            // Inactive instances are included here, ordered by ascending SortOrder, so hidden
            // blocks keep their position.
            List<BuildingBlockInstance> buildingBlockInstances = (from buildingBlockInstance
                                                               in
                                                                   CoreEngineContext.BuildingBlockInstances.Where(
                                                                       buildingBlockInstance =>
                                                                       buildingBlockInstance.
                                                                           ContentPlaceHolderName == holderPlace &&
                                                                       (buildingBlockInstance.PageID == pageID ||
                                                                        (pageID == null && buildingBlockInstance.PageID == null)))
                                                                     orderby buildingBlockInstance.SortOrder
                                                               select buildingBlockInstance).ToList();

           
            if (EnableCaching) {
                BaseRepository.CacheData(key, buildingBlockInstances, CacheDuration);
            }
            return buildingBlockInstances;
        }
        
        /// <summary>
        /// Gets the content holder place types.
        /// </summary>
        /// <param name="pageID">The page ID.</param>
        /// <returns></returns>
        public List<string> GetContentHolderPlaceTypes(int pageID) {

            // For example, page 5 gives CacheKey + "_contentHolderPlaceTypes5".
            string key = CacheKey + "_contentHolderPlaceTypes" + pageID;
            if (EnableCaching && BaseRepository.Cache[key] != null) {
                return (List<string>)BaseRepository.Cache[key];
            }

            CoreEngineContext.MasterPage.MergeOption = MergeOption.NoTracking;
            // Only active instances count, and each place holder name is listed once even when it
            // holds several blocks.
            List<string> placeTypes = (from instance in CoreEngineContext.BuildingBlockInstances
                                       where instance.Active &&
                                             instance.PageID == pageID
                                       select instance.ContentPlaceHolderName).Distinct().ToList();


            if (EnableCaching) {
                BaseRepository.CacheData(key, placeTypes, CacheDuration);
            }
            return placeTypes;
        }
        
        /// <summary>
        /// Gets the content holder place types.
        /// </summary>
        /// <returns></returns>
        public List<string> GetContentHolderPlaceTypes() {
            string key = CacheKey + "_contentHolderPlaceTypes";
            if (EnableCaching && BaseRepository.Cache[key] != null) {
                return (List<string>)BaseRepository.Cache[key];
            }

            CoreEngineContext.MasterPage.MergeOption = MergeOption.NoTracking;
            // This overload spans every page and includes inactive instances.
            List<string> placeTypes = (from instance in CoreEngineContext.BuildingBlockInstances
                                      select instance.ContentPlaceHolderName).Distinct().ToList();


            if (EnableCaching) {
                BaseRepository.CacheData(key, placeTypes, CacheDuration);
            }
            return placeTypes;
        }

        /// <summary>
        /// Updates the sort order.
        /// </summary>
        /// <param name="buildingBlockInstanceID">The building block instance ID.</param>
        /// <param name="order">The order.</param>
        /// <returns></returns>
        public bool UpdateSortOrder(int buildingBlockInstanceID, int order) {
            // The instance is read from this repository's own context, never from the cache, whose
            // entries belong to other contexts and would not be saved.
            BuildingBlockInstance buildingBlockInstance = CoreEngineContext.BuildingBlockInstances.Where(p => p.BuildingBlockInstanceID == buildingBlockInstanceID).FirstOrDefault();
            buildingBlockInstance.SortOrder = order;
            return SaveChange(buildingBlockInstanceID);
        }

        /// <summary>
        /// Inserts the building block instance.
        /// </summary>
        /// <param name="buildingBlockInstanceID">The building block instance ID.</param>
        /// <param name="pageID">The page ID.</param>
        /// <param name="friendlyName">The friendly name.</param>
        /// <param name="buildingBlockID">The building block ID.</param>
        /// <param name="description">The description.</param>
        /// <param name="placeHolderName">The place holder name.</param>
        /// <returns></returns>
        public BuildingBlockInstance InsertBuildingBlockInstance
            (int buildingBlockInstanceID, int? pageID, string friendlyName,
            int buildingBlockID, string description, string placeHolderName) {
            // The new instance is created with true as the third argument and gets its remaining
            // fields set below.
            BuildingBlockInstance buildingBlockInstance =
                BuildingBlockInstance.CreateBuildingBlockInstance(buildingBlockInstanceID, buildingBlockID, true);
            buildingBlockInstance.PageID = pageID;
            buildingBlockInstance.BuildingBlockInstanceFriendlyName = friendlyName;
            buildingBlockInstance.BuildingBlockInstanceDescription = description;
            buildingBlockInstance.ContentPlaceHolderName = placeHolderName;
            // Returns the saved instance, or null when saving fails.
            return InsertBuildingBlockInstance(buildingBlockInstance);
        }

        /// <summary>
        /// Inserts the building block instance.
        /// </summary>
        /// <param name="buildingBlockInstance">The building block instance.</param>
        /// <returns></returns>
        public BuildingBlockInstance InsertBuildingBlockInstance(BuildingBlockInstance buildingBlockInstance) {
            try {
                // Only a detached instance is added, so one the context already tracks is not
                // added a second time.
                if (buildingBlockInstance.EntityState == System.Data.EntityState.Detached) {
                    CoreEngineContext.AddToBuildingBlockInstances(buildingBlockInstance);
                }
                if (SaveChange(buildingBlockInstance.BuildingBlockInstanceID)) {
                    return buildingBlockInstance;
                } else {
                    return null;
                }
            } catch (Exception ex) {
                // The exception is recorded under CacheKey plus the page ID and not rethrown;
                // callers only see null.
                ActiveExceptions.Add(CacheKey + "_" + buildingBlockInstance.PageID, ex);
                return null;
            }
        }

        /// <summary>
        /// Deletes the building block instance.
        /// </summary>
        /// <param name="buildingBlockInstanceID">The building block instance ID.</param>
        /// <returns></returns>
        public bool DeleteBuildingBlockInstance(int buildingBlockInstanceID) {
            // Deleting only marks the instance inactive; the row stays and
            // UnDeleteBuildingBlockInstance can restore it.
            BuildingBlockInstance buildingBlockInstance = CoreEngineContext.BuildingBlockInstances.Where(p => p.BuildingBlockInstanceID == buildingBlockInstanceID).FirstOrDefault();
            return ChangeDeletedState(buildingBlockInstance, false);
        }


        /// <summary>
        /// Deletes the building block instance.
        /// </summary>
        /// <param name="buildingBlockInstance">The BuildingBlockInstance.</param>
        /// <returns></returns>
        public bool DeleteBuildingBlockInstance(BuildingBlockInstance buildingBlockInstance) {
            // This is the same soft delete as DeleteBuildingBlockInstance, for an instance the
            // caller already holds.
            return ChangeDeletedState(buildingBlockInstance, false);
        }

        /// <summary>
        /// Undeletes the building block instance.
        /// </summary>
        /// <param name="buildingBlockInstance">The building block instance.</param>
        /// <returns></returns>
        public bool UnDeleteBuildingBlockInstance(BuildingBlockInstance buildingBlockInstance) {
            return ChangeDeletedState(buildingBlockInstance, true);
        }

        /// <summary>
        /// True makes the instance active again, false hides it; the change is saved at once.
        /// </summary>
        private bool ChangeDeletedState(BuildingBlockInstance buildingBlockInstance, bool state) {
            buildingBlockInstance.Active = state;

            return SaveChange(buildingBlockInstance.BuildingBlockInstanceID);
        }





        
    }
}
