/*
 * Base DataSet for the data-access classes, holding process-wide static settings: the engine type,
 * the path or host name, credentials read from app settings, and one shared Enterprise Library
 * Database. Callers must set dbType and DatabasePath before constructing any derived class,
 * because each constructor uses them to build that shared Database.
 */
using System.Configuration;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace TelreRo.VehicleMaintenance.DataAccess
{
	public abstract class VehicleMaintenanceDataAccessBase : DataSet
	{
		/// <summary>
		/// Replaced on every construction of any derived class, so all instances share whichever
		/// Database was built last.
		/// </summary>
		internal static Database database;
		private static string databasePath;
		private static DatabaseType databasetype;
		
		protected VehicleMaintenanceDataAccessBase()
		{
			// FirebirdServer connects to the VehicleManager alias on the host held in
			// DatabasePath. Every other type treats DatabasePath as a local file.
			switch(dbType)
			{
				case DatabaseType.FirebirdServer:
					database = DynamicDatabaseFactory.CreateDatabase(DatabasePath, "VehicleManager", DatabaseUser, DatabasePassword, DBProviderType.Firebird);
					break;
				default :
					database = DynamicDatabaseFactory.CreateDatabase(DatabasePath, "3", DatabaseUser, DatabasePassword, "1", DBProviderType.Firebird);
					break;
			}
		}
		
		public static string DatabasePath
		{
			get { return databasePath; }
			set { databasePath = value; }
		}

		public static DatabaseType dbType
		{
			get { return databasetype; }
			set { databasetype = value; }
		}

		/// <summary>
		/// The account of every connection, backup, restore and gfix run: the DbUser and DbPassword
		/// app settings.
		/// </summary>
		internal static string DatabaseUser
		{
			get { return ConfigurationManager.AppSettings["DbUser"]; }
		}

		internal static string DatabasePassword
		{
			get { return ConfigurationManager.AppSettings["DbPassword"]; }
		}

		/// <summary>
		/// Needs a derived class to have been constructed first, because the shared Database is
		/// null until then.
		/// </summary>
		public static string ConnectionString
		{
			get { return VehicleMaintenanceDataAccessBase.database.GetConnection().ConnectionString; }
		}

	}
}
