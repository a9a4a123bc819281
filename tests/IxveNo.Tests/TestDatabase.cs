using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Reflection;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using Xunit;

namespace IxveNo.Tests
{
    /// <summary>
    /// Tests that use a TestDatabase change the process's appSettings, so they run one at a time.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection
    {
    }

    /// <summary>
    /// A fresh ixveno500.fdb and associations.fdb, made from the shipped schema
    /// (IxveNo/database) in a temporary folder on the local Firebird server. The appSetting
    /// dataFolder points at that folder until Dispose, which puts the settings back and deletes
    /// the folder.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        public const string MainFile = "ixveno500.fdb";
        public const string AssocFile = "associations.fdb";

        private readonly NameValueCollection saved = new NameValueCollection();

        public string Folder { get; }

        public TestDatabase()
        {
            Folder = Path.Combine(Path.GetTempPath(), "ixveno-db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Create(MainFile, "main.sql");
            Create(AssocFile, "associations.sql");
            SetAppSetting("dataFolder", Folder);
            // The logins the program reads from its App.config.
            Configuration program = ConfigurationManager.OpenExeConfiguration(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IxveNo.exe"));
            foreach (string key in new[] { "databaseUser", "databasePassword", "cameraUser", "cameraPassword", "smtpUser", "smtpPassword" })
                SetAppSetting(key, program.AppSettings.Settings[key].Value);
        }

        public string ConnectionString(string file)
        {
            return "User=sysdba;Password=masterkey;Database=127.0.0.1/3050:" + Path.Combine(Folder, file) + ";Dialect=3;Pooling=false;";
        }

        /// <summary>
        /// Sets an appSetting for this process, as App.config would; Dispose puts the old value back.
        /// Mono builds AppSettings afresh from its loaded configuration on each read, and its
        /// RefreshSection does nothing, so the loaded configuration is changed in place.
        /// </summary>
        public void SetAppSetting(string key, string value)
        {
            if (Array.IndexOf(saved.AllKeys, key) < 0)
                saved[key] = ConfigurationManager.AppSettings[key];
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // System.Web, at its first use (the program's HttpUtility.UrlEncode), puts a configuration
            // system of its own in place that doesn't see these settings: let it do so now and put
            // this one back.
            System.Web.HttpUtility.UrlEncode("a b");
            typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, system);
            Configuration config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            config.AppSettings.Settings.Remove(key);
            if (value != null)
                config.AppSettings.Settings.Add(key, value);
        }

        public void Create(string file, string schema)
        {
            string cs = ConnectionString(file);
            FbConnection.CreateDatabase(cs);
            string sqlFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database", schema);
            using (FbConnection conn = new FbConnection(cs))
            {
                conn.Open();
                FbScript script = new FbScript(File.ReadAllText(sqlFile));
                script.Parse();
                FbBatchExecution batch = new FbBatchExecution(conn);
                batch.AppendSqlStatements(script);
                batch.Execute();
            }
        }

        public void Dispose()
        {
            foreach (string key in saved.AllKeys)
                SetAppSetting(key, saved[key]);
            FbConnection.ClearAllPools();
            Directory.Delete(Folder, true);
        }
    }
}
