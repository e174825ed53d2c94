/*
 * Creates the application database from its built-in script on the embedded Firebird engine, then
 * checks the schema version, the refusal to create twice and schema updates. Each test points the
 * data-access statics at the new file as the host does. Results are read back on the test's own
 * connection rather than through the code under test. The upgrade test runs inside OnADisplay, so
 * its job sets those statics again in its own application domain, and its result ends with the
 * captions of any message boxes.
 */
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
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets its own folder. The folder
		/// is not created here, so Create has to make it.
		/// </summary>
		private readonly string dbPath = Path.Combine(Path.GetTempPath(), "vmtest-" + Guid.NewGuid().ToString("N"), "VehicleManager.fdb");

		private static object Scalar(string dbPath, string sql)
		{
			// ServerType=1 selects the embedded engine, so the file is opened in-process with no
			// server.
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
			// Both forms of Create refuse a path whose file already exists.
			Assert.Throws<InvalidOperationException>(() => db.Create());
			Assert.Throws<InvalidOperationException>(() => new VehicleMaintenanceDatabase().Create(dbPath));
		}

		[Fact]
		public void UpdateSchemaLeavesADatabaseOfTheCurrentVersionAsItIs()
		{
			new VehicleMaintenanceDatabase().Create(dbPath);
			VehicleMaintenanceDataAccessBase.DatabasePath = dbPath;
			VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdEmbedded;
			// This is counted before the update, so an unchanged count afterwards shows that no
			// script ran.
			object procedures = Scalar(dbPath, "SELECT COUNT(*) FROM RDB$PROCEDURES");

			new VehicleMaintenanceDatabase(dbPath).UpdateSchema();

			Assert.Equal(1, new VehicleMaintenanceDatabase(dbPath).SchemaVersion());
			Assert.Equal(1, Convert.ToInt32(Scalar(dbPath, "SELECT COUNT(*) FROM SCHEMAVERSION")));
			Assert.Equal(procedures, Scalar(dbPath, "SELECT COUNT(*) FROM RDB$PROCEDURES"));

			// An empty version table is read as version 0, not as an error.
			Scalar(dbPath, "DELETE FROM SCHEMAVERSION");
			Assert.Equal(0, new VehicleMaintenanceDatabase(dbPath).SchemaVersion());
		}

		/// <summary>
		/// Upgrades from version 1 to 1 (no script) and to 2, whose script (DbUpdateScript2 in App.config, the
		/// create script again) fails on its first statement; the database type is left at None.
		/// </summary>
		private static string Upgrade(string[] args)
		{
			VehicleMaintenanceDataAccessBase.DatabasePath = args[0];
			VehicleMaintenanceDataAccessBase.dbType = DatabaseType.None;
			string result = "";
			// Version 1 to 1 has no script and adds "done ". Version 2 runs a script that throws,
			// so it adds the exception's type name.
			foreach (float appSchemaVersion in new float[] { 1, 2 })
			{
				try
				{
					new VehicleMaintenanceDatabase(args[0]).UpdateSchema(1, appSchemaVersion);
					result += "done ";
				}
				catch (Exception ex)
				{
					// Only the type name is kept, so the expected text does not depend on the
					// engine's message.
					result += ex.GetType().Name + " ";
				}
			}
			return result;
		}

		[Fact]
		public void AnUpgradeOfADatabaseOfTypeNoneOpensItEmbeddedAndAFailingScriptIsShownAndPassedOn()
		{
			new VehicleMaintenanceDatabase().Create(dbPath);
			// Releases this domain's pooled connections before the job opens the same file from
			// another application domain.
			FbConnection.ClearAllPools();

			// "done FbException " is the job's own text, and "[]" is the caption of the one box
			// that showed the failing script.
			Assert.Equal("done FbException []", OnADisplay.Run(Upgrade, dbPath));
			Assert.Equal(1, Convert.ToInt32(Scalar(dbPath, "SELECT COUNT(*) FROM SCHEMAVERSION")));
		}
	}
}
