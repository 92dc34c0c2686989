/*
 * Defines the SQLite-backed OpenAccess context that holds the entity sets. Its static fields load
 * the mapping from the embedded "EntitiesModel.rlinq" resource and build the backend settings
 * once. Those settings are then shared by every constructor that takes no backend argument. Typed
 * properties expose each entity table as a query. The explicit IUnitOfWork members pass straight
 * through to the base context, so code that sees only the interface adds, deletes, saves and
 * queries through the same tracked scope.
 */
namespace JaldaLia.Entities
{    
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Linq;
	using System.Linq;

	/// <summary>
	/// A persistence capable Context class, representing the persistent scope.
	/// </summary>
	public class EntitiesModel : OpenAccessContext, IEntitiesModelUnitOfWork, IUnitOfWork
	{
		/// <summary>
		/// Connection name used only by the constructors that are not given a connection.
		/// </summary>
		private static string connectionStringName = @"AVIPUSRConnection";
		/// <summary>
		/// Filled through GetBackendConfiguration when the class is initialized, so the
		/// constructors below can pass it to the base class.
		/// </summary>
		private static BackendConfiguration backend = EntitiesModel.GetBackendConfiguration();
		private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("EntitiesModel.rlinq");

        /// <summary>
        /// Returns the context's underlying object scope, asked for anew on each read.
        /// </summary>
        public IObjectScope Scope
        {
            get
            {
                return GetScope();
            }
        }

        public EntitiesModel()
            : base(connectionStringName, backend, metadataSource) {}
        /// <summary>
        /// ContextFactory uses this overload, passing the connection string it reads from the
        /// configuration.
        /// </summary>
        public EntitiesModel(string connection)
            : base(connection, backend, metadataSource) { }
        public EntitiesModel(BackendConfiguration backendConfiguration)
			: base(connectionStringName, backendConfiguration, metadataSource) {}
        /// <summary>
        /// The parameter hides the static field of the same name, so the caller's mapping is used,
        /// while the backend still comes from the shared static settings.
        /// </summary>
        public EntitiesModel(string connection, MetadataSource metadataSource)
            : base(connection, backend, metadataSource) { }
        public EntitiesModel(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
			: base(connection, backendConfiguration, metadataSource) {}
		
		/// <summary>
		/// Each read returns a fresh query over the table. The database is hit only when the query
		/// is enumerated.
		/// </summary>
		public IQueryable<JaldaLia.Entities.EntityZADANKY> EntityZADANKies
		{
			get
			{
				return this.GetAll<JaldaLia.Entities.EntityZADANKY>();
			}
		}
		
		public IQueryable<JaldaLia.Entities.EntityVNP> EntityVNPs
		{
			get
			{
				return this.GetAll<JaldaLia.Entities.EntityVNP>();
			}
		}

		
		public IQueryable<JaldaLia.Entities.EntitySMLOUVY> EntitySMLOUVies
		{
			get
			{
				return this.GetAll<JaldaLia.Entities.EntitySMLOUVY>();
			}
		}

        /// <summary>
        /// Unlike its neighbours, this property names the entity type without the namespace, but it
        /// yields the same kind of query.
        /// </summary>
        public IQueryable<EntityCISLA_SMLUV> EntityCISLA_SMLUVs
        {
            get
            {
                return this.GetAll<JaldaLia.Entities.EntityCISLA_SMLUV>();
            }
        }
		
		public IQueryable<JaldaLia.Entities.EntityVNP_POJISTENY> EntityVNP_POJISTENies
		{
			get
			{
				return this.GetAll<JaldaLia.Entities.EntityVNP_POJISTENY>();
			}
		}
		public IQueryable<JaldaLia.Entities.EntityVNP_ARCHIV> EntityVNP_ARCHIVs
		{
			get
			{
				return this.GetAll<JaldaLia.Entities.EntityVNP_ARCHIV>();
			}
		}
        public IQueryable<JaldaLia.Entities.EntityVNPAPI> EntityVNPAPIs
        {
            get
            {
                return this.GetAll<JaldaLia.Entities.EntityVNPAPI>();
            }
        }
        public IQueryable<JaldaLia.Entities.EntityVNPAPI_ARCHIV> EntityVNPAPI_ARCHIVs
        {
            get
            {
                return this.GetAll<JaldaLia.Entities.EntityVNPAPI_ARCHIV>();
            }
        }

        /// <summary>
        /// Builds a new configuration on each call for the SQLite backend through the
        /// System.Data.SQLite provider, with stack traces turned on in logging. The static field
        /// keeps only the instance made when the class is initialized.
        /// </summary>
        public static BackendConfiguration GetBackendConfiguration()
        {
                BackendConfiguration backend = new BackendConfiguration();
                backend.Backend = "SQLite";
                backend.ProviderName = "System.Data.SQLite";
                backend.Logging.StackTrace = true;
                backend.Logging.MetricStoreSnapshotInterval = 0;
                backend.ConnectionPool.ActiveConnectionTimeout = 0;
                backend.ConnectionPool.Integrated.MaxConnectionAge = 10000;
                backend.ConnectionPool.Integrated.ConnectRetryCount = 0;
                backend.ConnectionPool.Integrated.ConnectRetryIntervalMSec = 500;

                return backend;
        }

        /// <summary>
        /// The explicit interface members forward to the base context, so changes made through
        /// IUnitOfWork are tracked by this same context and take effect on SaveChanges.
        /// </summary>
        void IUnitOfWork.Delete(object instance)
        {
            base.Delete(instance);
        }

        void IUnitOfWork.SaveChanges()
        {
            base.SaveChanges();
        }
        void IUnitOfWork.ClearChanges()
        {
            base.ClearChanges();
        }

        void IUnitOfWork.Add(object instance)
        {
            base.Add(instance);
        }

        IQueryable<T> IUnitOfWork.GetAll<T>()
        {
            return GetAll<T>();
        }

        T IUnitOfWork.GetObjectByKey<T>(ObjectKey oid)
        {
            return GetObjectByKey<T>(oid);
        }
    }
}
