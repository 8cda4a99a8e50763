using System.Web;

namespace DordeVan.BLL.BaseEntity
{
    /// <summary>
    /// Base interface that should be implemented by the business entities that were built for data-binding purpose.
    /// </summary>
    public interface IBaseEntity
    {
        /// <summary>
        /// Represents if the business entity is valid.The value of this flag will determine if the data source control to save or update the business entity (see Microsoft's DataSource control).  
        /// </summary>
        bool IsValid { get; }
    }
}
