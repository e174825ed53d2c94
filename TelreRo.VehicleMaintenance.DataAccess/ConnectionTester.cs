/*
 * Checks whether a Firebird database can be reached with the shared user and password from
 * VehicleMaintenanceDataAccessBase. It either opens and closes a connection or runs a count query
 * on SCHEMAVERSION. Both static methods build a fresh Database into the same static field. On any
 * exception they store its message for LastException and return false instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    public class ConnectionTester
    {
        /// <summary>
        /// Overwritten by every call to either test method, so only the most recently created
        /// Database stays referenced.
        /// </summary>
        private static Database database;
        /// <summary>
        /// Written only on failure, so a later successful test leaves the previous message in
        /// place.
        /// </summary>
        private static string lastexception;

        /// <summary>
        /// Private, so the class is used only through its static members.
        /// </summary>
        private ConnectionTester()
        {
        }

        public static bool TestConnection(string DatabasePath, DatabaseType dbType)
        {
            try
            {
                // FirebirdServer uses the overload with the fixed name VehicleManager; every other
                // DatabaseType falls to the else branch.
                if (dbType == DatabaseType.FirebirdServer)
                {
                    database = DynamicDatabaseFactory.CreateDatabase(DatabasePath, "VehicleManager", VehicleMaintenanceDataAccessBase.DatabaseUser, VehicleMaintenanceDataAccessBase.DatabasePassword, DBProviderType.Firebird);
                }
                else
                {
                    database = DynamicDatabaseFactory.CreateDatabase(DatabasePath, "3", VehicleMaintenanceDataAccessBase.DatabaseUser, VehicleMaintenanceDataAccessBase.DatabasePassword, "1", DBProviderType.Firebird);
                }

                // Any failure to open, such as a wrong path or wrong credentials, is caught below
                // and becomes false.
                database.GetConnection().Open();

                if (database.GetConnection().State == ConnectionState.Open)
                {
                    database.GetConnection().Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                ConnectionTester.lastexception = ex.Message;
                return false;
            }
        }

        public static bool TestReader(string DatabasePath, DatabaseType dbType)
        {
            
            try
            {
                if (dbType == DatabaseType.FirebirdServer)
                {
                    database = DynamicDatabaseFactory.CreateDatabase(DatabasePath, "VehicleManager", VehicleMaintenanceDataAccessBase.DatabaseUser, VehicleMaintenanceDataAccessBase.DatabasePassword, DBProviderType.Firebird);
                }
                else
                {
                    database = DynamicDatabaseFactory.CreateDatabase(DatabasePath, "3", VehicleMaintenanceDataAccessBase.DatabaseUser, VehicleMaintenanceDataAccessBase.DatabasePassword, "1", DBProviderType.Firebird);
                }

                // The count is never read; success means only that the statement ran without
                // throwing, which needs SCHEMAVERSION to exist.
                string cmdString = "SELECT COUNT(*) FROM SCHEMAVERSION";
                database.ExecuteNonQuery(System.Data.CommandType.Text, cmdString);
                return true;
            }
            catch (Exception ex)
            {
                ConnectionTester.lastexception = ex.Message;
                return false;
            }
        }

        public static string LastException
        {
            get { return lastexception; }
        }
    }
}
