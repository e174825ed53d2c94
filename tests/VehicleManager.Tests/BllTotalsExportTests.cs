/*
 * Exercises the BLL's fuel and expense totals, file attachments, system log, export, direct
 * database access and renewals on a new database from HostDatabase.Open, building rows through the
 * entities. NewVehicle saves a vehicle with fixed renewal dates. AddFuel adds an unsaved fuel row
 * to a given FUELLOG so several rows share one Save. NewService saves a service and then its
 * expenses, given as flat triples. The read-only DeleteFile case runs through OnADisplay, where
 * the static connection settings are set again inside the callback.
 */
using System;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// Fuel and expense totals, file attachments, the system log, export, direct access and renewals
	/// of the BLL part, on a new database in Modify mode. Rows are made through the BLL entities.
	/// </summary>
	public class BllTotalsExportTests
	{
		private static int NewVehicle(string model)
		{
			VEHICLE car = new VEHICLE();
			car.AddNew();
			car.MODEL = model;
			// Fixed dates, so the renewals test can compare them exactly.
			car.LICENSERENEWAL = new DateTime(2025, 3, 1);
			car.INSURANCEDUEDATE = new DateTime(2025, 9, 1);
			car.Save();
			return car.VEHICLEID;
		}

		/// <summary>
		/// Only adds the row; the caller calls Save, so several rows can go in with one Save.
		/// </summary>
		private static void AddFuel(FUELLOG log, int vehicleId, float end, float change, float volume, float total, bool business)
		{
			log.AddNew();
			log.VEHICLE_ID = vehicleId;
			log.ENDODOMETER = end;
			log.ODOMETERCHANGE = change;
			log.VOLUME = volume;
			log.TOTAL = total;
			log.ISBUSINESSEXPENSE = business;
		}

		/// <summary>
		/// expenses is a flat list of triples (type, amount, quantity); all expense rows go in with
		/// one Save after the loop, and with no triples the service gets no expenses.
		/// </summary>
		private static int NewService(int itemId, int vehicleId, params object[] expenses)
		{
			SERVICE service = new SERVICE();
			service.AddNew();
			service.SERVICEITEM_ID = itemId;
			service.VEHICLE_ID = vehicleId;
			service.COMPLETIONDATE = new DateTime(2024, 5, 1);
			service.Save();
			EXPENSE expense = new EXPENSE();
			for (int i = 0; i < expenses.Length; i += 3)
			{
				expense.AddNew();
				expense.SERVICE_ID = service.SERVICEID;
				expense.EXPENSETYPE = (string)expenses[i];
				// Convert.ToSingle accepts whatever the caller passed, such as 40 as an int or 1.5
				// as a double.
				expense.AMOUNT = Convert.ToSingle(expenses[i + 1]);
				expense.QUANTITY = Convert.ToSingle(expenses[i + 2]);
			}
			expense.Save();
			return service.SERVICEID;
		}

		[Fact]
		public void AVehiclesFuelLogLoadsWithItsTotalsViewsAndNullDefaults()
		{
			HostDatabase.Open();
			int civic = NewVehicle("Civic"), golf = NewVehicle("Golf");
			FUELLOG log = new FUELLOG();
			AddFuel(log, civic, 12500, 300, 10, 30, true);
			AddFuel(log, civic, 12800, 300, 12, 40, false);
			log.AddNew();
			log.VEHICLE_ID = golf;
			// A new row reads key 0 until it is saved; after loading, the same row is expected to
			// have a positive key.
			Assert.Equal(0, log.FUELLOGID);
			log.Save();

			// The constructor that takes a vehicle key is expected to load only that vehicle's
			// fuel rows.
			FUELLOG civicLog = new FUELLOG(civic);
			Assert.Equal(2, civicLog.RowCount);
			// BEGINODOMETER of the current row is ENDODOMETER minus ODOMETERCHANGE: 12500 - 300 =
			// 12200.
			Assert.Equal(12200f, civicLog.BEGINODOMETER);
			civicLog.GetAggregateData(civic);
			// Civic totals: cost 30 + 40 = 70, distance 300 + 300 = 600, volume 10 + 12 = 22.
			Assert.Equal(new[] { 70.0, 600.0, 22.0 }, new[] { civicLog.TotalFuelCost(), civicLog.TotalOdometerChange(), civicLog.TotalVolume() });

			// A row of nulls reads with the defaults and adds nothing to the totals.
			FUELLOG golfLog = new FUELLOG(golf);
			Assert.Equal(1, golfLog.RowCount);
			Assert.True(golfLog.FUELLOGID > 0);
			Assert.True(float.IsNaN(golfLog.ENDODOMETER) && float.IsNaN(golfLog.ODOMETERCHANGE) && float.IsNaN(golfLog.BEGINODOMETER));
			Assert.True(float.IsNaN(golfLog.VOLUME) && float.IsNaN(golfLog.TOTAL));
			Assert.Equal(DateTime.Today, golfLog.FILLUPDATE);
			// Null keys read as -1, null numbers as NaN, a null date as today and a null business
			// flag as true.
			Assert.Equal(new[] { -1, -1, -1, -1 }, new[] { golfLog.DRIVER_ID, golfLog.BRAND_ID, golfLog.FUELGRADE_ID, golfLog.STATEPROVINCE_ID });
			Assert.True(golfLog.ISBUSINESSEXPENSE);
			golfLog.GetAggregateData(golf);
			Assert.Equal(0.0, golfLog.TotalFuelCost());
			Assert.Equal(0.0, golfLog.TotalVolume());

			FUELLOGDATAVIEW entries = new FUELLOGDATAVIEW();
			entries.LoadAll();
			Assert.Equal(3, entries.RowCount);
			entries.Filter = "VEHICLEID = " + golf;
			// The data view shows the business flag as text, "Yes" here.
			Assert.Equal("Yes", entries.ISBUSINESSEXPENSE);
			FUELLOGBUSINESSPERSONALSUMMARY summary = new FUELLOGBUSINESSPERSONALSUMMARY();
			summary.LoadAll();
			summary.Filter = "VEHICLEID = " + civic;
			// Compute sums only the filtered Civic rows: 300 from the business fill-up and 300
			// from the personal one.
			Assert.Equal(300.0, Convert.ToDouble(summary.DefaultView.Table.Compute("SUM(BUSINESSODOMETERCHANGE)", summary.Filter)));
			Assert.Equal(300.0, Convert.ToDouble(summary.DefaultView.Table.Compute("SUM(PERSONALODOMETERCHANGE)", summary.Filter)));
		}

		[Fact]
		public void ExpensesTotalPerVehicleAndPerCompletedServiceWithTaxCountedOnce()
		{
			HostDatabase.Open();
			int civic = NewVehicle("Civic"), golf = NewVehicle("Golf");
			SERVICEITEM item = new SERVICEITEM();
			item.AddNew();
			item.TYPE = "Maintenance";
			item.DESCRIPTION = "Oil change";
			item.Save();
			// Labor 1.5 h at 40, parts 3 at 10, tax 5 whatever its quantity.
			int done = NewService(item.SERVICEITEMID, civic, "Labor", 40, 1.5, "Parts", 10, 3, "Tax", 5, 2);
			// A service with no expense rows; its total is expected to be 0, not null.
			int free = NewService(item.SERVICEITEMID, civic);

			// 40 × 1.5 + 10 × 3 + 5 = 60 + 30 + 5 = 95; Tax adds its amount once, even though its
			// quantity is 2.
			Assert.Equal(95.0, new EXPENSE().TotalExpenses(civic));
			Assert.Equal(0.0, new EXPENSE().TotalExpenses(golf));
			EXPENSEVIEW expenses = new EXPENSEVIEW();
			expenses.LoadAll();
			Assert.Equal(3, expenses.RowCount);
			Assert.Equal("Oil change", expenses.SERVICE_DESCRIPTION);

			SERVICEWITHTOTALEXPENSE services = new SERVICEWITHTOTALEXPENSE();
			services.LoadAll();
			// One row per service, including the one without expenses.
			Assert.Equal(2, services.RowCount);
			services.Filter = "SERVICEID = " + done;
			Assert.Equal(95.0, services.TOTAL_EXPENSE);
			services.Filter = "SERVICEID = " + free;
			Assert.Equal(0.0, services.TOTAL_EXPENSE);

			SERVICE service = new SERVICE();
			service.LoadByPrimaryKey(done);
			service.NOTES = "Synthetic oil";
			service.Save();
			SERVICESCHEDULE schedule = new SERVICESCHEDULE();
			schedule.AddNew();
			schedule.SERVICEITEM_ID = item.SERVICEITEMID;
			schedule.VEHICLE_ID = civic;
			schedule.CALENDARFREQUENCY = "Monthly";
			schedule.NEXTDUEODOMETER = 15000;
			schedule.Save();
			schedule.LoadByPrimaryKey(schedule.SERVICESCHEDULEID);
			// NEXTDUEODOMETER reads back as a long, so the expected value is 15000L; a boxed int
			// would not equal it.
			Assert.Equal(new object[] { civic, "Monthly", 15000L }, new object[] { schedule.VEHICLE_ID, schedule.CALENDARFREQUENCY, schedule.NEXTDUEODOMETER });
			service.LoadByPrimaryKey(done);
			Assert.Equal("Synthetic oil", service.NOTES);
			item.LoadByPrimaryKey(item.SERVICEITEMID);
			Assert.Equal("Oil change", item.DESCRIPTION);

			SERVICETEMPLATE template = new SERVICETEMPLATE();
			template.AddNew();
			template.TEMPLATENAME = "Basic";
			template.Save();
			VENDORPART link = new VENDORPART();
			link.AddNew();
			// Arbitrary keys: the save and the reload of VENDORPART are expected to succeed
			// without matching vendor or part rows.
			link.VENDOR_ID = 1;
			link.PART_ID = 2;
			link.Save();
			// New entities, so LoadAll reads from the database and not from the rows kept after
			// Save.
			template = new SERVICETEMPLATE();
			Assert.True(template.LoadAll());
			Assert.Equal("Basic", template.TEMPLATENAME);
			link = new VENDORPART();
			Assert.True(link.LoadAll());
			Assert.Equal(2, link.PART_ID);
		}

		[Fact]
		public void NewAttachmentsHaveTemporaryIdsUntilSavedAndDeleteFileRemovesOne()
		{
			HostDatabase.Open();
			FileAttachments files = new FileAttachments();
			files.AddNew();
			files.FileName = "/srv/docs/invoice.pdf";
			files.IsPicture = false;
			// TemporaryID numbers the unsaved rows from 0 in the order they were added.
			Assert.Equal(0, files.TemporaryID);
			files.AddNew();
			files.FileName = "/srv/pictures/car.jpg";
			files.IsPicture = true;
			Assert.Equal(1, files.TemporaryID);
			// FileName reads back only the name, while FilePath keeps the full path that was set
			// through FileName.
			Assert.Equal("car.jpg", files.FileName);
			Assert.Equal("/srv/pictures/car.jpg", files.FilePath);

			files.Save();
			// The temporary-id column is expected to be gone after Save, and rows loaded later
			// report -1.
			Assert.False(files.DefaultView.Table.Columns.Contains("tempID"));
			// IsPicture is expected to be stored as the text "true".
			Assert.Equal("true", HostDatabase.Scalar("SELECT ISPICTURE FROM FILEATTACHMENTS WHERE FILENAME = '/srv/pictures/car.jpg'"));

			FileAttachments saved = new FileAttachments();
			saved.Query.Load();
			Assert.Equal(2, saved.RowCount);
			Assert.Equal(-1, saved.TemporaryID);
			// The first loaded row is the invoice, saved with IsPicture false; deleting it leaves
			// only the picture.
			Assert.False(saved.IsPicture);
			FileAttachments.DeleteFile(Convert.ToInt32(saved.DefaultView[0]["FileAttachmentID"]));
			Assert.Equal("/srv/pictures/car.jpg", HostDatabase.Scalar("SELECT LIST(FILENAME) FROM FILEATTACHMENTS"));
		}

		/// <summary>
		/// Runs inside OnADisplay: it sets the path and type again, creates a VendorDataSet,
		/// switches to ReadOnly, then reports whether DeleteFile went through or threw
		/// AuthorizationFailedException.
		/// </summary>
		private static string DeleteFileReadOnly(string[] args)
		{
			VehicleMaintenanceDataAccessBase.DatabasePath = args[0];
			VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdEmbedded;
			new VendorDataSet();
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;
			try
			{
				FileAttachments.DeleteFile(Convert.ToInt32(args[1]));
				return "deleted";
			}
			catch (AuthorizationFailedException)
			{
				return "refused";
			}
		}

		[Fact]
		public void InReadOnlyModeDeleteFileAsksForThePasswordAndRefusedKeepsTheAttachment()
		{
			string path = HostDatabase.Open();
			FileAttachments files = new FileAttachments();
			files.AddNew();
			files.FileName = "/srv/docs/invoice.pdf";
			files.Save();

			// The callback gives "refused"; the bracketed part of the expected result is expected
			// to come from the read-only prompt that DeleteFile raised.
			Assert.Equal("refused[Read-Only Mode]", OnADisplay.Run(DeleteFileReadOnly, path, files.DefaultView[0]["FileAttachmentID"].ToString()));
			Assert.Equal(1, Convert.ToInt32(HostDatabase.Scalar("SELECT COUNT(*) FROM FILEATTACHMENTS")));
		}

		[Fact]
		public void ANewLogRowIsStampedAndSaves()
		{
			HostDatabase.Open();
			DateTime before = DateTime.Now;
			SystemLog log = new SystemLog();
			log.AddNew();
			// AddNew stamps CreatedDateTime right away, before any save.
			Assert.InRange(log.CreatedDateTime, before, DateTime.Now);
			log.Save();

			// Save is expected to record the machine and user names that Environment reports.
			Assert.Equal(Environment.MachineName, HostDatabase.Scalar("SELECT MACHINENAME FROM SYSTEMLOG"));
			Assert.Equal(Environment.UserName, HostDatabase.Scalar("SELECT MACHINEUSER FROM SYSTEMLOG"));
			Assert.NotNull(HostDatabase.Scalar("SELECT CREATEDDATETIME FROM SYSTEMLOG"));
		}

		[Fact]
		public void EachRecordTypeExportsItsTableAndAnUnknownOneLeavesDataSource()
		{
			HostDatabase.Open();
			int civic = NewVehicle("Civic");
			FUELLOG log = new FUELLOG();
			AddFuel(log, civic, 100, 100, 5, 10, true);
			log.Save();

			ExportDataSource export = new ExportDataSource(VehicleMaintenanceDataAccessBase.ConnectionString);
			// The two arrays pair up by index: each record type selects the table name expected on
			// DataSource.
			string[] types = { "Vehicles", "Fuel Log", "Parts", "Completed Service", "Vendors", "Master Service List", "Expenses" };
			string[] tables = { "Vehicles", "FuelLog", "Parts", "CompletedService", "Vendors", "Master_Service_List", "Expenses" };
			for (int i = 0; i < types.Length; i++)
			{
				export.SelectedRecordType = types[i];
				export.GetData();
				Assert.Equal(tables[i], export.DataSource.TableName);
			}

			export.SelectedRecordType = "Vehicles";
			export.GetData();
			DataTable vehicles = export.DataSource;
			Assert.Equal(1, vehicles.Rows.Count);
			Assert.True(vehicles.Columns.Contains("MODEL"));
			// The vehicles export leaves out the PICTURE column.
			Assert.False(vehicles.Columns.Contains("PICTURE"));
			export.SelectedRecordType = "Fuel Log";
			export.GetData();
			Assert.Equal(1, export.DataSource.Rows.Count);
			DataTable fuelLog = export.DataSource;
			export.SelectedRecordType = "Trailers";
			export.GetData();
			// An unknown type leaves DataSource as the very object from the previous GetData.
			Assert.Same(fuelLog, export.DataSource);
		}

		[Fact]
		public void DirectAccessReadsTheVersionATableAndLooksUpValues()
		{
			HostDatabase.Open();

			// A new database is expected at schema version 1, with two units of type Volume
			// already present.
			Assert.Equal(1, DirectDatabaseAccess.SchemaVersion);
			Assert.Equal(2, DirectDatabaseAccess.GetDataTable("SELECT * FROM UNITOFMEASURE WHERE TYPE = 'Volume'").Rows.Count);
			Assert.Equal(Convert.ToInt32(HostDatabase.Scalar("SELECT UNITID FROM UNITOFMEASURE WHERE DESCRIPTION = 'Liters'")),
				DirectDatabaseAccess.LookUpValue("UNITOFMEASURE", "DESCRIPTION", "Liters"));
			Assert.Equal(-1, DirectDatabaseAccess.LookUpValue("UNITOFMEASURE", "DESCRIPTION", "Furlongs"));
			// A quote in the value is expected to give -1 like any other unknown value, not an
			// error.
			Assert.Equal(-1, DirectDatabaseAccess.LookUpValue("UNITOFMEASURE", "DESCRIPTION", "O'Brien"));
			// Assert.Throws needs exactly System.Exception, not a subclass, from the unknown
			// table.
			Assert.Throws<Exception>(() => DirectDatabaseAccess.LookUpValue("NOSUCHTABLE", "DESCRIPTION", "Liters"));
		}

		[Fact]
		public void RenewalsListEachVehiclesLicenceAndInsuranceDates()
		{
			HostDatabase.Open();
			int civic = NewVehicle("Civic");

			LICENSEINSURANCERENEWAL renewals = new LICENSEINSURANCERENEWAL();
			// One row per vehicle, holding the dates that NewVehicle set.
			renewals.Query.Load();
			Assert.Equal(1, renewals.RowCount);
			DataRowView row = renewals.DefaultView[0];
			Assert.Equal(civic, row["VEHICLEID"]);
			Assert.Equal(new DateTime(2025, 3, 1), row["LICENSERENEWAL"]);
			Assert.Equal(new DateTime(2025, 9, 1), row["INSURANCEDUEDATE"]);
		}
	}
}
