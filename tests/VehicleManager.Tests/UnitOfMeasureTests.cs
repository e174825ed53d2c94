/*
 * Checks that each unit type, Volume and Odometer, has exactly one default after each change, that
 * the static default properties follow it, and that a second application domain, whose statics
 * start empty, reads the same choice from the database. Describe reduces a collection to sorted
 * names with the default starred, so the checks do not depend on order.
 */
using System;
using System.Collections.Generic;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.DataAccess;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// Units of measure of the business-logic part on a new database, which holds the seeded units.
	/// </summary>
	public class UnitOfMeasureTests
	{
		/// <summary>
		/// Stars the default and sorts the names so the comparison does not depend on the
		/// collection's order.
		/// </summary>
		private static string Describe(UnitOfMeasureCollection units)
		{
			List<string> names = new List<string>();
			foreach (UnitOfMeasure u in units)
				names.Add(u.Description + (u.Default ? "*" : ""));
			names.Sort();
			return string.Join(",", names.ToArray());
		}

		/// <summary>
		/// A newly started program on the database, in an application domain of its own.
		/// </summary>
		public class NewProgram : MarshalByRefObject
		{
			/// <summary>
			/// Runs in the new domain, so the defaults it returns come from stored data;
			/// MarshalByRefObject lets the test call it across the domain boundary.
			/// </summary>
			public string DefaultUnits(string dbPath)
			{
				VehicleMaintenanceDataAccessBase.DatabasePath = dbPath;
				VehicleMaintenanceDataAccessBase.dbType = DatabaseType.FirebirdEmbedded;
				return UnitOfMeasure.DefaultVolumeUnit.Description + "," + UnitOfMeasure.DefaultOdometerUnit.Description;
			}
		}

		[Fact]
		public void SetAsDefaultMakesAUnitTheOnlyDefaultOfItsType()
		{
			string path = HostDatabase.Open();
			UnitOfMeasureCollection volume = new UnitOfMeasureCollection("Volume");
			Assert.Equal("Gallons*,Liters", Describe(volume));
			Assert.Equal("Kilometers,Miles*", Describe(new UnitOfMeasureCollection("Odometer")));
			Assert.Equal(4, new UnitOfMeasureCollection(true).Count);

			UnitOfMeasure liters = volume[0].Description == "Liters" ? volume[0] : volume[1];
			liters.SetAsDefault();
			Assert.Equal("Gallons,Liters*", Describe(new UnitOfMeasureCollection("Volume")));
			Assert.Equal("Kilometers,Miles*", Describe(new UnitOfMeasureCollection("Odometer")));
			// DefaultVolumeUnit returns the very object SetAsDefault was called on.
			Assert.Same(liters, UnitOfMeasure.DefaultVolumeUnit);

			// Setting the odometer default through the collection leaves Liters as volume default;
			// RefreshDefaultUnits is called before the static properties are read.
			volume.SetUnitOfMeasureDefault("Odometer", "Kilometers");
			UnitOfMeasure.RefreshDefaultUnits();
			Assert.Equal("Kilometers", UnitOfMeasure.DefaultOdometerUnit.Description);
			Assert.Equal("Liters", UnitOfMeasure.DefaultVolumeUnit.Description);

			AppDomain domain = AppDomain.CreateDomain("restart", null, AppDomain.CurrentDomain.SetupInformation);
			try
			{
				NewProgram program = (NewProgram)domain.CreateInstanceAndUnwrap(typeof(NewProgram).Assembly.FullName, typeof(NewProgram).FullName);
				Assert.Equal("Liters,Kilometers", program.DefaultUnits(path));
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}
	}
}
