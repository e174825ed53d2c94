/*
 * Tests PART saving and VEHICLEPART linking on a database from HostDatabase.Open. The first test
 * writes the sender into some event texts, so the expected list checks both the order of events
 * and the key each one carries. Linking and unlinking twice shows that each pair raises its event
 * only once. The second test checks the duplicate and missing-name rules on save, and that turning
 * a flag off lets exactly one save through.
 */
using System;
using System.Collections.Generic;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// Parts of the BLL part: their save rules and their links to vehicles, on a new database in Modify mode.
	/// </summary>
	public class BllPartTests
	{
		/// <summary>
		/// Adds the row without saving, so callers can set flags first or expect Save to throw.
		/// </summary>
		private static PART AddPart(string name, string number)
		{
			PART p = new PART();
			p.AddNew();
			p.PARTNAME = name;
			p.PARTNUMBER = number;
			return p;
		}

		[Fact]
		public void PartsAreSavedAndLinkedToAVehicleOnceWithTheirEvents()
		{
			HostDatabase.Open();
			List<string> events = new List<string>();
			// PartAdded and PartDeleted are expected to send the part key as sender, and
			// PartUnlinkedFromVehicle the vehicle key.
			EventHandler pa = (s, e) => events.Add("PartAdded " + s), pu = (s, e) => events.Add("PartUpdated"), pd = (s, e) => events.Add("PartDeleted " + s);
			EventHandler linked = (s, e) => events.Add("Linked"), unlinked = (s, e) => events.Add("Unlinked " + s);
			PART.PartAdded += pa; PART.PartUpdated += pu; PART.PartDeleted += pd;
			VEHICLEPART.PartLinkedToVehicle += linked; VEHICLEPART.PartUnlinkedFromVehicle += unlinked;
			try
			{
				VENDOR v = new VENDOR();
				v.AddNew();
				v.COMPANYNAME = "Acme";
				v.Save();
				PART p = AddPart("Filter", "A1");
				p.NULLABLEVENDOR_ID = v.VENDORID;
				p.Save();
				int id = p.PARTID;
				p.PRICE = 9.5f;
				p.Save();
				VEHICLE car = new VEHICLE();
				car.AddNew();
				car.MODEL = "Van";
				car.Save();

				// The second link of the same pair is expected to be ignored: one Linked event and
				// one row in VEHICLEPARTSVIEW.
				VEHICLEPART.LinkPartToVehicle(id, car.VEHICLEID);
				VEHICLEPART.LinkPartToVehicle(id, car.VEHICLEID);
				PARTSVIEW parts = new PARTSVIEW();
				parts.LoadAll();
				Assert.Equal(v.VENDORID, parts.NULLABLEVENDOR_ID);
				VEHICLEPARTSVIEW linkedParts = new VEHICLEPARTSVIEW();
				linkedParts.Query.Load();
				Assert.Equal(1, linkedParts.RowCount);
				Assert.Equal(v.VENDORID, linkedParts.NULLABLEVENDOR_ID);

				// Unlinking twice raises Unlinked once, with the vehicle key as sender.
				VEHICLEPART.UnlinkPartFromVehicle(id, car.VEHICLEID);
				VEHICLEPART.UnlinkPartFromVehicle(id, car.VEHICLEID);
				linkedParts.Query.Load();
				Assert.Equal(0, linkedParts.RowCount);
				p.MarkAsDeleted();
				p.Save();
				Assert.Equal(new[] { "PartAdded " + id, "PartUpdated", "Linked", "Unlinked " + car.VEHICLEID, "PartDeleted " + id }, events);
				parts.LoadAll();
				Assert.Equal(0, parts.RowCount);
			}
			finally
			{
				PART.PartAdded -= pa; PART.PartUpdated -= pu; PART.PartDeleted -= pd;
				VEHICLEPART.PartLinkedToVehicle -= linked; VEHICLEPART.PartUnlinkedFromVehicle -= unlinked;
			}
		}

		[Fact]
		public void DuplicateAndNamelessPartsAreRefusedUnlessTheirFlagIsOffForOneSave()
		{
			HostDatabase.Open();
			PART filter = AddPart("Filter", "A1");
			filter.Save();
			// Saving a part again with its own name and number does not count as a duplicate.
			filter.NOTES = "its own number is no duplicate";
			filter.Save();

			Assert.Throws<DuplicatePartNameAndNumberException>(() => AddPart("Filter", "A1").Save());
			Assert.Throws<DuplicatePartNumberException>(() => AddPart("Pump", "A1").Save());
			Assert.Throws<MissingPartNameException>(() => AddPart("", "B2").Save());
			// An empty number is accepted once, but a second Gasket with an empty number is
			// refused as a duplicate pair.
			AddPart("Gasket", "").Save();
			Assert.Throws<DuplicatePartNameAndNumberException>(() => AddPart("Gasket", "").Save());

			PART p = AddPart("Filter", "A1");
			// Each flag turned off lets one save through; the later attempts on this same entity
			// throw again, so the flags are expected to be back on after that save.
			p.ThrowErrorOnDuplicatePartNameAndNumber = false;
			p.Save();
			p.AddNew();
			p.PARTNAME = "Pump";
			p.PARTNUMBER = "A1";
			p.ThrowErrorOnDuplicatePartNumber = false;
			p.Save();
			p.AddNew();
			p.PARTNUMBER = "C3";
			p.ThrowErrorOnMissingPartName = false;
			p.Save();

			p.AddNew();
			p.PARTNAME = "Filter";
			p.PARTNUMBER = "A1";
			Assert.Throws<DuplicatePartNameAndNumberException>(() => p.Save());
			p.PARTNAME = "Hose";
			Assert.Throws<DuplicatePartNumberException>(() => p.Save());
			p.PARTNAME = "";
			p.PARTNUMBER = "D4";
			Assert.Throws<MissingPartNameException>(() => p.Save());
			// Five rows: Filter A1, Gasket, and the three saved with a flag off; none of the
			// refused saves stored a row.
			Assert.Equal(5, Convert.ToInt32(HostDatabase.Scalar("SELECT COUNT(*) FROM PART")));
		}
	}
}
