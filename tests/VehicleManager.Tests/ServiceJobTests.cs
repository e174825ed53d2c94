/*
 * Exercises fuel logs, service entries with their expenses, service items and service templates,
 * each test starting from HostDatabase.Open. The helpers save a vehicle, service item, schedule,
 * fuel log or expense with fixed filler values and return the saved object or the id from Update,
 * so each test sets only the fields it checks. Results are read back through newly loaded objects,
 * collections, or raw SQL via HostDatabase.Scalar, so the checks see what Update stored rather
 * than what the in-memory object holds.
 */
using System;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.DataAccess;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// Fuel log, service entries with their expenses, service items and templates of the
	/// business-logic part, on a new database.
	/// </summary>
	public class ServiceJobTests
	{
		/// <summary>
		/// Update runs before return, so VEHICLEID already holds the new key for the rows that
		/// refer to the vehicle.
		/// </summary>
		internal static Vehicle AddVehicle(float odometer)
		{
			Vehicle v = new Vehicle();
			v.MAKE = "Ford";
			v.MODEL = "Focus";
			v.ODOMETERREADING = odometer;
			v.Update();
			return v;
		}

		/// <summary>
		/// Returns the id Update gives for a new item; FrequencyOdometer is left unset.
		/// </summary>
		internal static int AddServiceItem(string description)
		{
			ServiceItem si = new ServiceItem();
			si.Description = description;
			si.ServiceType = "Maintenance";
			si.FrequencyTime = "Monthly";
			return si.Update();
		}

		/// <summary>
		/// The due date and due odometer are given directly, not computed, so a test can then check
		/// how completing a service moves them.
		/// </summary>
		internal static int AddSchedule(Vehicle v, int serviceItemId, string frequency, long odometerFrequency, DateTime due, long dueOdometer)
		{
			ServiceSchedule ss = new ServiceSchedule();
			ss.VehicleId = v.VEHICLEID;
			ss.ServiceItemId = serviceItemId;
			ss.CalendarFrequency = frequency;
			ss.OdometerFrequency = odometerFrequency;
			ss.NextDueDate = due;
			ss.NextDueOdometer = dueOdometer;
			return ss.Update();
		}

		/// <summary>
		/// Volume 10 and total 30 are filler; the fuel-log tests only check the dates and odometer
		/// readings.
		/// </summary>
		private static int AddFuelLog(Vehicle v, DateTime date, float begin, float end)
		{
			FuelLog log = new FuelLog();
			log.VehicleId = v.VEHICLEID;
			log.FillupDate = date;
			log.BeginOdometer = begin;
			log.EndOdometer = end;
			log.Volume = 10;
			log.Total = 30;
			log.VolumeUnit = "Gallons";
			log.OdometerUnit = "Miles";
			log.PriceUnit = "USD";
			log.ReimbursementFlag = 0;
			return log.Update();
		}

		/// <summary>
		/// The description just repeats the type name; in the tests a service's total works out as
		/// the sum of quantity times amount over these rows.
		/// </summary>
		private static void AddExpense(int serviceId, ExpenseType type, double quantity, double amount, int partId)
		{
			Expense e = new Expense();
			e.ServiceId = serviceId;
			e.ExpenseType = type;
			e.Description = type.ToString();
			e.Quantity = quantity;
			e.Amount = amount;
			e.PartId = partId;
			e.Update();
		}

		[Fact]
		public void AFuelLogIsAddedChangedAndRemovedAndTheVehicleListsItsLogsInFillUpOrder()
		{
			HostDatabase.Open();
			Vehicle v = AddVehicle(1000);
			int id = AddFuelLog(v, DateTime.Today, 1000, 1300);
			// The change is stored on save, 1300 - 1000 = 300, and the vehicle's reading rises to
			// the end reading.
			Assert.Equal(300f, HostDatabase.Scalar("SELECT ODOMETERCHANGE FROM FUELLOG WHERE FUELLOGID = " + id));
			Assert.Equal(1300f, new Vehicle(v.VEHICLEID).ODOMETERREADING);

			FuelLog log = new FuelLog(id);
			Assert.Equal(1000f, log.BeginOdometer);
			log.EndOdometer = 1400;
			// Recalculate runs before Update so the stored change becomes 1400 - 1000 = 400;
			// Update of an existing log returns 0 rather than an id.
			log.Recalculate();
			Assert.Equal(400f, log.OdometerChange);
			Assert.Equal(0, log.Update());
			Assert.Equal(400f, HostDatabase.Scalar("SELECT ODOMETERCHANGE FROM FUELLOG WHERE FUELLOGID = " + id));

			// An older fill-up is listed first and leaves the vehicle's reading where it is.
			int older = AddFuelLog(v, DateTime.Today.AddDays(-7), 800, 1000);
			// A second vehicle's log: the per-vehicle collection leaves it out, while the
			// collection built with true counts all three.
			AddFuelLog(AddVehicle(0), DateTime.Today, 0, 100);
			Assert.Equal(1400f, new Vehicle(v.VEHICLEID).ODOMETERREADING);
			// Listed by fill-up date, earliest first, so the week-old log leads even though it was
			// saved later.
			FuelLogCollection logs = new FuelLogCollection(v);
			Assert.Equal(2, logs.Count);
			Assert.Equal(older, logs[0].FuelLogId);
			Assert.Equal(id, logs[1].FuelLogId);
			Assert.Equal(3, new FuelLogCollection(true).Count);

			log.Remove();
			Assert.Equal(0L, HostDatabase.Scalar("SELECT COUNT(*) FROM FUELLOG WHERE FUELLOGID = " + id));
		}

		[Fact]
		public void RecalculateFillsTheMissingOdometerAndEfficiencyFollowsTheDefaultUnits()
		{
			HostDatabase.Open();
			FuelLog log = new FuelLog();
			log.BeginOdometer = 1000;
			log.EndOdometer = 1250;
			// Recalculate fills whichever of begin, end or change is missing from the other two:
			// 1250 - 1000 = 250 here, 12500 - 300 = 12200 for the begin below, and 1000 + 400 =
			// 1400 for the end.
			log.Recalculate();
			Assert.Equal(250f, log.OdometerChange);
			log = new FuelLog();
			log.EndOdometer = 12500;
			log.OdometerChange = 300;
			log.Recalculate();
			Assert.Equal(12500f, log.EndOdometer);
			Assert.Equal(12200f, log.BeginOdometer);
			log = new FuelLog();
			log.BeginOdometer = 1000;
			log.OdometerChange = 400;
			log.Recalculate();
			Assert.Equal(1400f, log.EndOdometer);

			// Efficiency reads the current default units each time: with gallons and miles it is
			// 400 / 32 = 12.5, with liters and kilometers 32 / 400 * 100 = 8.0, and a change of 0
			// gives 0.
			log.Volume = 32;
			try
			{
				new UnitOfMeasure("Volume", "Gallons").SetAsDefault();
				new UnitOfMeasure("Odometer", "Miles").SetAsDefault();
				Assert.Equal(12.5m, log.Efficiency);
				new UnitOfMeasure("Volume", "Liters").SetAsDefault();
				new UnitOfMeasure("Odometer", "Kilometers").SetAsDefault();
				Assert.Equal(8.0m, log.Efficiency);
				log.OdometerChange = 0;
				Assert.Equal(0m, log.Efficiency);
			}
			finally
			{
				// The defaults are stored, so they are put back to gallons and miles even when an
				// assertion above fails.
				new UnitOfMeasure("Volume", "Gallons").SetAsDefault();
				new UnitOfMeasure("Odometer", "Miles").SetAsDefault();
			}
		}

		[Fact]
		public void AServiceWithItsExpensesIsTotalledAndCompletesTheVehiclesMatchingSchedule()
		{
			HostDatabase.Open();
			Vehicle v = AddVehicle(1000);
			int item = AddServiceItem("Oil change");
			// Due today at 4000, every 3 months or 5000 units, so the service at 4200 on
			// 2024-03-01 below completes it.
			int schedule = AddSchedule(v, item, "every 3 Months", 5000, DateTime.Today, 4000);
			Part part = new Part();
			part.PartName = "Filter";
			part.Quantity = 10;
			int partId = part.Update();

			ServiceEntry se = new ServiceEntry();
			se.VehicleId = v.VEHICLEID;
			se.ServiceItemId = item;
			se.CompletionDate = new DateTime(2024, 3, 1);
			se.OdometerReading = 4200;
			// Update of a new entry returns its id.
			int id = se.Update();
			// A second save of the new entry updates the row it inserted.
			Assert.Equal(0, se.Update());
			// Labor 2 × 40 = 80, parts 3 × 12.5 = 37.5 and tax 5 give Total 122.5 and NonTaxTotal
			// 117.5; the parts row takes 3 from the part's stock of 10, leaving 7.
			AddExpense(id, ExpenseType.Labor, 2, 40, 0);
			AddExpense(id, ExpenseType.Parts, 3, 12.5, partId);
			AddExpense(id, ExpenseType.Tax, 1, 5, 0);

			ServiceEntry loaded = new ServiceEntry(id);
			Assert.Equal(122.5f, loaded.Total);
			Assert.Equal(117.5, loaded.Expenses.NonTaxTotal);
			Assert.Equal(4200f, loaded.CompletionOdometerReading);
			Assert.Equal(7, new Part(partId).Quantity);
			Assert.Equal(4200f, new Vehicle(v.VEHICLEID).ODOMETERREADING);
			// The schedule moves on from the completion: 2024-03-01 plus 3 months is 2024-06-01,
			// and 4200 + 5000 = 9200.
			string due = "SELECT NEXTDUEDATE FROM SERVICESCHEDULE WHERE SERVICESCHEDULEID = " + schedule;
			Assert.Equal(new DateTime(2024, 6, 1), HostDatabase.Scalar(due));
			Assert.Equal(9200L, HostDatabase.Scalar("SELECT NEXTDUEODOMETER FROM SERVICESCHEDULE WHERE SERVICESCHEDULEID = " + schedule));
			// A parts expense edited from the service's list takes only the difference out of stock,
			// once however often it is saved.
			foreach (Expense e in loaded.Expenses)
				if (e.ExpenseType == ExpenseType.Parts)
				{
					e.Quantity = 4;
					e.Update();
					e.Update();
				}
			// Stock of 7 less the difference 4 - 3 leaves 6.
			Assert.Equal(6, new Part(partId).Quantity);

			// An older service does not complete the schedule again.
			se = new ServiceEntry();
			se.VehicleId = v.VEHICLEID;
			se.ServiceItemId = item;
			se.CompletionDate = new DateTime(2023, 3, 1);
			se.OdometerReading = 2000;
			se.Update();
			Assert.Equal(new DateTime(2024, 6, 1), HostDatabase.Scalar(due));

			// An entry for another vehicle and one for another item make four in all: three for v
			// (2023-03-01, 2024-03-01, 2024-05-01) and three for the oil-change item.
			se = new ServiceEntry();
			se.VehicleId = AddVehicle(0).VEHICLEID;
			se.ServiceItemId = item;
			se.CompletionDate = DateTime.Today;
			se.Update();
			se = new ServiceEntry();
			se.VehicleId = v.VEHICLEID;
			se.ServiceItemId = AddServiceItem("Brakes");
			se.CompletionDate = new DateTime(2024, 5, 1);
			se.Update();
			Assert.Equal(4, new ServiceEntryCollection(true).Count);
			ServiceEntryCollection ofVehicle = new ServiceEntryCollection(v);
			Assert.Equal(3, ofVehicle.Count);
			// Entries follow completion date, so the 2024-03-01 entry sits between the other two,
			// and its Description comes from its service item.
			Assert.Equal(id, ofVehicle[1].ServiceEntryId);
			Assert.Equal("Oil change", ofVehicle[1].Description);
			ServiceEntryCollection ofItem = new ServiceEntryCollection(item);
			Assert.Equal(3, ofItem.Count);
			// Earliest first: the 2023 entry leads the item's list.
			Assert.Equal(new DateTime(2023, 3, 1), ofItem[0].CompletionDate);
		}

		[Fact]
		public void ServiceItemsAreSavedChangedAndRemovedAndListedForTheirVendor()
		{
			HostDatabase.Open();
			ServiceItem si = new ServiceItem();
			si.Description = "Oil change";
			int id = si.Update();
			// A second save of the new item updates the row it inserted.
			si.ServiceType = "Maintenance";
			// Unlike ServiceEntry, a second Update of a service item returns the id again rather
			// than 0.
			Assert.Equal(id, si.Update());
			ServiceItem loaded = new ServiceItem(id);
			// FrequencyOdometer was never set, yet the loaded item reads 3000.
			Assert.Equal("3000", loaded.FrequencyOdometer);
			loaded.Description = "Oil and filter";
			Assert.Equal(id, loaded.Update());
			Assert.Equal("Oil and filter", ((ServiceItem)Assert.Single(new ServiceItemCollection(true))).Description);

			// Vendor wraps a new row of the vendor data set; its Update sets the VendorId used
			// below.
			Vendor vendor = new Vendor(new VendorDataSet().Tables[0].NewRow());
			vendor.CompanyName = "Acme";
			vendor.Update();
			ServiceTemplate t = new ServiceTemplate();
			t.TemplateName = "Acme plan";
			int template = t.Update();
			AddServiceItem("Tires");
			// No item has the vendor's id yet, so its list starts empty.
			Assert.Empty(new ServiceItemCollection(vendor));
			// The template was saved new above: this second save updates it.
			loaded.VendorId = vendor.VendorId;
			loaded.Update();
			t.VendorId = vendor.VendorId;
			t.Update();
			// Only the item given the vendor's id is listed; Tires, with no vendor, is not.
			Assert.Equal(id, ((ServiceItem)Assert.Single(new ServiceItemCollection(vendor))).ServiceItemId);
			Assert.Equal(template, ((ServiceTemplate)Assert.Single(new ServiceTemplateCollection(vendor))).ServiceTemplateId);

			loaded.Remove();
			Assert.Equal(0L, HostDatabase.Scalar("SELECT COUNT(*) FROM SERVICEITEM WHERE SERVICEITEMID = " + id));
		}

		[Fact]
		public void ATemplateWithItemsIsSavedEditedAppliedToAVehicleAndRemoved()
		{
			HostDatabase.Open();
			Vehicle v = AddVehicle(1000);
			int oil = AddServiceItem("Oil change");
			ServiceTemplate t = new ServiceTemplate();
			t.TemplateName = "Basic";
			int id = t.Update();
			ServiceTemplateItem item = new ServiceTemplateItem();
			item.ServiceTemplateId = id;
			item.ServiceItemId = oil;
			item.FrequencyTime = "Monthly";
			int itemId = item.Update();
			// The repeated save must not add a row: the template below still lists exactly one
			// item.
			item.Update();

			ServiceTemplate edited = new ServiceTemplate(id);
			edited.TemplateName = "Basic plan";
			Assert.Equal(id, edited.Update());
			Assert.Equal("Basic plan", ((ServiceTemplate)Assert.Single(new ServiceTemplateCollection(true))).TemplateName);
			Assert.Equal(itemId, ((ServiceTemplateItem)Assert.Single(edited.ServiceTemplateItems)).ServiceTemplateItemId);

			// ApplyTo makes one schedule for the template item: its calendar frequency, odometer
			// frequency 3000 though the item sets none, due today and at the vehicle's reading of
			// 1000.
			edited.ApplyTo(v);
			ServiceSchedule ss = (ServiceSchedule)Assert.Single(v.ServiceSchedules);
			Assert.Equal(oil, ss.ServiceItemId);
			Assert.Equal("Monthly", ss.CalendarFrequency);
			Assert.Equal(3000L, ss.OdometerFrequency);
			Assert.Equal(DateTime.Today, ss.NextDueDate);
			Assert.Equal(1000L, ss.NextDueOdometer);

			item = new ServiceTemplateItem(itemId);
			item.FrequencyTime = "Yearly";
			item.FrequencyOdometer = "12000";
			item.Update();
			// Applying the edited template again, through the vehicle, replaces the schedule
			// rather than adding one and takes the new Yearly and 12000 values.
			v.ApplyTemplate(edited);
			ss = (ServiceSchedule)Assert.Single(v.ServiceSchedules);
			Assert.Equal("Yearly", ss.CalendarFrequency);
			Assert.Equal(12000L, ss.OdometerFrequency);

			// The item is removed before its template; afterwards no template or template-item
			// rows remain.
			item.Remove();
			edited.Remove();
			Assert.Equal(0L, HostDatabase.Scalar("SELECT COUNT(*) FROM SERVICETEMPLATE"));
			Assert.Empty(new ServiceTemplateItemCollection(true));
		}
	}
}
