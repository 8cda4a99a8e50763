using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Web;
using DordeVan.BLL.BaseEntity;

namespace DordeVan.BLL.CoreEngine {
    /// <summary>
    /// Represents the repository interface to work with the building block zone repository
    /// </summary>
    public class BuildingBlockZoneRepository : CoreEngineBaseRepository {

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildingBlockZoneRepository"/> class.
        /// </summary>
        public BuildingBlockZoneRepository() {

            // The suffix keeps this repository's cache keys apart from those of other repositories
            // built on the same base key.
            CacheKey += "_BuildingBlockZone";
        }

        /// <summary>
        /// Gets the building block zone by master page ID.
        /// </summary>
        /// <param name="masterPageID">The master page ID.</param>
        /// <returns></returns>
        public List<BuildingBlockZone> GetBuildingBlockZoneByMasterPageID(int masterPageID) {
            // For example, master page 7 gives the key CacheKey + "_masterpage_7".
            string key = CacheKey + "_masterpage_" + masterPageID;
            // Only a non-null cache entry counts as a hit; otherwise the zones are queried again.
            if (EnableCaching && BaseRepository.Cache[key] != null) {
                return (List<BuildingBlockZone>) BaseRepository.Cache[key];
            }

            CoreEngineContext.BuildingBlockZones.MergeOption = MergeOption.NoTracking;
            // Only active zones of the master page are returned.
            List<BuildingBlockZone> buildingBlockZone = (from zone in CoreEngineContext.BuildingBlockZones
                                                         where zone.Active &&
                                                               zone.MasterPageID == masterPageID
                                                         select zone).ToList();
            if (EnableCaching) {
                BaseRepository.CacheData(key, buildingBlockZone, CacheDuration);
            }
            return buildingBlockZone;
        }
    }

    
}
