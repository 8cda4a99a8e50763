using System;
using System.Data.SQLite;
using System.IO;
using EntitySQLite;

// |DataDirectory| is one setting of the whole AppDomain, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DordeVan.Tests
{
    /// <summary>
    /// A fresh content database made from the shipped App_Data/CoreEngine.sql, in a folder of its
    /// own that |DataDirectory| points at, as the site's App_Data is.
    /// </summary>
    public static class SiteDatabase
    {
        public static readonly string RepositoryRoot = FindRepositoryRoot();
        public static readonly string WebRoot = Path.Combine(RepositoryRoot, "DordeVan", "src");

        public static string CreateFresh()
        {
            SQLiteEntitySupport.Install();
            string folder = Path.Combine(Path.GetTempPath(), "dordevan-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(folder, "CoreEngine.sqlite")))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = File.ReadAllText(Path.Combine(WebRoot, "App_Data", "CoreEngine.sql"));
                command.ExecuteNonQuery();
            }
            Use(folder);
            // Cached entries of an earlier database would stand for rows of this one.
            DordeVan.BLL.BaseEntity.BaseRepository.PurgeCacheItems("");
            return folder;
        }

        /// <summary>
        /// Points |DataDirectory|, and so the repositories of this process, at the folder.
        /// </summary>
        public static void Use(string folder)
        {
            SQLiteEntitySupport.Install();
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        }

        private static string FindRepositoryRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "DordeVan")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }
    }
}
