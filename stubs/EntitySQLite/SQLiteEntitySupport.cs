// Stand-in glue for this machine, not part of the CMS: Mono's System.Data.Entity (EF4) lacks its
// schema resources, and System.Data.SQLite 2.0.4 no longer fits the EF4 provider of
// System.Data.SQLite.Linq 1.0.115.5 in a few places. Each class here bridges one of those gaps.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web;
using System.Xml;

namespace EntitySQLite
{
    /// <summary>
    /// Installs everything at once; call before the first ObjectContext is created.
    /// </summary>
    public static class SQLiteEntitySupport
    {
        private static readonly object _lock = new object();
        private static Assembly _resources;

        public static void Install()
        {
            lock (_lock)
            {
                if (_resources != null) return;
                string here = Path.GetDirectoryName(new Uri(typeof(SQLiteEntitySupport).Assembly.CodeBase).LocalPath);
                _resources = Assembly.LoadFrom(Path.Combine(here, "EntityFramework.dll"));
                AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
                SQLiteConnection.Changed += OnConnectionChanged;
            }
        }

        /// <summary>
        /// EF asks its own assembly for System.Data.Resources.*.xsd and *.csdl; EF6 holds the same names.
        /// </summary>
        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            if (args.Name != null && args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)
                && _resources.GetManifestResourceInfo(args.Name) != null)
                return _resources;
            return null;
        }

        /// <summary>
        /// Per opened connection: last_rows_affected() for EF's generated DML, and INTEGER read as Int32.
        /// </summary>
        private static void OnConnectionChanged(object sender, ConnectionEventArgs e)
        {
            SQLiteConnection connection = sender as SQLiteConnection;
            if (connection == null || e.EventType != SQLiteConnectionEventType.Opened) return;
            connection.Flags |= SQLiteConnectionFlags.UseConnectionTypes;
            connection.AddTypeMapping("INTEGER", DbType.Int32, false);
            connection.BindFunction(
                new SQLiteFunctionAttribute("last_rows_affected", 0, FunctionType.Scalar),
                new LastRowsAffected(connection));
        }

        private sealed class LastRowsAffected : SQLiteFunction
        {
            private readonly SQLiteConnection _connection;

            public LastRowsAffected(SQLiteConnection connection)
            {
                _connection = connection;
            }

            public override object Invoke(object[] args)
            {
                return _connection.Changes;
            }
        }
    }

    /// <summary>
    /// Provider services named by TypeName_SQLiteProviderServices: SQL generation is the real
    /// provider's; the manifest is built here, since the provider's own constructor calls a
    /// SQLiteConnection method that 2.0.4 changed.
    /// </summary>
    public sealed class SQLiteProviderServices : DbProviderServices
    {
        // The factory reads a static non-public field of this name.
        internal static readonly SQLiteProviderServices Instance = new SQLiteProviderServices();

        private static readonly Type RealType =
            Type.GetType("System.Data.SQLite.Linq.SQLiteProviderServices, System.Data.SQLite.Linq", true);
        private static readonly DbProviderServices Real =
            (DbProviderServices)RealType.GetField("Instance", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return Real.CreateCommandDefinition(providerManifest, commandTree);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return Real.GetProviderManifestToken(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            Type manifestType = RealType.Assembly.GetType("System.Data.SQLite.Linq.SQLiteProviderManifest", true);
            object manifest = FormatterServices.GetUninitializedObject(manifestType);
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
            XmlReader reader = (XmlReader)manifestType.GetMethod("GetProviderManifest", flags).Invoke(null, null);
            typeof(DbXmlEnabledProviderManifest).GetConstructor(flags, null, new[] { typeof(XmlReader) }, null)
                .Invoke(manifest, new object[] { reader });
            // Null options give the provider's defaults: ISO8601 dates, unspecified kind.
            manifestType.GetMethod("SetFromOptions", flags).Invoke(manifest, new object[] { null });
            return (DbProviderManifest)manifest;
        }
    }

    /// <summary>
    /// Registered in web.config so the glue is in place before the site's first query.
    /// </summary>
    public sealed class SQLiteEntityModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            SQLiteEntitySupport.Install();
        }

        public void Dispose()
        {
        }
    }
}
