using System;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;

namespace VehicleManager.Tests
{
	/// <summary>
	/// Starts the way the host does: a new database in a new temporary folder, the shared connection
	/// made by one DataSet, then the security check. The folder is left behind: the engine may still
	/// hold the file while other tests run.
	/// </summary>
	public static class HostDatabase
	{
		/// <summary>
		/// Returns the path of the new database, which is now the open one.
		/// </summary>
		public static string Open()
		{
			string path = Path.Combine(Path.GetTempPath(), "vmtest-" + Guid.NewGuid().ToString("N"), "VehicleManager.fdb");
			new VehicleMaintenanceDatabase(path).Create();
			VehicleMaintenanceDataAccessBase.DatabasePath = path;
			VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdEmbedded;
			new VendorDataSet();
			DatabaseSecurity.Initialize();
			return path;
		}

		/// <summary>
		/// The first column of the first row of a query on the open database, read past the code under test.
		/// </summary>
		public static object Scalar(string sql)
		{
			using (FbConnection con = new FbConnection(VehicleMaintenanceDataAccessBase.ConnectionString))
			{
				con.Open();
				return new FbCommand(sql, con).ExecuteScalar();
			}
		}
	}
}
