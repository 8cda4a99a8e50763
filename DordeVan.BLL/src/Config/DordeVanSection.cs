using System.Configuration;

namespace DordeVan.BLL.Config{
    /// <summary>
    /// The "dordeVan" section of the configuration file: site-wide settings of the CMS.
    /// </summary>
    public class DordeVanSection : ConfigurationSection{
        /// <summary>
        /// Name of the connection string the repositories open. Default = "CoreEngineEntities".
        /// </summary>
        [ConfigurationProperty("defaultConnectionStringName", DefaultValue = "CoreEngineEntities")]
        public string DefaultConnectionStringName{
            get { return (string)this["defaultConnectionStringName"]; }
            set { this["defaultConnectionStringName"] = value; }
        }

        /// <summary>
        /// The site's meta description, used by pages that have none of their own.
        /// </summary>
        [ConfigurationProperty("metaDescription")]
        public string MetaDescription{
            get { return (string)this["metaDescription"]; }
            set { this["metaDescription"] = value; }
        }

        /// <summary>
        /// The site's meta keywords, used by pages that have none of their own.
        /// </summary>
        [ConfigurationProperty("metaKeywords")]
        public string MetaKeywords{
            get { return (string)this["metaKeywords"]; }
            set { this["metaKeywords"] = value; }
        }

        /// <summary>
        /// Whether the repositories cache what they read. Default = false.
        /// </summary>
        [ConfigurationProperty("enableCaching", DefaultValue = false)]
        public bool EnableCaching{
            get { return (bool)this["enableCaching"]; }
            set { this["enableCaching"] = value; }
        }

        /// <summary>
        /// Seconds a cached entry lives. Default = 600.
        /// </summary>
        [ConfigurationProperty("cacheDuration", DefaultValue = 600)]
        public int CacheDuration{
            get { return (int)this["cacheDuration"]; }
            set { this["cacheDuration"] = value; }
        }
    }
}
