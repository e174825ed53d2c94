using System;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// A part
	/// </summary>
	public class Part : IDisposable
{
		#region Private members
	/// <summary>
	/// Static, so every Part shares one data set. The parameterless constructor creates it once,
	/// and Part(int) replaces it.
	/// </summary>
	private static TelreRo.VehicleMaintenance.DataAccess.PartDataSet partdataset;
	private System.Data.DataRow partdatarow;
	private Vendor preferredvendor;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a Part instance
		/// </summary>
	public Part()
	{
		if (partdataset == null)
		{
			partdataset = new PartDataSet();
		}
		// The new row is detached and is not in the table until it is saved.
		partdatarow = partdataset.Tables[0].NewRow();
	}

		/// <summary>
		/// Constructs a Part instance
		/// </summary>
		/// <param name="partId">The partid of the part to load</param>
	public Part(int partId)
	{
		// Throws IndexOutOfRangeException when no part has this id.
		partdataset = new PartDataSet(partId, "PartId");
		partdatarow = partdataset.Tables[0].Rows[0];
	}

		/// <summary>
		/// Constructs a Part instance
		/// </summary>
		/// <param name="partDataRow">DataRow containing part information</param>
	public Part(DataRow partDataRow)
	{
		// The row is used as is, so property setters write straight into the caller's row.
		partdatarow = partDataRow;
	}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the part id of the part instance
		/// </summary>
	public int PartId
	{
		get
		{
			// A DBNull field gives an empty string, so an unsaved part reads as 0.
			if(partdatarow["PartId"].ToString().Length > 0)
			{
				// Parsed with the current culture, not the invariant one.
				return Convert.ToInt32(partdatarow["PartId"].ToString(), CultureInfo.CurrentCulture);
			}
			else
			{
				return 0;
			}
		}
		set
		{
			partdatarow["PartId"] = value;
		}
	}
		
		/// <summary>
		/// Gets or sets the quantity of the part instance
		/// </summary>
	public int Quantity
	{
		get
		{
			if (partdatarow["Quantity"].ToString().Length > 0)
			{
				return Convert.ToInt32(partdatarow["Quantity"].ToString(), CultureInfo.CurrentCulture);
			}
			else
			{
				return 0;
			}
		}
		set
		{
			partdatarow["Quantity"] = value;
		}
	}
		
		/// <summary>
		/// Gets or sets the name of the part instance
		/// </summary>
	public string PartName
	{
		get
		{
			return partdatarow["PartName"].ToString();
		}
		set
		{
			partdatarow["PartName"] = value;
		}
	}
		
		/// <summary>
		/// Gets or sets the number of the part instance
		/// </summary>
	public string PartNumber
	{
		get
		{
			return partdatarow["PartNumber"].ToString();
		}
		set
		{
			partdatarow["PartNumber"] = value;
		}
	}
		
		/// <summary>
		/// Gets the name and number of the part instance
		/// </summary>
	public string PartNameAndNumber
	{
		get
		{
			string ret = PartName;
			// For example, "Filter" with number "F-12" gives "Filter (F-12)". With no number, only
			// the name is returned.
			if(PartNumber.Length > 0)
			{
				ret = ret + " (" + PartNumber + ")";
			}
			return ret;
		}
	}

		/// <summary>
		/// Gets or sets the price of the part instance
		/// </summary>
	public float Price
	{
		get
		{
			string price = partdatarow["Price"].ToString();
			if(price.Length > 0)
			{
				return Convert.ToSingle(price, CultureInfo.CurrentCulture);
			}
			else
			{
				// NaN marks a missing price. Test it with float.IsNaN, because NaN never equals
				// itself.
				return Single.NaN;
			}
		}
		set
		{
			partdatarow["Price"] = value;
		}
	}
		
		/// <summary>
		/// Gets or sets the manufacturer of the part instance
		/// </summary>
	public string Manufacturer
	{
		get
		{
			return partdatarow["Manufacturer"].ToString();
		}
		set
		{
			partdatarow["Manufacturer"] = value;
		}
	}
		
		/// <summary>
		/// Gets or sets the type of the part instance
		/// </summary>
	public string PartType
	{
		get
		{
			return partdatarow["PartType"].ToString();
		}
		set
		{
			partdatarow["PartType"] = value;
		}
	}
		
		/// <summary>
		/// Gets or sets the notes of the part instance
		/// </summary>
	public string Notes
	{
		get
		{
			return partdatarow["Notes"].ToString();
		}
		set
		{
			partdatarow["Notes"] = value;
		}
	}
		
		/// <summary>
		/// Gets the vendors that sell this part
		/// </summary>
	public VendorCollection Vendors
	{
		get
		{
			// Each read runs a new query and builds a new disposable collection.
			return new VendorCollection(this);
		}
	}
		
		/// <summary>
		/// Gets or sets the preferred vendor that sells this part
		/// </summary>
	public Vendor PreferredVendor
	{
		get
		{
			// Reads the stored link every time. Zero means no preferred vendor is recorded.
			int vendorId = VendorDataSet.GetPreferredVendor(PartId);
			if(vendorId == 0)
			{
				return null;
			}
			else
			{
				return new Vendor(vendorId);
			}
		}
		set
		{
			// Held until Update, which links the part to this vendor.
			preferredvendor = value;
		}
	}
		#endregion

