using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using System.Configuration;
using System.Globalization;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.IO.IsolatedStorage;
using System.Text;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// This class handles database creation and the like.
    /// </summary>
    public class VehicleMaintenanceDatabase : FirebirdDatabase
    {
        private FbConnection connection;
        #region "Constructors"

        /// <summary>
        /// Creates a FirebirdDatabase object
        /// </summary>
        public VehicleMaintenanceDatabase(string dbPath) : base(dbPath) { }

        public VehicleMaintenanceDatabase() : base() { }
        #endregion

        #region "Public Methods"

        /// <summary>
        /// Uses the current connection string and DbCreateScript from
        /// the application configuration file to create the database
        /// and create tables and stored procedures.
        /// </summary>
        public void Create()
        {
            // The resource name comes from the DbCreateScript app setting; a missing key or
            // resource fails inside the reader helper before any script runs.
            using (TextReader sr = GetContentsAsStreamReaderFromEmbeddedResource(ConfigurationManager.AppSettings["DbCreateScript"]))
            {
                CreateFromScript(sr);
            }
        }

        /// <summary>
        /// Sets the database path and uses the DbCreateScript from
        /// the application configuration file to create the database
        /// and create tables and stored procedures.
        /// </summary>
        public override void Create(string databasePath)
        {
            // The argument is stored as the database path, not read as a script path; the script
            // itself still comes from the DbCreateScript setting.
            DatabasePath = databasePath;
            using (TextReader sr = GetContentsAsStreamReaderFromEmbeddedResource(ConfigurationManager.AppSettings["DbCreateScript"]))
            {
                CreateFromScript(sr);
            }
        }

        /// <summary>
        /// This is used when switching between versions of the program where there
        /// are changes to the database schema.  This provides an incremental way
        /// to update the schema with the changes it needs without destroying any
        /// existing data.
        /// </summary>
        public void UpdateSchema(float dbSchemaVersion, float appSchemaVersion)
        {  
            try
            {               
                // Firebird ServerType 0 is a remote server and 1 is embedded; any type but the
                // server, None included, opens DatabasePath embedded.
                int serverType = 1;
                string server = string.Empty;
                string dbPath = string.Empty;

                DatabaseType dbType = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.dbType;

                switch (dbType)
                {
                    case DatabaseType.FirebirdServer:
                        serverType = 0; //Remote
                        // For a server connection the stored DatabasePath holds the host name and
                        // the database is opened by the alias VehicleManager; for embedded it
                        // holds the file path.
                        dbPath = "VehicleManager";
                        server = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.DatabasePath;
                        break;
                    case DatabaseType.FirebirdEmbedded:
                    default:
                        serverType = 1;//embedded
                        dbPath = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.DatabasePath;
                        server = "localhost";
                        break;
                }

                connection = new FbConnection("Server=" + server + ";" + "Database=" + dbPath + ";" + "ServerType=" + serverType + ";" +
                    "User=" + VehicleMaintenanceDataAccessBase.DatabaseUser + ";Password=" + VehicleMaintenanceDataAccessBase.DatabasePassword);
                                           
                connection.Open();
                FbCommand cmd = new FbCommand();
                cmd.Connection = this.connection;

                // The database is taken offline before any script runs and brought back online in
                // the finally block, so every exit path restores it.
                FirebirdDatabase.TakeDatabaseOffline();

                // Keys are visited in configuration file order, not in numeric order, so update
                // script entries must be listed in ascending version order.
                foreach (string key in ConfigurationManager.AppSettings.AllKeys)
                {
                    string updateScriptPrefix = "DbUpdateScript";
                    if (key.StartsWith(updateScriptPrefix))
                    {
                        // The script number is whatever follows the prefix; for key
                        // "DbUpdateScript12" suffixLength is 2 and the parsed version is 12. A key
                        // whose suffix is not an integer throws and ends the whole upgrade.
                        int suffixLength = key.Length - updateScriptPrefix.Length;
                        int newSchemaVersion = Convert.ToInt32(key.Substring(key.Length - suffixLength, key.Length - updateScriptPrefix.Length), CultureInfo.InvariantCulture);
                        //update scripts are numbered and named the same as schema version numbers.  Only run scripts that are tied to a schema version number
                        // that is higher than the existing db schema version and lower than the application schema version
                        if (newSchemaVersion > dbSchemaVersion && newSchemaVersion <= appSchemaVersion)
                        {

                            using (TextReader sr = GetContentsAsStreamReaderFromEmbeddedResource(ConfigurationManager.AppSettings[key]))
                            {
                                FbScript script = new FbScript(sr.ReadToEnd());
                                script.Parse();
                                // Each parsed statement runs as its own command on one open
                                // connection; a failing statement stops the loop and earlier
                                // statements are not undone here.
                                foreach (string cmdText in script.Results.ConvertAll(s => s.Text))
                                {
                                    cmd.CommandText = cmdText;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are shown, then passed on to the caller, whose catch reports the failed
                // upgrade.
                MessageBox.Show(e.Message);
                throw;
            }
            finally
            {                             
                // Pools are cleared after closing so no pooled connection keeps the database
                // attached while it is brought back online.
                connection.Close();
                FbConnection.ClearAllPools();
               FirebirdDatabase.BringDatabaseOnline();
            }
        }

        /// <summary>
        /// Check the current schema version of the database, and apply all available upgrades
        /// prior to the app version.
        /// </summary>
        public void UpdateSchema()
        {
            // The setting must parse as an integer; a missing or non-numeric value throws before
            // the try block and before the database is taken offline.
            int AppSchemaVersion = Convert.ToInt32(ConfigurationManager.AppSettings["AppSchemaVersion"], CultureInfo.InvariantCulture);
           
            try
            {
                // The version is read before taking the database offline, because the query needs
                // an open connection.
                int dbSchemaVersion = new VehicleMaintenanceDatabase(DatabasePath).SchemaVersion();
                FirebirdDatabase.TakeDatabaseOffline();

                // Equal versions need no work; a database newer than the application is reported
                // but left untouched.
                if (AppSchemaVersion != dbSchemaVersion)
                {
                    if (dbSchemaVersion < AppSchemaVersion)
                    {
                        try
                        {
                            UpdateSchema(dbSchemaVersion, AppSchemaVersion);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("The database schema could not be upgraded to the newer version.  Changes have been rolled back.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("The database is a newer version than the application.  The application must be updated to open the database.");
                    }
                }
            }
            catch (FbException)
            {
                MessageBox.Show("Unable to read the database information.  The database may be in use already.");
                throw;
            }
            finally
            {
                FirebirdDatabase.BringDatabaseOnline();
            }
        }
        #endregion

        #region "Private routines"
        private static string GetContentsFromEmbeddedResource(string resourceName)
        {
            // Reads from the entry assembly, while the stream reader helper below reads from the
            // executing assembly; both hold the same resource only when they are the same
            // assembly.
            StreamReader sr = new StreamReader(Assembly.GetEntryAssembly().GetManifestResourceStream(resourceName));
            try
            {
                return sr.ReadToEnd();
            }
            catch (IOException)
            {
                return string.Empty;
            }
            finally
            {
                sr.Close();
            }
        }

        /// <summary>
        /// This method reads a .sql script from an embedded resource
        /// and returns it as a stream reader object
        /// </summary>
        static public TextReader GetContentsAsStreamReaderFromEmbeddedResource(string resourceName)
        {
            // Retrieve the currently executing assembly
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            // Read the embedded txt resource
            return new StreamReader(executingAssembly.GetManifestResourceStream(resourceName), System.Text.Encoding.GetEncoding(1252));

        }

        /// <summary>
        /// Query the current database for the highest schema version recorded in it.
        /// </summary>
        /// <returns>Integer, the database version the program is currently connected to</returns>
        public int SchemaVersion()
        {
            int databaseVersion = 0;
            string cmdString;
            cmdString = "SELECT MAX(SCHEMAVERSION) FROM SCHEMAVERSION";
            Database db;
            

            try
            {
                DatabaseType dbType = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.dbType;
                if (dbType == DatabaseType.FirebirdServer)
                {
                    db = DynamicDatabaseFactory.CreateDatabase(TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.DatabasePath, "VehicleManager", VehicleMaintenanceDataAccessBase.DatabaseUser, VehicleMaintenanceDataAccessBase.DatabasePassword, DBProviderType.Firebird);
                }
                else
                {
                    // The embedded form passes "3" and "1" as extra arguments to the factory, in
                    // the same shape ConnectionTester uses for embedded databases.
                    db = DynamicDatabaseFactory.CreateDatabase(TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.DatabasePath, "3", VehicleMaintenanceDataAccessBase.DatabaseUser, VehicleMaintenanceDataAccessBase.DatabasePassword, "1", DBProviderType.Firebird);
                }



                // MAX over an empty table returns DBNull, so a database with no version rows reads
                // as version 0.
                object maxVersion = db.ExecuteScalar(CommandType.Text, cmdString);
                databaseVersion = maxVersion == DBNull.Value ? 0 : Convert.ToInt32(maxVersion);

                return databaseVersion;
            }

            finally 
            {
                // Pools are cleared so that the connection used for this query does not keep the
                // database in use during a later offline step.
                FbConnection.ClearAllPools();
            }
        }      
        #endregion
    }
}
