using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Caching;
using DordeVan.BLL.Config;

namespace DordeVan.BLL.BaseEntity
{
    /// <summary>
    /// Base of every repository: the connection string it opens, the cache it reads and purges,
    /// and the exceptions its saves record instead of throwing.
    /// </summary>
    public abstract class BaseRepository : IDisposable
    {
        private readonly Dictionary<string, Exception> _activeExceptions = new Dictionary<string, Exception>();

        /// <summary>
        /// Caching is off unless the dordeVan section turns it on: cached entities belong to the
        /// context of the request that read them, so changes made to them later would be lost.
        /// </summary>
        protected BaseRepository()
        {
            EnableCaching = Settings.EnableCaching;
            CacheDuration = Settings.CacheDuration;
        }

        /// <summary>
        /// Prefix of every cache entry the repository writes; a save purges the entries under it.
        /// </summary>
        public string CacheKey { get; protected set; }

        /// <summary>
        /// Name of the connection string in the configuration file.
        /// </summary>
        public string ConnectionString { get; set; }

        public bool EnableCaching { get; set; }

        /// <summary>
        /// Seconds a cached entry lives.
        /// </summary>
        public int CacheDuration { get; set; }

        /// <summary>
        /// Exceptions caught by the save methods, by cache key and record id.
        /// </summary>
        public Dictionary<string, Exception> ActiveExceptions
        {
            get { return _activeExceptions; }
        }

        public static DordeVanSection Settings
        {
            get { return Globals.Settings; }
        }

        public static Cache Cache
        {
            get { return HttpRuntime.Cache; }
        }

        /// <summary>
        /// The connection string named by ConnectionString.
        /// </summary>
        public string GetActualConnectionString()
        {
            return ConfigurationManager.ConnectionStrings[ConnectionString].ConnectionString;
        }

        /// <summary>
        /// A null result is not cached, so the next call queries again.
        /// </summary>
        public static void CacheData(string key, object data, int duration)
        {
            if (data != null)
            {
                Cache.Insert(key, data, null, DateTime.Now.AddSeconds(duration), Cache.NoSlidingExpiration);
            }
        }

        /// <summary>
        /// Removes every cache entry whose key starts with the prefix.
        /// </summary>
        public static void PurgeCacheItems(string prefix)
        {
            List<string> keys = new List<string>();
            foreach (DictionaryEntry entry in Cache)
            {
                string key = (string)entry.Key;
                if (key.StartsWith(prefix, StringComparison.Ordinal))
                {
                    keys.Add(key);
                }
            }
            foreach (string key in keys)
            {
                Cache.Remove(key);
            }
        }

        public virtual void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