		#region Methods
		/// <summary>
		/// Converts the part to a DataRow
		/// </summary>
		public DataRow ToDataRow()
	{
		return partdatarow;
	}

		/// <summary>
		/// Saves the part
		/// </summary>
	public int Update()
	{
		if (partdataset == null)
		{
			partdataset = new PartDataSet();
			DataRow datarow = partdataset.Tables[0].NewRow();
			foreach(DataColumn dc in datarow.Table.Columns)
			{
				datarow[dc.ColumnName] = partdatarow[dc.ColumnName];
			}
		}
		// A non-zero result is stored as the part's id, so later links use the saved id. A result
		// of zero leaves PartId unchanged. The data set inserts every row that is not Modified, so
		// a saved part is marked Modified, and a new one joins its table once inserted.
		if(PartId != 0 && partdatarow.RowState == DataRowState.Unchanged) partdatarow.SetModified();
		int ret = PartDataSet.Update(ToDataRow());
		if(ret != 0)
		{
			partdatarow["PartId"] = ret;
			if(partdatarow.RowState == DataRowState.Detached) partdatarow.Table.Rows.Add(partdatarow);
			partdatarow.AcceptChanges();
		}
		// Done after the id is written back, so the link uses the saved part's id.
		if(preferredvendor != null)
		{
			LinkToVendor(preferredvendor);
		}
		return ret;
	}
		
	/// <summary>
	/// Removes the part
	/// </summary>
	public void Remove()
	{
		PartDataSet.Remove(ToDataRow());
	}

	/// <summary>
	/// Links the part to a Vehicle
	/// </summary>
	/// <param name="vehicle">The vehicle to link to</param>
	public void LinkToVehicle(BusinessLogic.Vehicle vehicle)
	{
		if(vehicle == null)
		{
			throw new ArgumentNullException("vehicle");
		}
		// Checking membership first avoids a duplicate link. Contains relies on Equals, which
		// compares PartId.
		PartCollection parts = new PartCollection(vehicle);
		if(!parts.Contains(this))
		{
			PartDataSet.LinkToVehicle(vehicle.VEHICLEID, PartId);
		}
	}

		/// <summary>
		/// Disconnects the part from a vehicle
		/// </summary>
		/// <param name="vehicle">The vehicle to disconnect from</param>
	public void UnlinkFromVehicle(BusinessLogic.Vehicle vehicle)
	{
		if (vehicle == null)
		{
			throw new ArgumentNullException("vehicle");
		}
		PartCollection parts = new PartCollection(vehicle);
		if(parts.Contains(this))
		{
			PartDataSet.UnlinkFromVehicle(vehicle.VEHICLEID, PartId);
		}
	}

		/// <summary>
		/// Links the part to a vendor
		/// </summary>
		/// <param name="vendor">The vendor to link to</param>
	public void LinkToVendor(Vendor vendor)
	{
		if(vendor == null)
		{
			throw new ArgumentNullException("vendor");
		}
		PartDataSet.LinkToVendor(vendor.VendorId, this.PartId, true);
	}

		/// <summary>
		/// Disconnects the part from a vendor
		/// </summary>
		/// <param name="vendor">The vendor to disconnect from</param>
	public void UnLinkFromVendor (Vendor vendor)
	{
		if (vendor == null)
		{
			throw new ArgumentNullException("vendor");
		}
		PartDataSet.UnLinkFromVendor(vendor.VendorId, PartId);
	}
		#endregion

		#region Object overrides
		/// <summary>
		/// Determines whether the object instance is equal to the current part
		/// </summary>
		/// <param name="obj">The object to compare the part with</param>
		/// <returns>Whether or not the part and object are equal</returns>
	public override bool Equals(object obj)
	{
		try
		{
			Part compareTo = (Part) obj;
			if(obj != null)
			{
				// Parts are equal when their PartId values match. Two unsaved parts both have 0
				// and so compare equal.
				return this.PartId.Equals(compareTo.PartId);
			}
			else
			{
				return false;
			}
		}
		catch (InvalidCastException)
		{
			return false;
		}
	}
		
		/// <summary>
		/// Returns the hash code of the part instance
		/// </summary>
		/// <returns>Hashcode of the part instance</returns>
	public override int GetHashCode()
	{
		// This matches Equals. The hash changes when Update assigns an id, so don't keep an
		// unsaved part in a hashed set across a save.
		return this.PartId.GetHashCode();
	}
		#endregion
		#region IDisposable Members

	/// <summary>
	/// Disposes the data set
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Protected safe-dispose function
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
		if(disposing && partdataset != null)
		{
			partdataset.Dispose();
		}
	}

	/// <summary>
	/// Finalizer
	/// </summary>
	~Part()
	{
		// False means the finalizer leaves the managed data set alone.
		Dispose(false);
	}
		#endregion
}
}
