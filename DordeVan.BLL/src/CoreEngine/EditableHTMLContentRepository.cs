using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DordeVan.BLL.BaseEntity;
using System.Data.Objects;
using System.Data;
using System.Data.EntityClient;



namespace DordeVan.BLL.CoreEngine
{
    public class EditableHTMLContentRepository : CoreEngineBaseRepository
    {
        public EditableHTMLContentRepository()
        {
            // Appends a suffix to the base key so every entry this repository caches shares one
            // prefix, kept apart from other repositories' entries.
            CacheKey = CacheKey + "_EditableHTMLContent";
        }

        public List<EditableHTMLContent> GetActiveHTMLContents()
        {
            string cacheKey = CacheKey + "_Active";
            // The cache holds its own entry, so a list cached here keeps being returned for the
            // cache duration even after the underlying rows change.
            if (EnableCaching && BaseRepository.Cache[cacheKey] != null)
                return (List<EditableHTMLContent>)BaseRepository.Cache[cacheKey];

            CoreEngineContext.EditableHTMLContents.MergeOption = MergeOption.NoTracking;
            var pageList  = (from p in CoreEngineContext.EditableHTMLContents
                       where p.Active == true 
                       select p).ToList();

            // Caching is skipped entirely when disabled, so every call then queries the context.
            if(EnableCaching)
                BaseRepository.CacheData(cacheKey, pageList, CacheDuration);

            return pageList;
        }
        /// <summary>
        /// Get editable HTML content by its content id
        /// </summary>
        /// <param name="htmlContentID"></param>
        /// <returns></returns>
        public EditableHTMLContent GetHTMLContentByID (int htmlContentID)
        {
            // The key embeds the id; for id 7 it is the repository key followed by
            // "_HTMLContent_7".
            string cacheKey = String.Format(CacheKey + "_HTMLContent_{0}", htmlContentID);
            if (EnableCaching && BaseRepository.Cache[cacheKey] != null)
                return (EditableHTMLContent)BaseRepository.Cache[cacheKey];

            var content = (from p in CoreEngineContext.EditableHTMLContents
                           where p.HTMLContentID == htmlContentID
                           select p).FirstOrDefault();
            if (EnableCaching)
                BaseRepository.CacheData(cacheKey, content, CacheDuration);

            return content;
        }

        public EditableHTMLContent GetHTMLContentByBuildingBlockInstanceID(int buildingBlockInstanceID)
        {
            // This key space is separate from the by-id keys, so one region can be cached under
            // both its content id and its block id.
            string cacheKey = String.Format(CacheKey + "_BuildingBlockInstance_{0}", buildingBlockInstanceID);
            if (EnableCaching && BaseRepository.Cache[cacheKey] != null)
                return (EditableHTMLContent)BaseRepository.Cache[cacheKey];

            var content = (from p in CoreEngineContext.EditableHTMLContents
                           where p.BuildingBlockInstanceID == buildingBlockInstanceID
                           select p).FirstOrDefault();

            if (EnableCaching)
                BaseRepository.CacheData(cacheKey, content, CacheDuration);

            return content;
        }
        /// <summary>
        /// Update content in the editable content region.
        /// </summary>
        /// <param name="buildingBlockInstanceID"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public bool UpdateHTMLContent(int buildingBlockInstanceID, string content)
        {
            // A region must exist for the block: if the lookup returns null, the assignment below
            // throws. It is read from this repository's own context, never from the cache, whose
            // entries belong to other contexts and would not be saved.
            EditableHTMLContent htmlContent = CoreEngineContext.EditableHTMLContents.Where(p => p.BuildingBlockInstanceID == buildingBlockInstanceID).FirstOrDefault();

            htmlContent.HTMLContent = content;
            return SaveChange(buildingBlockInstanceID);
        }
        /// <summary>
        /// Update FriendlyName in the editable content region.
        /// </summary>
        /// <param name="buildingBlockInstanceID"></param>
        /// <param name="friendlyName"></param>
        /// <returns></returns>
        public bool UpdateFriendlyName(int buildingBlockInstanceID,  string friendlyName)
        {
            // A region must exist for the block, or the assignment below throws.
            EditableHTMLContent htmlContent = CoreEngineContext.EditableHTMLContents.Where(p => p.BuildingBlockInstanceID == buildingBlockInstanceID).FirstOrDefault();
            htmlContent.HTMLContentFriendlyName = friendlyName;
            return SaveChange(buildingBlockInstanceID);
        }

        /// <summary>
        /// Update cssClass in the editable content region.
        /// </summary>
        /// <param name="buildingBlockInstanceID"></param>
        /// <param name="cssClass"></param>
        /// <returns></returns>
        public bool UpdateCssClass(int buildingBlockInstanceID, string cssClass)
        {
            // A region must exist for the block, or the assignment below throws.
            EditableHTMLContent htmlContent = CoreEngineContext.EditableHTMLContents.Where(p => p.BuildingBlockInstanceID == buildingBlockInstanceID).FirstOrDefault();
            htmlContent.CssClass = cssClass;
            return SaveChange(buildingBlockInstanceID);
        }

        /// <summary>
        ///  Insert a editable content region
        /// </summary>
        /// <param name="editableHTMLContentID"></param>
        /// <param name="content"></param>
        /// <param name="friendlyName"></param>
        /// <param name="buildingBlockInstanceID"></param>
        /// <param name="cssClass"></param>
        /// <returns></returns>
        public EditableHTMLContent InsertHTMLContent(int editableHTMLContentID, string content, string friendlyName, int buildingBlockInstanceID, string cssClass)
        {
            // The caller supplies the content id; the remaining fields are copied onto the new
            // entity before it is saved.
            var editableContent = EditableHTMLContent.CreateEditableHTMLContent(editableHTMLContentID);
            editableContent.HTMLContent = content;
            editableContent.HTMLContentFriendlyName = friendlyName;
            editableContent.BuildingBlockInstanceID = buildingBlockInstanceID;
            editableContent.CssClass = cssClass;

            return InsertHTMLContent(editableContent);
        }
        /// <summary>
        /// Insert a new editable content into a building block instance 
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public EditableHTMLContent InsertHTMLContent(EditableHTMLContent content)
        {
            try
            {
                // Only a detached entity is added to the context, so an entity the context already
                // tracks is not added a second time; a tracked one is just saved.
                if (content.EntityState == EntityState.Detached)
                    CoreEngineContext.AddToEditableHTMLContents(content);

                // The content id is passed to SaveChange with the entity, and the entity is
                // returned only when that save reports success.
                if (SaveChange(content.HTMLContentID))
                    return content;
                else
                    return null;
            }
            catch (Exception ex)
            {
                // A failed save and a thrown exception both return null; only this entry, keyed by
                // the repository cache key plus the content id, tells them apart.
                ActiveExceptions.Add(CacheKey + "_" + content.HTMLContentID, ex);
                return null;
            }
        }
    }
}
