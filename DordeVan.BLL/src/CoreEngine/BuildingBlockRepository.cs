/*
 * Reads the building blocks whose Active flag is set, serving them from the inherited cache when
 * caching is on and otherwise querying the context. The cache key is built from the base
 * repository's CacheKey.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

using DordeVan.BLL.BaseEntity;
using System.Data.Objects;

namespace DordeVan.BLL.CoreEngine
{
    public class BuildingBlockRepository : CoreEngineBaseRepository
    {
        #region Constructors

        public BuildingBlockRepository()
        {
            this.CacheKey = this.CacheKey + "_BuildingBlock";
        }
        #endregion

        public List<BuildingBlock> GetActiveBuildingBlock()
        {
            string cacheKey = this.CacheKey + "_" + "Active";

            if (EnableCaching)
            {
                if (Cache[cacheKey] != null)
                {
                    return (List<BuildingBlock>)Cache[cacheKey];
                }
            }

            // Results are loaded without change tracking, so edits made to the returned entities
            // are not saved through this context.
            CoreEngineContext.BuildingBlocks.MergeOption = MergeOption.NoTracking;

            List<BuildingBlock> blockList = CoreEngineContext.BuildingBlocks
                .Where(buildBlock => buildBlock.Active)
                .ToList();

            if (this.EnableCaching)
            {
                CacheData(cacheKey, blockList, this.CacheDuration);
            }

            return blockList;
        }
    }
}
