using System;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// A vendor
	/// </summary>
	public class Vendor : IDisposable
	{
		#region Private members
		private VendorDataSet vendordataset;
		private DataRow vendordatarow;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a Vendor instance
		/// </summary>
		/// <param name="vendorId">The vendorid of the vendor to load</param>
		public Vendor(int vendorId)
		{
			// Throws IndexOutOfRangeException when no vendor has this id.
			vendordataset = new VendorDataSet(vendorId, "VendorId");
			vendordatarow = vendordataset.Tables[0].Rows[0];
		}

		/// <summary>
		/// Constructs a Vendor instance
		/// </summary>
		/// <param name="vendorDataRow">DataRow containing vendor information</param>
		public Vendor(DataRow vendorDataRow)
		{
			// The row is used as is, so property setters write straight into the caller's row.
			vendordatarow = vendorDataRow;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the vendor id of the vendor instance
		/// </summary>
		public int VendorId
		{
			get
			{
				// A DBNull field gives an empty string, so an unsaved vendor reads as 0.
				if(vendordatarow["VendorId"].ToString().Length > 0)
				{
					return Convert.ToInt32(vendordatarow["VendorId"].ToString(), CultureInfo.CurrentCulture);
				}
				else
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// Gets or sets the company name of the vendor instance
		/// </summary>
		public string CompanyName
		{
			get
			{
				return vendordatarow["CompanyName"].ToString();
			}
			set
			{
				vendordatarow["CompanyName"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the first street address line of the vendor instance
		/// </summary>
		public string StreetAddress1
		{
			get
			{
				return vendordatarow["StreetAddress1"].ToString();
			}
			set
			{
				vendordatarow["StreetAddress1"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the second street address line of the vendor instance
		/// </summary>
		public string StreetAddress2
		{
			get
			{
				return vendordatarow["StreetAddress2"].ToString();
			}
			set
			{
				vendordatarow["StreetAddress2"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the city of the vendor instance
		/// </summary>
		public string City
		{
			get
			{
				return vendordatarow["City"].ToString();
			}
			set
			{
				vendordatarow["City"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the state of the vendor instance
		/// </summary>
		public string State
		{
			get
			{
				return vendordatarow["State"].ToString();
			}
			set
			{
				vendordatarow["State"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the postal code of the vendor instance
		/// </summary>
		public string PostalCode
		{
			get
			{
				return vendordatarow["PostalCode"].ToString();
			}
			set
			{
				vendordatarow["PostalCode"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the phone number of the vendor instance
		/// </summary>
		public string PhoneNumber
		{
			get
			{
				return vendordatarow["PhoneNumber"].ToString();
			}
			set
			{
				vendordatarow["PhoneNumber"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the web site of the vendor instance
		/// </summary>
		public string WebSite
		{
			get
			{
				return vendordatarow["WebSite"].ToString();
			}
			set
			{
				vendordatarow["WebSite"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the notes of the vendor instance
		/// </summary>
		public string Notes
		{
			get
			{
				return vendordatarow["Notes"].ToString();
			}
			set
			{
				vendordatarow["Notes"] = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Converts the vendor to a DataRow
		/// </summary>
		public DataRow ToDataRow()
		{
			return vendordatarow;
		}

		/// <summary>
		/// Saves the vendor
		/// </summary>
		public int Update()
		{
			// The data set inserts every row that is not Modified, so a saved vendor is marked
			// Modified, and a new one joins its table once inserted, with the id that comes back.
			if(VendorId != 0 && vendordatarow.RowState == DataRowState.Unchanged) vendordatarow.SetModified();
			int ret = VendorDataSet.Update(ToDataRow());
			if(ret != 0)
			{
				vendordatarow["VendorId"] = ret;
				if(vendordatarow.RowState == DataRowState.Detached) vendordatarow.Table.Rows.Add(vendordatarow);
				vendordatarow.AcceptChanges();
			}
			return ret;
		}

		/// <summary>
		/// Removes the vendor
		/// </summary>
		public void Remove()
		{
			VendorDataSet.Remove(ToDataRow());
		}
		#endregion

		#region Object overrides
		/// <summary>
		/// Determines whether the object instance is equal to the current vendor
		/// </summary>
		/// <param name="obj">The object to compare the vendor with</param>
		/// <returns>Whether or not the vendor and object are equal</returns>
		public override bool Equals(object obj)
		{
			// Vendors are equal when their VendorId values match; any other type gives false.
			Vendor compareTo = obj as Vendor;
			if(compareTo != null)
			{
				return this.VendorId.Equals(compareTo.VendorId);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the hash code of the vendor instance
		/// </summary>
		/// <returns>Hashcode of the vendor instance</returns>
		public override int GetHashCode()
		{
			return this.VendorId.GetHashCode();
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
			// Only Vendor(int) creates a data set; a vendor built on a caller's row has none.
			if(disposing && vendordataset != null)
			{
				vendordataset.Dispose();
			}
		}
		#endregion
	}
}
