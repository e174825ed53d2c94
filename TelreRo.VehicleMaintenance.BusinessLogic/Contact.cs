using System;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// A contact, possibly working for a vendor
	/// </summary>
	public class Contact
	{
		#region Private members
		private DataRow contactdatarow;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a Contact instance
		/// </summary>
		/// <param name="contactDataRow">DataRow containing contact information</param>
		public Contact(DataRow contactDataRow)
		{
			// The row is used as is, so property setters write straight into the caller's row.
			contactdatarow = contactDataRow;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the contact id of the contact instance
		/// </summary>
		public int ContactId
		{
			get
			{
				// A DBNull field gives an empty string, so an unsaved contact reads as 0.
				if(contactdatarow["ContactId"].ToString().Length > 0)
				{
					return Convert.ToInt32(contactdatarow["ContactId"].ToString(), CultureInfo.CurrentCulture);
				}
				else
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// Gets or sets the first name of the contact instance
		/// </summary>
		public string FirstName
		{
			get
			{
				return contactdatarow["FirstName"].ToString();
			}
			set
			{
				contactdatarow["FirstName"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the middle name of the contact instance
		/// </summary>
		public string MiddleName
		{
			get
			{
				return contactdatarow["MiddleName"].ToString();
			}
			set
			{
				contactdatarow["MiddleName"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the last name of the contact instance
		/// </summary>
		public string LastName
		{
			get
			{
				return contactdatarow["LastName"].ToString();
			}
			set
			{
				contactdatarow["LastName"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the id of the vendor of the contact instance
		/// </summary>
		public int VendorId
		{
			get
			{
				// A contact without a vendor reads as 0.
				if(contactdatarow["Vendor_ID"].ToString().Length > 0)
				{
					return Convert.ToInt32(contactdatarow["Vendor_ID"].ToString(), CultureInfo.CurrentCulture);
				}
				else
				{
					return 0;
				}
			}
			set
			{
				contactdatarow["Vendor_ID"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the business phone of the contact instance
		/// </summary>
		public string BusinessPhone
		{
			get
			{
				return contactdatarow["BusinessPhone"].ToString();
			}
			set
			{
				contactdatarow["BusinessPhone"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the mobile phone of the contact instance
		/// </summary>
		public string MobilePhone
		{
			get
			{
				return contactdatarow["MobilePhone"].ToString();
			}
			set
			{
				contactdatarow["MobilePhone"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the home phone of the contact instance
		/// </summary>
		public string HomePhone
		{
			get
			{
				return contactdatarow["HomePhone"].ToString();
			}
			set
			{
				contactdatarow["HomePhone"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the e-mail address of the contact instance
		/// </summary>
		public string Email
		{
			get
			{
				return contactdatarow["Email"].ToString();
			}
			set
			{
				contactdatarow["Email"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the notes of the contact instance
		/// </summary>
		public string Notes
		{
			get
			{
				return contactdatarow["Notes"].ToString();
			}
			set
			{
				contactdatarow["Notes"] = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Converts the contact to a DataRow
		/// </summary>
		public DataRow ToDataRow()
		{
			return contactdatarow;
		}

		/// <summary>
		/// Saves the contact
		/// </summary>
		public int Update()
		{
			// The data set inserts every row that is not Modified, so a saved contact is marked
			// Modified, and a new one joins its table once inserted, with the id that comes back.
			if(ContactId != 0 && contactdatarow.RowState == DataRowState.Unchanged) contactdatarow.SetModified();
			int ret = ContactDataSet.Update(ToDataRow());
			if(ret != 0)
			{
				contactdatarow["ContactId"] = ret;
				if(contactdatarow.RowState == DataRowState.Detached) contactdatarow.Table.Rows.Add(contactdatarow);
				contactdatarow.AcceptChanges();
			}
			return ret;
		}

		/// <summary>
		/// Removes the contact
		/// </summary>
		public void Remove()
		{
			ContactDataSet.Remove(ToDataRow());
		}
		#endregion

		#region Object overrides
		/// <summary>
		/// Determines whether the object instance is equal to the current contact
		/// </summary>
		/// <param name="obj">The object to compare the contact with</param>
		/// <returns>Whether or not the contact and object are equal</returns>
		public override bool Equals(object obj)
		{
			// Contacts are equal when their ContactId values match; any other type gives false.
			Contact compareTo = obj as Contact;
			if(compareTo != null)
			{
				return this.ContactId.Equals(compareTo.ContactId);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the hash code of the contact instance
		/// </summary>
		/// <returns>Hashcode of the contact instance</returns>
		public override int GetHashCode()
		{
			return this.ContactId.GetHashCode();
		}
		#endregion
	}
}
