using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.VehicleMaintenance.DataAccess;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// The server type on the local Firebird server that .ci/run starts (README): the host is localhost and
	/// the alias VehicleManager names the file below, which is made new here by VehicleMaintenanceDatabase.Create()
	/// and handed to the server's user. gbak and gfix are the links .ci/run puts in Application.StartupPath.
	/// </summary>
	public class ServerDatabaseTests : IDisposable
	{
		private const string AliasFile = "/var/lib/firebird/3.0/data/VehicleManager.fdb";

		public ServerDatabaseTests()
		{
			VehicleMaintenanceDataAccessBase.DatabasePath = "localhost";
			VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdServer;
		}

		public void Dispose()
		{
			FbConnection.ClearAllPools();
			VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdEmbedded;
		}

		private static void NewAliasDatabase()
		{
			FbConnection.ClearAllPools();
			File.Delete(AliasFile);
			new VehicleMaintenanceDatabase(AliasFile).Create();
			Process.Start("chown", "firebird:firebird " + AliasFile).WaitForExit();
		}

		[Fact]
		public void ConnectReadWriteCheckTheSchemaAndBackUpOnTheServer()
		{
			NewAliasDatabase();
			Assert.True(ConnectionTester.TestConnection("localhost", DatabaseType.FirebirdServer));
			Assert.True(ConnectionTester.TestReader("localhost", DatabaseType.FirebirdServer));

			DataRow row = new VendorDataSet().Tables[0].NewRow();
			row["COMPANYNAME"] = "On the server";
			int id = VendorDataSet.Update(row);
			Assert.Equal("On the server", new VendorDataSet(id, "VendorId").Tables[0].Rows[0]["COMPANYNAME"]);

			// At the current version UpdateSchema only takes the database offline and back online through gfix.
			new VehicleMaintenanceDatabase("localhost").UpdateSchema();
			Assert.Equal(1, new VehicleMaintenanceDatabase().SchemaVersion());

			// The server writes the backup file, so it goes where the server's user may write.
			string backup = Path.Combine(Path.GetTempPath(), "vmtest-" + Guid.NewGuid().ToString("N") + ".fbk");
			new FirebirdDatabase().Backup(backup);
			Assert.True(new FileInfo(backup).Length > 0);
			File.Delete(backup);
		}

		[Fact]
		public void RestoreReplacesTheServerDatabaseWithTheBackupAndLeavesItOnline()
		{
			NewAliasDatabase();
			string backup = Path.Combine(Path.GetTempPath(), "vmtest-" + Guid.NewGuid().ToString("N") + ".fbk");
			new FirebirdDatabase().Backup(backup);
			DataRow row = new VendorDataSet().Tables[0].NewRow();
			row["COMPANYNAME"] = "After the backup";
			VendorDataSet.Update(row);

			Assert.True(new FirebirdDatabase().Restore(backup));
			Assert.Equal(0, new VendorDataSet().Tables[0].Rows.Count);
			Assert.Equal(0, Convert.ToInt32(HostDatabase.Scalar("SELECT MON$SHUTDOWN_MODE FROM MON$DATABASE")));
			File.Delete(backup);
		}

		[Fact]
		public void OfflineAndOnlineDoNothingEmbeddedAndGfixAndGbakFailOnAnUnknownHost()
		{
			string folder = Path.Combine(Path.GetTempPath(), "vmtest-" + Guid.NewGuid().ToString("N"));
			string dbPath = Path.Combine(folder, "VehicleManager.fdb");
			string backup = Path.Combine(folder, "VehicleManager.fbk");
			new VehicleMaintenanceDatabase(dbPath).Create();
			VehicleMaintenanceDataAccessBase.DatabasePath = dbPath;
			VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdEmbedded;
			Assert.True(FirebirdDatabase.TakeDatabaseOffline());
			Assert.True(FirebirdDatabase.BringDatabaseOnline());
			new FirebirdDatabase().Backup(backup);

			VehicleMaintenanceDataAccessBase.DatabasePath = "nosuchhost.invalid";
			VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdServer;
			Assert.Throws<ApplicationException>(() => FirebirdDatabase.TakeDatabaseOffline());
			Assert.Throws<ApplicationException>(() => FirebirdDatabase.BringDatabaseOnline());
			// The trial restore of the good backup (into the temporary folder) passes; gbak to the host fails.
			Assert.False(FirebirdDatabase.RestoreViaGbak(backup, "nosuchhost.invalid", "VehicleManager", Path.Combine(folder, "temp")));
			FbConnection.ClearAllPools();
			Directory.Delete(folder, true);
		}
	}
}
