/*
 * Exercises the BLL entities against a database that HostDatabase.Open prepares for each test:
 * vendors and contacts with their joined view, MaxID on empty tables, a save that mixes a deletion
 * with an insertion, personnel with their status events and the drivers of vehicles, and pick-list
 * values. Each test records event names into the events list through handlers made by Log, then
 * asserts the exact sequence of events. This checks both which events fire and the order in which
 * they fire.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// Contacts, vendors, personnel and pick lists of the BLL part, saved and loaded on a new database
	/// in Modify mode. Their events are static, so each test unhooks its handlers.
	/// </summary>
	public class BllEntityTests
	{
		/// <summary>
		/// Per instance, so every test starts with an empty list, because xUnit creates a new class
		/// instance for each test.
		/// </summary>
		private readonly List<string> events = new List<string>();

		private EventHandler Log(string name)
		{
			// Each call returns a new delegate, so a test keeps it in a variable and later removes
			// that same instance.
			return (s, e) => events.Add(name);
		}

		[Fact]
		public void ContactsAndVendorsAreAddedUpdatedAndDeletedWithTheirEvents()
		{
			HostDatabase.Open();
			EventHandler va = Log("VendorAdded"), vu = Log("VendorUpdated"), vd = Log("VendorDeleted");
			EventHandler ca = Log("ContactAdded"), cu = Log("ContactUpdated"), cd = Log("ContactDeleted");
			VENDOR.VendorAdded += va; VENDOR.VendorUpdated += vu; VENDOR.VendorDeleted += vd;
			CONTACT.ContactAdded += ca; CONTACT.ContactUpdated += cu; CONTACT.ContactDeleted += cd;
			try
			{
				VENDOR v = new VENDOR();
				v.AddNew();
				v.COMPANYNAME = "Acme";
				v.Save();
				CONTACT c = new CONTACT();
				c.AddNew();
				c.LASTNAME = "Smith";
				// Uses the key the vendor holds after its Save; the MaxID asserts then expect each
				// new row to carry the highest key of its table.
				c.NULLABLEVENDOR_ID = v.VENDORID;
				c.Save();
				Assert.Equal(v.VENDORID, VENDOR.MaxID);
				Assert.Equal(c.CONTACTID, CONTACT.MaxID);

				CONTACTVIEW view = new CONTACTVIEW();
				// The asserts expect the view row to carry the contact's vendor key and that
				// vendor's COMPANYNAME.
				view.Query.Load();
				Assert.Equal(v.VENDORID, view.NULLABLEVENDOR_ID);
				Assert.Equal("Acme", view.DefaultView[0]["COMPANYNAME"]);

				v.COMPANYNAME = "Acme Ltd";
				v.Save();
				// DBNull.Value clears the link; reading it back, on the entity and on the reloaded
				// view, is expected to give null.
				c.NULLABLEVENDOR_ID = DBNull.Value;
				c.Save();
				Assert.Null(c.NULLABLEVENDOR_ID);
				view.Query.Load();
				Assert.Null(view.NULLABLEVENDOR_ID);

				c.MarkAsDeleted();
				c.Save();
				v.MarkAsDeleted();
				v.Save();
				// One event per Save, in save order: add vendor, add contact, update vendor,
				// update contact, delete contact, delete vendor.
				Assert.Equal(new[] { "VendorAdded", "ContactAdded", "VendorUpdated", "ContactUpdated", "ContactDeleted", "VendorDeleted" }, events);
				Assert.Equal(0, Convert.ToInt32(HostDatabase.Scalar("SELECT COUNT(*) FROM CONTACT")));
				Assert.Equal(0, Convert.ToInt32(HostDatabase.Scalar("SELECT COUNT(*) FROM VENDOR")));
			}
			finally
			{
				VENDOR.VendorAdded -= va; VENDOR.VendorUpdated -= vu; VENDOR.VendorDeleted -= vd;
				CONTACT.ContactAdded -= ca; CONTACT.ContactUpdated -= cu; CONTACT.ContactDeleted -= cd;
			}
		}

		[Fact]
		public void MaxIDOfAnEmptyTableIsZero()
		{
			HostDatabase.Open();

			// On empty tables MaxID is expected to be 0, not null or an error; it is static on
			// CONTACT and VENDOR but an instance member on PERSONNEL.
			Assert.Equal(0, CONTACT.MaxID);
			Assert.Equal(0, VENDOR.MaxID);
			Assert.Equal(0, new PERSONNEL().MaxID);
		}

		[Fact]
		public void AMixedSaveStoresEveryRowAndAnnouncesOnlyTheDeletion()
		{
			HostDatabase.Open();
			CONTACT c = new CONTACT();
			c.AddNew();
			c.LASTNAME = "Old";
			c.Save();
			// The deletion and the new row sit in the same entity, so the one Save below carries
			// both changes.
			c.MarkAsDeleted();
			c.AddNew();
			c.LASTNAME = "New";
			EventHandler ca = Log("ContactAdded"), cd = Log("ContactDeleted");
			CONTACT.ContactAdded += ca; CONTACT.ContactDeleted += cd;
			try
			{
				c.Save();
			}
			finally
			{
				CONTACT.ContactAdded -= ca; CONTACT.ContactDeleted -= cd;
			}

			// Only the deletion is announced; ContactAdded is expected not to fire, yet the LIST
			// query shows the new row stored and the old one gone.
			Assert.Equal(new[] { "ContactDeleted" }, events);
			Assert.Equal("New", HostDatabase.Scalar("SELECT LIST(LASTNAME) FROM CONTACT"));
		}

		[Fact]
		public void PersonnelAreAddedUpdatedSetInactiveAndDeletedAndDriveVehicles()
		{
			HostDatabase.Open();
			EventHandler pa = Log("PersonAdded"), pu = Log("PersonUpdated"), pd = Log("PersonDeleted"), pi = Log("PersonSetInactive");
			PERSONNEL.PersonAdded += pa; PERSONNEL.PersonUpdated += pu; PERSONNEL.PersonDeleted += pd; PERSONNEL.PersonSetInactive += pi;
			try
			{
				PERSONNEL p = new PERSONNEL();
				// Called before and after LoadAll; Ann's row later reads Active, 1 and 0 for
				// status, driver and technician flags, none of which is set here.
				p.SetColumnDefaults();
				p.LoadAll();
				p.SetColumnDefaults();
				p.AddNew();
				p.FIRSTNAME = "Ann";
				p.LASTNAME = "Lee";
				p.Save();
				p.AddNew();
				p.FIRSTNAME = "Bob";
				p.Save();
				// Bob's row stays current, so the status changes and the final deletion below all
				// act on it.
				int bob = p.PERSONNELID;
				// Saving Inactive is expected to raise PersonUpdated then PersonSetInactive;
				// saving Active raises PersonUpdated only.
				p.EMPLOYMENTSTATUS = "Inactive";
				p.Save();
				Assert.IsType<DateTime>(HostDatabase.Scalar("SELECT DATECREATED FROM PERSONNEL WHERE PERSONNELID = " + bob));
				p.EMPLOYMENTSTATUS = "Active";
				p.Save();
				p.EMPLOYMENTSTATUS = "Inactive";
				p.Save();
				// Two adds, then updated plus set-inactive, updated back to Active, updated plus
				// set-inactive again: seven events.
				Assert.Equal(new[] { "PersonAdded", "PersonAdded", "PersonUpdated", "PersonSetInactive", "PersonUpdated", "PersonUpdated", "PersonSetInactive" }, events);
				Assert.Equal("Active,1,0", HostDatabase.Scalar("SELECT EMPLOYMENTSTATUS || ',' || ISDRIVER || ',' || ISTECHNICIAN FROM PERSONNEL WHERE FIRSTNAME = 'Ann'"));

				PERSONNELVIEW active = new PERSONNELVIEW();
				Assert.True(active.LoadActive());
				Assert.Equal(1, active.RowCount);
				PersonItem ann = active.PersonItem;
				Assert.Equal("Lee, Ann", ann.DisplayName);
				// An entity with no loaded row gives a PersonItem whose PersonnelID is -1.
				Assert.Equal(-1, new PERSONNELVIEW().PersonItem.PersonnelID);

				VEHICLE car = new VEHICLE();
				car.AddNew();
				car.MODEL = "Driven";
				car.PERSONNEL_ID = ann.PersonnelID;
				// Both vehicles go in with one Save; afterwards the current row is Parked, which
				// has no driver, so DriverOperator is empty until Rewind makes Driven current
				// again.
				car.AddNew();
				car.MODEL = "Parked";
				car.Save();
				Assert.Equal(0, car.DriverOperator.RowCount);
				car.Rewind();
				Assert.Equal(ann, car.DriverOperator.PersonItem);
				VEHICLEDRIVERVIEW drivers = new VEHICLEDRIVERVIEW();
				drivers.LoadAll();
				// The filter narrows the view to the Driven row, so DriverOperator reads Ann.
				drivers.Filter = "MODEL = 'Driven'";
				Assert.Equal(ann, drivers.DriverOperator.PersonItem);

				// Cleared so that only the event of the deletion is checked.
				events.Clear();
				p.MarkAsDeleted();
				p.Save();
				Assert.Equal(new[] { "PersonDeleted" }, events);
				// A null scalar means Bob's row no longer exists.
				Assert.Null(HostDatabase.Scalar("SELECT PERSONNELID FROM PERSONNEL WHERE PERSONNELID = " + bob));
			}
			finally
			{
				PERSONNEL.PersonAdded -= pa; PERSONNEL.PersonUpdated -= pu; PERSONNEL.PersonDeleted -= pd; PERSONNEL.PersonSetInactive -= pi;
			}
		}

		[Fact]
		public void PickListValuesLoadByListAndSavesRaiseTheEventOfTheValuesList()
		{
			HostDatabase.Open();
			EventHandler b = Log("BrandChanged"), g = Log("FuelGradeChanged"), s = Log("StateProvinceChanged");
			PickListValues.BrandChanged += b; PickListValues.FuelGradeChanged += g; PickListValues.StateProvinceChanged += s;
			try
			{
				PickListValues values = new PickListValues();
				// One value per list; the cast stores the enum number as PickList_ID, and each
				// Save raises its own list's event, giving the first three events.
				foreach (PickListModel list in new[] { PickListModel.StateProvinces, PickListModel.FuelBrands, PickListModel.FuelGrades })
				{
					values.AddNew();
					values.PickList_ID = (int)list;
					values.DisplayText = list.ToString();
					values.Save();
				}

				// Each Load method selects only the values of its own list, so each one finds the
				// single row added for that list.
				values.LoadFuelBrands();
				Assert.Equal(1, values.RowCount);
				Assert.Equal("FuelBrands", values.PickListItem.DisplayText);
				values.LoadFuelGrades();
				Assert.Equal("FuelGrades", values.DisplayText);
				values.LoadStatesProvinces();
				Assert.Equal(1, values.RowCount);
				Assert.Equal(new PickListItem(values.PickListValueID, null), values.PickListItem);
				values.MarkAsDeleted();
				values.Save();
				values.LoadStatesProvinces();
				// After the only state value is deleted, the load finds nothing and PickListItem
				// reports key -1.
				Assert.Equal(-1, values.PickListItem.PickListValueID);
				// The deletion of the state value raises StateProvinceChanged again as the fourth
				// event.
				Assert.Equal(new[] { "StateProvinceChanged", "BrandChanged", "FuelGradeChanged", "StateProvinceChanged" }, events);
			}
			finally
			{
				PickListValues.BrandChanged -= b; PickListValues.FuelGradeChanged -= g; PickListValues.StateProvinceChanged -= s;
			}
		}
	}
}
