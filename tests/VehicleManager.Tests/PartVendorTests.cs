/*
 * Checks saving, loading, listing and removing of vendors, contacts and parts, and the link tables
 * between parts and vehicles and between parts and vendors. Each test calls HostDatabase.Open
 * first, so it works on an empty database of its own and row counts see only its rows. The helpers
 * insert an object through its Update call and return it with its new id. Ids sorts the ids of a
 * collection, so comparisons do not depend on the order rows come back in. Saving an existing row
 * is expected to return 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.DataAccess;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// Vendors, their contacts and parts of the business-logic part, with the links between parts,
	/// vendors and vehicles, on a new database.
	/// </summary>
	public class PartVendorTests
	{
		private static Vendor AddVendor(string name)
		{
			// The vendor starts from a blank new row of the data set's first table, and Update
			// inserts it and assigns VendorId.
			Vendor v = new Vendor(new VendorDataSet().Tables[0].NewRow());
			v.CompanyName = name;
			v.Update();
			return v;
		}

		private static Contact AddContact(string name, int vendorId)
		{
			Contact c = new Contact(new ContactDataSet().Tables[0].NewRow());
			c.LastName = name;
			// An id of 0 leaves the contact without a vendor.
			if (vendorId != 0)
				c.VendorId = vendorId;
			c.Update();
			return c;
		}

		private static Part AddPart(string name, string type)
		{
			Part p = new Part();
			p.PartName = name;
			p.PartType = type;
			p.Update();
			return p;
		}

		private static int[] Ids(System.Collections.IEnumerable items)
		{
			List<int> ids = new List<int>();
			foreach (object o in items)
				ids.Add(o is Vendor ? ((Vendor)o).VendorId : ((Contact)o).ContactId);
			ids.Sort();
			return ids.ToArray();
		}

		[Fact]
		public void VendorsAreSavedChangedAndRemoved()
		{
			HostDatabase.Open();
			Vendor acme = AddVendor("Acme");
			Assert.True(acme.VendorId > 0);

			Vendor loaded = new Vendor(acme.VendorId);
			loaded.City = "Springfield";
			Assert.Equal(0, loaded.Update());
			Assert.Equal("Springfield", new Vendor(acme.VendorId).City);
			acme.Notes = "Tyres";
			Assert.Equal(0, acme.Update());
			// Saving an item taken from the list of all vendors also returns 0 and adds no second
			// vendor.
			Assert.Equal(0, new VendorCollection(true)[0].Update());
			Assert.Equal(new[] { acme.VendorId }, Ids(new VendorCollection(true)));
			Assert.Equal("Tyres", new Vendor(acme.VendorId).Notes);

			acme.Remove();
			Assert.Empty(new VendorCollection(true));
		}

		[Fact]
		public void ContactsAreListedAllByIdAndByVendor()
		{
			HostDatabase.Open();
			Vendor acme = AddVendor("Acme");
			Contact ann = AddContact("Ann", acme.VendorId), bob = AddContact("Bob", 0);
			Assert.True(ann.ContactId > 0);

			Assert.Equal(new[] { ann.ContactId, bob.ContactId }, Ids(new ContactCollection(true)));
			// The int constructor selects one contact by its id, and the Vendor constructor
			// selects that vendor's contacts.
			Assert.Equal(new[] { bob.ContactId }, Ids(new ContactCollection(bob.ContactId)));
			Assert.Equal(new[] { ann.ContactId }, Ids(new ContactCollection(acme)));
			Assert.Empty(new ContactCollection(AddVendor("Other")));
			Assert.Throws<ArgumentNullException>(() => new ContactCollection((Vendor)null));

			ContactCollection one = new ContactCollection(ann.ContactId);
			one[0].FirstName = "Anne";
			Assert.Equal(0, one[0].Update());
			bob.Email = "bob@home";
			Assert.Equal(0, bob.Update());
			// There are still two contacts, because the updates changed rows and inserted none.
			Assert.Equal(2, new ContactCollection(true).Count);
			Assert.Equal("Anne", new ContactCollection(ann.ContactId)[0].FirstName);
			ann.Remove();
			Assert.Equal(new[] { bob.ContactId }, Ids(new ContactCollection(true)));
		}

		[Fact]
		public void PartsAreSavedChangedAndRemoved()
		{
			HostDatabase.Open();
			Part p = AddPart("Filter", "Oil");
			Assert.True(p.PartId > 0);

			Part loaded = new Part(p.PartId);
			loaded.Price = 9.5f;
			Assert.Equal(0, loaded.Update());
			Assert.Equal(9.5f, new Part(p.PartId).Price);
			p.PartNumber = "F-12";
			Assert.Equal(0, p.Update());
			Assert.Equal(0, new PartCollection(true)[0].Update());
			// One PART row after three saves shows that only the first save inserted.
			Assert.Equal(1, Convert.ToInt32(HostDatabase.Scalar("SELECT COUNT(*) FROM PART")));
			// The combined text is the name followed by the part number in parentheses.
			Assert.Equal("Filter (F-12)", new Part(p.PartId).PartNameAndNumber);

			p.Remove();
			Assert.Empty(new PartCollection(p.PartId));
		}

		[Fact]
		public void PartsAreLinkedToAndUnlinkedFromAVehicleOnce()
		{
			HostDatabase.Open();
			Vehicle car = VehicleTests.AddVehicle("Ford", "Focus", 0);
			Part p = AddPart("Filter", "Oil");

			p.LinkToVehicle(car);
			// Linking the same vehicle again adds no second VEHICLEPART row, and unlinking twice
			// below does not throw.
			p.LinkToVehicle(car);
			Assert.Equal(1, Convert.ToInt32(HostDatabase.Scalar("SELECT COUNT(*) FROM VEHICLEPART")));
			Assert.Equal(new[] { p.PartId }, VehicleTests.PartIds(new PartCollection(car)));
			p.UnlinkFromVehicle(car);
			p.UnlinkFromVehicle(car);
			Assert.Empty(new PartCollection(car));
			Assert.Throws<ArgumentNullException>(() => p.LinkToVehicle(null));
		}

		[Fact]
		public void TheLastVendorLinkedIsThePreferredVendor()
		{
			HostDatabase.Open();
			Vendor acme = AddVendor("Acme"), best = AddVendor("Best");
			Part p = AddPart("Filter", "Oil");
			// With no vendor linked there is no preferred vendor.
			Assert.Null(p.PreferredVendor);

			p.LinkToVendor(acme);
			p.LinkToVendor(best);
			// Relinking the same vendor keeps two VENDORPART rows and still makes that vendor the
			// preferred one.
			p.LinkToVendor(best);
			Assert.Equal(best, p.PreferredVendor);
			Assert.Equal(new[] { acme.VendorId, best.VendorId }, Ids(p.Vendors));
			Assert.Equal(2, Convert.ToInt32(HostDatabase.Scalar("SELECT COUNT(*) FROM VENDORPART")));

			// Choosing an already linked vendor as preferred and saving returns 0 and leaves a
			// single PART row.
			p.PreferredVendor = acme;
			Assert.Equal(0, p.Update());
			Assert.Equal(acme, p.PreferredVendor);
			Assert.Equal(1, Convert.ToInt32(HostDatabase.Scalar("SELECT COUNT(*) FROM PART")));
			p.UnLinkFromVendor(acme);
			Assert.Equal(new[] { best.VendorId }, Ids(p.Vendors));
			Assert.Throws<ArgumentNullException>(() => p.LinkToVendor(null));
		}

		[Fact]
		public void PartCollectionsByVehicleVendorAndType()
		{
			HostDatabase.Open();
			Vehicle car = VehicleTests.AddVehicle("Ford", "Focus", 0);
			Vendor acme = AddVendor("Acme");
			// The type containing an apostrophe checks that a quote in the filter value still
			// matches.
			Part oil = AddPart("Filter", "Oil"), ring = AddPart("Ring", "O'Ring"), belt = AddPart("Belt", "Oil");
			car.AddPart(oil.PartId);
			car.AddPart(ring.PartId);
			// This part is linked to the vendor only, not to the vehicle.
			belt.LinkToVendor(acme);

			Assert.Equal(new[] { oil.PartId, ring.PartId }, VehicleTests.PartIds(new PartCollection(car)));
			Assert.Equal(new[] { ring.PartId }, VehicleTests.PartIds(new PartCollection(car, "O'Ring")));
			Assert.Equal(new[] { belt.PartId }, VehicleTests.PartIds(new PartCollection(acme)));
			// This lists all parts of one type, whether linked to a vehicle or a vendor. A null
			// type on the next line gives all three parts.
			Assert.Equal(new[] { oil.PartId, belt.PartId }, VehicleTests.PartIds(new PartCollection(true, "Oil")));
			Assert.Equal(3, new PartCollection(true, null).Count);
			// VendorCollection of a part lists the vendors linked to it, and a part with no vendor
			// link gives none.
			Assert.Equal(new[] { acme.VendorId }, Ids(new VendorCollection(belt)));
			Assert.Empty(new VendorCollection(oil));
		}
	}
}
