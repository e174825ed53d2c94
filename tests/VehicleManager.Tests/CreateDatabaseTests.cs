using System;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.VehicleMaintenance.DataAccess;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// The database made from the embedded create script, as the host makes it.
	/// </summary>
	public class CreateDatabaseTests
	{
		private readonly string dbPath = Path.Combine(Path.GetTempPath(), "vmtest-" + Guid.NewGuid().ToString("N"), "VehicleManager.fdb");

		private static object Scalar(string dbPath, string sql)
		{
			using (FbConnection con = new FbConnection("Database=" + dbPath + ";ServerType=1;User=SYSDBA;Password=masterkey"))
			{
				con.Open();
				return new FbCommand(sql, con).ExecuteScalar();
			}
		}

		[Fact]
		public void CreateMakesAReadableDatabaseOfTheCurrentVersionOnce()
		{
			VehicleMaintenanceDatabase db = new VehicleMaintenanceDatabase(dbPath);
			db.Create();
			VehicleMaintenanceDataAccessBase.DatabasePath = dbPath;
			VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdEmbedded;

			Assert.True(ConnectionTester.TestReader(dbPath, DatabaseType.FirebirdEmbedded));
			Assert.Equal(1, db.SchemaVersion());
			Assert.Throws<InvalidOperationException>(() => db.Create());
			Assert.Throws<InvalidOperationException>(() => new VehicleMaintenanceDatabase().Create(dbPath));
		}

		[Fact]
		public void UpdateSchemaLeavesADatabaseOfTheCurrentVersionAsItIs()
		{
			new VehicleMaintenanceDatabase().Create(dbPath);
			VehicleMaintenanceDataAccessBase.DatabasePath = dbPath;
			VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdEmbedded;
			object procedures = Scalar(dbPath, "SELECT COUNT(*) FROM RDB$PROCEDURES");

			new VehicleMaintenanceDatabase(dbPath).UpdateSchema();

			Assert.Equal(1, new VehicleMaintenanceDatabase(dbPath).SchemaVersion());
			Assert.Equal(1, Convert.ToInt32(Scalar(dbPath, "SELECT COUNT(*) FROM SCHEMAVERSION")));
			Assert.Equal(procedures, Scalar(dbPath, "SELECT COUNT(*) FROM RDB$PROCEDURES"));
		}
	}
}
