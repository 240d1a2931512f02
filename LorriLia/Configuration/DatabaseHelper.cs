using System;
using System.IO;
using LorriLia.DBLayer.Account;
using LorriLia.Tools.GenDb;
using LorriLia.Tools.Utility;
using Microsoft.Win32;

namespace LorriLia.Configuration
{
    /// <summary>
    /// The web installer's database steps: find local SQL Server instances, check, create, populate
    /// and upgrade the database through Generate (its scripts in the setup folder's sql folder).
    /// </summary>
    public static class DatabaseHelper
    {
        public static Generate Generate { get; set; }

        private static Log Log
        {
            get { return ConfigFileHelper.Log; }
        }

        /// <summary>Whether a SQL Server instance of that name is installed on this machine.</summary>
        public static bool IsInstanceOfSqlExpressPresent(string instanceName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL"))
            {
                return key != null && key.GetValue(instanceName) != null;
            }
        }

        /// <summary>A database that already holds LorriLia (its siteadministration table).</summary>
        public static bool CheckIfDatabaseIsValid(Db db)
        {
            return db.IsDatabaseLorriLia();
        }

        /// <summary>A new installation needs a database that is missing (it is created) or empty.</summary>
        public static bool IsDatabaseValidForNewInstall(string databaseName, string connectionString, string connectionStringMaster)
        {
            if (!new Db(connectionStringMaster, Log).IsDatabasePresent(databaseName, false))
                return true;
            bool isEmpty = new Db(connectionString, Log).IsDatabaseEmpty();
            if (!isEmpty)
                Log.WriteError("DatabaseHelper:IsDatabaseValidForNewInstall", "Database " + databaseName + " is not empty");
            return isEmpty;
        }

        /// <summary>Creates the database (its file under dataPath's folder) and fills it; throws on failure.</summary>
        public static void CreateNewDatabase(string connectionString, Db dbMaster, string dataPath, string databaseName)
        {
            Log.WriteMethod(dataPath, databaseName);
            try
            {
                if (!dbMaster.IsDatabasePresent(databaseName, false))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(dataPath));
                    dbMaster.CreateNewDatabase(databaseName, dataPath);
                }
                // PopulateNewDatabase returns true on error.
                if (Generate.PopulateNewDatabase(true))
                    throw new Exception("Populating the database failed.");
            }
            catch (Exception ex)
            {
                Log.WriteError("DatabaseHelper:CreateNewDatabase", ex.Message);
                throw;
            }
        }

        /// <summary>Runs the upgrade scripts and stored procedures; throws on failure.</summary>
        public static void UpgradeDatabase()
        {
            Log.WriteMethod();
            // UpgradeDatabase returns true on error.
            if (Generate.UpgradeDatabase(true))
                throw new Exception("Upgrading the database failed.");
        }

        /// <summary>
        /// An 8.x site kept its licence in LorriLia.lic under the upload folder of web.config.old;
        /// it is stored in the database.
        /// </summary>
        public static void SetLicenseInformation(string connectionString)
        {
            Log.WriteMethod();
            string path = Tools.Utility.WebConfig.GetValue(ConfigFileHelper.OldWebconfigFilePath, Log, "uploadFolderPath", "key", "value");
            new AccountDB(connectionString).InsertLicenseInformation(File.ReadAllText(Path.Combine(path, "LorriLia.lic")));
        }
    }
}
