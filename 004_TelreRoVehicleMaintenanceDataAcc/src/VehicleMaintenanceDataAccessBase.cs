using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace TelreRo.VehicleMaintenance.DataAccess
{
	/// <summary>
	/// Every derived data set shares one static Database, and each construction replaces it, so
	/// DatabasePath and dbType must be set before the first instance is created.
	/// </summary>
	public abstract class VehicleMaintenanceDataAccessBase : DataSet
	{
		internal static Database database;
		private static string databasePath;
		private static DatabaseType databasetype;
		
		protected VehicleMaintenanceDataAccessBase()
		{
			switch(dbType)
			{
				case DatabaseType.FirebirdServer:
					// Server mode treats DatabasePath as the host and opens the alias
					// "VehicleManager", while every other type treats DatabasePath as the file
					// path.
					database = DynamicDatabaseFactory.CreateDatabase(DatabasePath, "VehicleManager", "SYSDBA", "masterkey", DBProviderType.Firebird);
					break;
				default :
					database = DynamicDatabaseFactory.CreateDatabase(DatabasePath, "3", "SYSDBA", "masterkey", "1", DBProviderType.Firebird);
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

		public static string ConnectionString
		{
			// Reads the shared static database, so this fails until at least one data set has been
			// constructed.
			get { return VehicleMaintenanceDataAccessBase.database.GetConnection().ConnectionString; }
		}

	}
}
