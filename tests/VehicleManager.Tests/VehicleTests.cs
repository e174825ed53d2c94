/*
 * Checks Vehicle against a new database: saving and removing raise the static VehicleAdded,
 * VehicleUpdated and VehicleRemoved events, Description adds the VIN only when set, MaxOdometer
 * takes the larger of the vehicle's reading and its service readings, and ServiceStatusSummary
 * ranks the vehicle's schedules. AddPart and RemovePart are checked to keep one link per part
 * however often called. The helpers save a 2004 vehicle and a schedule due relative to today.
 */
using System;
using System.Collections.Generic;
using TelreRo.VehicleMaintenance.BusinessLogic;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// Vehicles of the business-logic part: save and remove with their events, the descriptions,
	/// the odometer, the service status and the parts, on a new database.
	/// </summary>
	public class VehicleTests
	{
		internal static Vehicle AddVehicle(string make, string model, float odometer)
		{
			Vehicle v = new Vehicle();
			v.MODELYEAR = 2004;
			v.MAKE = make;
			v.MODEL = model;
			v.ODOMETERREADING = odometer;
			v.Update();
			return v;
		}

		private static void AddSchedule(Vehicle v, int dueInDays, long dueOdometer)
		{
			ServiceSchedule ss = new ServiceSchedule();
			ss.VehicleId = v.VEHICLEID;
			ss.NextDueDate = DateTime.Today.AddDays(dueInDays);
			ss.NextDueOdometer = dueOdometer;
			ss.Update();
		}

		[Fact]
		public void VehiclesAreSavedChangedAndRemovedWithTheirEvents()
		{
			HostDatabase.Open();
			List<string> events = new List<string>();
			// The remove handler formats the sender itself, and the expected list needs that text
			// to be the id, not a vehicle.
			EventHandler added = (s, e) => events.Add("Added " + ((Vehicle)s).VEHICLEID), updated = (s, e) => events.Add("Updated " + ((Vehicle)s).VEHICLEID), removed = (s, e) => events.Add("Removed " + s);
			// The events are static, so the handlers are detached in finally to keep them out of
			// later tests.
			Vehicle.VehicleAdded += added; Vehicle.VehicleUpdated += updated; Vehicle.VehicleRemoved += removed;
			try
			{
				Vehicle v = new Vehicle();
				v.MAKE = "Ford";
				v.MODEL = "Focus";
				int id = v.Update();
				Assert.True(id > 0);
				// VehicleCount counts saved vehicles: 1 here, 0 after the remove.
				Assert.Equal(1, Vehicle.VehicleCount);

				Vehicle loaded = new Vehicle(id);
				loaded.VIN = "1FA";
				loaded.Update();
				Assert.Equal("1FA", new Vehicle(id).VIN);
				loaded.Remove();

				Assert.Equal(new[] { "Added " + id, "Updated " + id, "Removed " + id }, events);
				Assert.Equal(0, Vehicle.VehicleCount);
			}
			finally
			{
				Vehicle.VehicleAdded -= added; Vehicle.VehicleUpdated -= updated; Vehicle.VehicleRemoved -= removed;
			}
		}

		[Fact]
		public void DescriptionShowsTheVinOnlyWhenThereIsOne()
		{
			HostDatabase.Open();
			Vehicle v = AddVehicle("Ford", "Focus", 0);
			Assert.Equal("2004 Ford Focus", new Vehicle(v.VEHICLEID).Description);
			v.VIN = "1FA";
			Assert.Equal("2004 Ford Focus (VIN: 1FA)", v.Description);
		}

		[Fact]
		public void MaxOdometerIsTheLargerOfTheVehicleAndItsServices()
		{
			HostDatabase.Open();
			Vehicle v = AddVehicle("Ford", "Focus", 1000);
			Assert.Equal(1000f, v.MaxOdometer);

			ServiceEntry se = new ServiceEntry();
			se.VehicleId = v.VEHICLEID;
			se.CompletionDate = DateTime.Today;
			se.OdometerReading = 5000;
			se.Update();
			Assert.Equal(5000f, v.MaxOdometer);
			// The new reading is not saved, yet MaxOdometer sees it: 6000 beats the service's
			// 5000.
			v.ODOMETERREADING = 6000;
			Assert.Equal(6000f, v.MaxOdometer);
		}

		[Fact]
		public void ServiceStatusSummaryComesFromTheVehiclesSchedules()
		{
			HostDatabase.Open();
			// Each call saves a new vehicle at 10000 with one schedule and reloads it, so the
			// cases do not affect each other.
			Func<int, long, string> status = (days, odometer) =>
			{
				Vehicle v = AddVehicle("Ford", "Focus", 10000);
				AddSchedule(v, days, odometer);
				return new Vehicle(v.VEHICLEID).ServiceStatusSummary;
			};
			Assert.Equal("UpToDate", new Vehicle(AddVehicle("Ford", "Focus", 10000).VEHICLEID).ServiceStatusSummary);
			// From a reading of 10000: due in 30 days at 20000 is up to date; due in 10 days,
			// today, or only 400 ahead is upcoming; a day late or at 9999 is past due.
			Assert.Equal("UpToDate", status(30, 20000));
			Assert.Equal("Upcoming", status(10, 20000));
			Assert.Equal("Upcoming", status(0, 20000));
			Assert.Equal("Upcoming", status(30, 10400));
			Assert.Equal("PastDue", status(-1, 20000));
			Assert.Equal("PastDue", status(30, 9999));

			Vehicle both = AddVehicle("Ford", "Focus", 10000);
			AddSchedule(both, 5, 20000);
			AddSchedule(both, -5, 20000);
			// With one upcoming and one past-due schedule the summary takes the worse, PastDue.
			Assert.Equal("PastDue", new Vehicle(both.VEHICLEID).ServiceStatusSummary);
		}

		[Fact]
		public void PartsAreAddedToAndRemovedFromAVehicleOnce()
		{
			HostDatabase.Open();
			Vehicle v = AddVehicle("Ford", "Focus", 0);
			Part p = new Part();
			p.PartName = "Filter";
			int id = p.Update();

			// Adding the same part twice links it once, and removing it twice leaves the list
			// empty.
			v.AddPart(id);
			v.AddPart(id);
			Assert.Equal(new[] { id }, PartIds(v.Parts));
			v.RemovePart(id);
			v.RemovePart(id);
			Assert.Empty(v.Parts);
		}

		/// <summary>
		/// Sorted so the comparison does not depend on the collection's order.
		/// </summary>
		internal static int[] PartIds(PartCollection parts)
		{
			List<int> ids = new List<int>();
			foreach (Part p in parts)
				ids.Add(p.PartId);
			ids.Sort();
			return ids.ToArray();
		}
	}
}
