using System;
using System.IO;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;

namespace VehicleManager.Example
{
	/// <summary>
	/// Plays the host program's part: opens (or creates) a database, adds a vehicle with a fill-up and
	/// a completed service, and prints the vehicle and its totals.
	/// </summary>
	public static class Program
	{
		/// <param name="args">The database file; a new file in a new temporary folder when none is given.</param>
		public static void Main(string[] args)
		{
			string path = args.Length > 0 ? Path.GetFullPath(args[0])
				: Path.Combine(Path.GetTempPath(), "vmexample-" + Guid.NewGuid().ToString("N"), "VehicleManager.fdb");
			VehicleMaintenanceDataAccessBase.DatabasePath = path;
			VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdEmbedded;

			if (!File.Exists(path))
			{
				new VehicleMaintenanceDatabase(path).Create();
			}
			else
			{
				if (!ConnectionTester.TestReader(path, DatabaseType.FirebirdEmbedded))
					throw new InvalidOperationException(ConnectionTester.LastException);
				new VehicleMaintenanceDatabase(path).UpdateSchema();
			}

			// One DataSet makes the shared connection the entities use.
			new VendorDataSet();
			DatabaseSecurity.Initialize();

			Vehicle vehicle = new Vehicle();
			vehicle.MAKE = "Honda";
			vehicle.MODEL = "Civic";
			vehicle.MODELYEAR = 2004;
			vehicle.VIN = "1HGES16504L000001";
			vehicle.ODOMETERREADING = 12000;
			int vehicleId = vehicle.Update();

			FuelLog fuelLog = new FuelLog();
			fuelLog.VehicleId = vehicleId;
			fuelLog.FillupDate = DateTime.Today;
			fuelLog.EndOdometer = 12300;
			fuelLog.OdometerChange = 300;
			fuelLog.Volume = 10;
			fuelLog.VolumeUnit = "Gallons";
			fuelLog.OdometerUnit = "Miles";
			fuelLog.Total = 30;
			fuelLog.ReimbursementFlag = 0;
			fuelLog.Update();

			// A service names a service item: the first one stored, or a new one.
			ServiceItemCollection serviceItems = new ServiceItemCollection(true);
			ServiceItem serviceItem = serviceItems[0];
			if (serviceItem == null)
			{
				serviceItem = new ServiceItem();
				serviceItem.Description = "Oil change";
				serviceItem.ServiceType = ServiceItemType.Maintenance.ToString();
				serviceItem.FrequencyTime = "90";
				serviceItem.FrequencyOdometer = "3000";
				serviceItem.Update();
			}

			ServiceEntry service = new ServiceEntry();
			service.VehicleId = vehicleId;
			service.ServiceItemId = serviceItem.ServiceItemId;
			service.CompletionDate = DateTime.Today;
			service.OdometerReading = 12300;
			service.Update();

			Expense expense = new Expense();
			expense.ServiceId = service.ServiceEntryId;
			expense.ExpenseType = ExpenseType.Labor;
			expense.Description = "Labor";
			expense.UnitOfMeasure = UnitOfMeasureType.Hours;
			expense.Quantity = 1;
			expense.Amount = 45;
			expense.Update();

			FUELLOG fuelTotals = new FUELLOG();
			fuelTotals.GetAggregateData(vehicleId);
			Console.WriteLine(new Vehicle(vehicleId).Description);
			Console.WriteLine("Fuel: cost {0}, volume {1}, distance {2}", fuelTotals.TotalFuelCost(), fuelTotals.TotalVolume(), fuelTotals.TotalOdometerChange());
			Console.WriteLine("Expenses: {0}", new EXPENSE().TotalExpenses(vehicleId));
		}
	}
}
