/*
 * Provides a base repository that creates its Entity Framework context on first use, saves through
 * it, and clears cached entries after a successful save. Derived repositories work with
 * CoreEngineContext, then call SaveChange, which reports failure by returning false and recording
 * the exception instead of throwing.
 */
using DordeVan.BLL;
using DordeVan.BLL.BaseEntity;

namespace DordeVan.BLL.CoreEngine
{
    /// <summary>
    /// CoreEngine Engine ADO.net entity geting and updating operation Class 
    /// </summary>
    public abstract class CoreEngineBaseRepository : BaseRepository
    {
        //just an instance of all CoreEngine Entities
        private CoreEngineEntities _CoreEngineContext;
        #region for disposure
        //For disposure
        private bool disposedValue;
        #endregion

        #region Constructor,Initialization,Properties
        /// <summary>
        /// Chains to the string constructor first, so ConnectionString is set before CacheKey;
        /// calling the string constructor directly leaves CacheKey unassigned here.
        /// </summary>
        public CoreEngineBaseRepository()
            : this(Settings.DefaultConnectionStringName)
        {
            disposedValue = false;
            CacheKey = "CoreEngine";
        }
        public CoreEngineBaseRepository(string sConnectionString)
            : base()
        {
            ConnectionString = sConnectionString;
        }
        public override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        protected override void Dispose(bool disposing)
        {
            // The context is disposed only on the first call with disposing true, because
            // disposedValue is set afterwards.
            if (!this.disposedValue && disposing)
            {
                if (null != _CoreEngineContext)
                    _CoreEngineContext.Dispose();
            }
            this.disposedValue = true;
        }
        #endregion


        #region EF Context/ Entity :p


        /// <summary>
        /// Context/Entity for CoreEngine Engine Operation
        /// </summary>
        public CoreEngineEntities CoreEngineContext
        {
            get
            {

                if (null == _CoreEngineContext)
                {
                    // Built only when no context exists, so a context assigned through the setter
                    // is used without these settings.
                    _CoreEngineContext = new CoreEngineEntities(GetActualConnectionString());
                    //set common settings
                    _CoreEngineContext.ContextOptions.LazyLoadingEnabled = true;
                }
                return _CoreEngineContext;
            }
            set
            {
                _CoreEngineContext = value;
            }

        }

        #endregion

        #region save it
        protected bool SaveChange(int recordID)
        {

            try
            {
                CoreEngineContext.SaveChanges();
                // Cached items under CacheKey are purged only after SaveChanges succeeds.
                PurgeCacheItems(CacheKey);
                return true;
            }
            catch (System.Exception ex)
            {
                // Keyed by cache key and record, e.g. "CoreEngine_42" for record 42.
                ActiveExceptions.Add(CacheKey + "_" + recordID, ex);
                return false;
            }
        }
        #endregion
    }
}
