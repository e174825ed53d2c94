/*
 * Checks that restoring an embedded Firebird backup brings back the database contents as they were
 * at backup time. The test builds a new database in its own temp folder, writes one vendor, backs
 * up, writes a second vendor, then runs Restore through OnADisplay, passing the paths as strings
 * and reading the result back as text. Afterwards it expects only the backed-up vendor, a file
 * with the "old" suffix beside the database, no "_Restored" file left, and DatabasePath unchanged.
 */
using System;
using System.Data;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.VehicleMaintenance.DataAccess;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// Backup and restore of an embedded database. Restore ends with Application.DoEvents, which needs a
	/// display: it runs on one of its own (OnADisplay).
	/// </summary>
	public class BackupRestoreTests : IDisposable
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), "vmtest-" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			// Pooled connections are closed before the folder is deleted so that none of them
			// still holds the database files.
			FbConnection.ClearAllPools();
			Directory.Delete(folder, true);
		}

		private static string Restore(string[] args)
		{
			// Runs inside OnADisplay, so it sets the static path and database type again itself;
			// args[0] is the database path and args[1] the backup file.
			VehicleMaintenanceDataAccessBase.DatabasePath = args[0];
			VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdEmbedded;
			return new FirebirdDatabase(args[0]).Restore(args[1]).ToString();
		}

		private static void AddVendor(string name)
		{
			DataRow row = new VendorDataSet().Tables[0].NewRow();
			row["COMPANYNAME"] = name;
			VendorDataSet.Update(row);
		}

		[Fact]
		public void RestoreBringsBackTheBackedUpDataAndKeepsTheOldFile()
		{
			string dbPath = Path.Combine(folder, "VehicleManager.fdb");
			string backup = Path.Combine(folder, "VehicleManager.fbk");
			new VehicleMaintenanceDatabase(dbPath).Create();
			VehicleMaintenanceDataAccessBase.DatabasePath = dbPath;
			VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdEmbedded;
			AddVendor("Backed up");
			new FirebirdDatabase(dbPath).Backup(backup);
			AddVendor("Added later");
			// Pooled connections are dropped so the restore can replace the database file.
			FbConnection.ClearAllPools();

			Assert.Equal("True", OnADisplay.Run(Restore, dbPath, backup));

			DataTable vendors = new VendorDataSet().Tables[0];
			Assert.Equal(1, vendors.Rows.Count);
			Assert.Equal("Backed up", vendors.Rows[0]["COMPANYNAME"]);
			Assert.True(File.Exists(dbPath + "old"));
			Assert.False(File.Exists(dbPath + "_Restored"));
			Assert.Equal(dbPath, VehicleMaintenanceDataAccessBase.DatabasePath);
		}
	}
}
