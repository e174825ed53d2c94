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
	/// Backup and restore of an embedded database. Restore ends with Application.DoEvents, which needs a
	/// display: it runs in an application domain of its own on a virtual display (Xvfb) of its own, so that
	/// no other test gets a display on which a message box would wait.
	/// </summary>
	public class BackupRestoreTests : IDisposable
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), "vmtest-" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			FbConnection.ClearAllPools();
			Directory.Delete(folder, true);
		}

		public class Restorer : MarshalByRefObject
		{
			public bool Restore(string dbPath, string fromFileName)
			{
				VehicleMaintenanceDataAccessBase.DatabasePath = dbPath;
				VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdEmbedded;
				return new FirebirdDatabase(dbPath).Restore(fromFileName);
			}
		}

		private static bool RestoreOnADisplay(string dbPath, string fromFileName)
		{
			ProcessStartInfo xvfbStart = new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp");
			xvfbStart.UseShellExecute = false;
			xvfbStart.RedirectStandardOutput = true;
			string display = Environment.GetEnvironmentVariable("DISPLAY");
			using (Process xvfb = Process.Start(xvfbStart))
			{
				Environment.SetEnvironmentVariable("DISPLAY", ":" + xvfb.StandardOutput.ReadLine());
				AppDomain domain = AppDomain.CreateDomain("restore", null, AppDomain.CurrentDomain.SetupInformation);
				try
				{
					Restorer restorer = (Restorer)domain.CreateInstanceAndUnwrap(typeof(Restorer).Assembly.FullName, typeof(Restorer).FullName);
					return restorer.Restore(dbPath, fromFileName);
				}
				finally
				{
					Environment.SetEnvironmentVariable("DISPLAY", display);
					AppDomain.Unload(domain);
					// A plain kill lets Xvfb remove its socket and lock file.
					Process.Start("kill", xvfb.Id.ToString()).WaitForExit();
					xvfb.WaitForExit();
				}
			}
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
			FbConnection.ClearAllPools();

			Assert.True(RestoreOnADisplay(dbPath, backup));

			DataTable vendors = new VendorDataSet().Tables[0];
			Assert.Equal(1, vendors.Rows.Count);
			Assert.Equal("Backed up", vendors.Rows[0]["COMPANYNAME"]);
			Assert.True(File.Exists(dbPath + "old"));
			Assert.False(File.Exists(dbPath + "_Restored"));
			Assert.Equal(dbPath, VehicleMaintenanceDataAccessBase.DatabasePath);
		}
	}
}
