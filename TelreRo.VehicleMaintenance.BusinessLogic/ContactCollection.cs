using System;
using System.Collections;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    public class ContactCollection : TelreRo.Common.SortableCollectionBase, System.IDisposable
    {
        /// <summary>
        /// The event that is raised when a contact is removed from the collection.
        /// </summary>
        public event EventHandler ContactRemoved;
		
        /// <summary>
        /// The event that is raised when a contact is added to the collection.
        /// </summary>
        public event EventHandler ContactAdded;
		
        /// <summary>
        /// The event that is raised when a contact is updated.
        /// </summary>
        public event EventHandler ContactUpdated;
		
        /// <summary>
        /// The event that is raised when all contacts have been removed from the collection.
        /// </summary>
        public event EventHandler ContactsCleared;
		
        private TelreRo.VehicleMaintenance.DataAccess.ContactDataSet contactdataset;
        
        /// <summary>
		/// Initializes a new instance of the ContactCollection class with all
		/// available contacts.
		/// </summary>
        public ContactCollection(bool fillCollection) : base()
		{
            SortObjectType = typeof(TelreRo.VehicleMaintenance.BusinessLogic.Contact);

            // When false, the collection starts empty and no dataset is created, which leaves it
            // null for Dispose.
            if (fillCollection)
			{
		        contactdataset = new ContactDataSet();
				foreach(DataRow dr in contactdataset.Tables[0].Rows)
				{
                    // Add raises ContactAdded, but no handler can be subscribed during
                    // construction, so none fire here.
                    Add(new TelreRo.VehicleMaintenance.BusinessLogic.Contact(dr));
				}
			}
		}

        /// <summary>
		/// Initializes a new instance of the ContactCollection class with the
		/// contacts for the given contact identifier.
		/// </summary>
        public ContactCollection(int contactId) : base()
		{
            SortObjectType = typeof(TelreRo.VehicleMaintenance.BusinessLogic.Contact);

            contactdataset = new ContactDataSet(contactId);
			foreach(DataRow dr in contactdataset.Tables[0].Rows)
			{
                Add(new TelreRo.VehicleMaintenance.BusinessLogic.Contact(dr));
			}
		}

        /// <summary>
		/// Initializes a new instance of the ContactCollection class with all
		/// available contacts for the given vendor.
		/// </summary>
        public ContactCollection(Vendor vendor) : base()
        {
            SortObjectType = typeof(TelreRo.VehicleMaintenance.BusinessLogic.Contact);
			// The check comes before any data is loaded, so a null vendor never opens the dataset.
			if (vendor == null)
			{
				throw new ArgumentNullException("vendor");
			}
            
            contactdataset = new ContactDataSet();
            // Loads every contact, then filters in memory on Vendor_ID; a vendor with no contacts
            // gives an empty collection.
            DataRow[] drs = contactdataset.Tables[0].Select("Vendor_ID = " + vendor.VendorId);
            foreach(DataRow dr in drs)
            {
                Add(new TelreRo.VehicleMaintenance.BusinessLogic.Contact(dr));
            }
		}

        protected override void OnSetComplete(int index, Object oldValue, Object newValue)
		{
			// Raise the ContactUpdated event, passing the affected contact.
			if (ContactUpdated != null)
			{
				// The sender is the new contact and the EventArgs are null, so handlers must not
				// read them.
				ContactUpdated(newValue, null);
			}

			// Call the base class OnSetComplete method
			base.OnSetComplete(index, oldValue, newValue);
		}

		protected override void OnInsertComplete(int index, Object value)
		{
			// Raise the ContactAdded event, passing the new contact.
			if (ContactAdded != null)
			{
				ContactAdded(value, null);
			}
			
			// Call the base class OnInsertComplete method
			base.OnInsertComplete(index, value);
		}

		/// <summary>
		/// This is the pre-removal hook, so handlers run while the contact is still in the list.
		/// </summary>
		protected override void OnRemove(int index, Object value)
		{
			// Raise the ContactRemoved event, passing the removed contact.
			if (ContactRemoved != null)
			{
				ContactRemoved(value, null);
			}

			// Call the base class OnRemove method
			base.OnRemove (index,value);
		}

		protected override void OnClear()
		{
			// Raise the ContactsCleared event.
			if (ContactsCleared != null)
			{
				// Both sender and EventArgs are null here, since no single contact is involved.
				ContactsCleared(null, null);
			}

			// Call the base class OnClear method
			base.OnClear();
		}

		public TelreRo.VehicleMaintenance.BusinessLogic.Contact this[int index]
		{
			get
			{
				// An out-of-range index returns null instead of throwing, so callers must check
				// for null.
				if(List.Count>index && index>=0)
				{
					return (TelreRo.VehicleMaintenance.BusinessLogic.Contact)List[index];
				}
				else
				{
					return null;
				}
			}
			
			set
			{
				// Out-of-range writes are ignored silently, and no ContactUpdated event is raised.
				if(List.Count>index && index>=0)
				{
					List[index] = value;
				}
			}
		}

		public void Insert(int index, TelreRo.VehicleMaintenance.BusinessLogic.Contact value)
		{
			List.Insert(index, value);
		}
		
		public void Remove(TelreRo.VehicleMaintenance.BusinessLogic.Contact value)
		{
			List.Remove(value);
		}

		public bool Contains(TelreRo.VehicleMaintenance.BusinessLogic.Contact value)
		{
			return List.Contains(value);
		}

		public int IndexOf(TelreRo.VehicleMaintenance.BusinessLogic.Contact value)
		{
			return List.IndexOf(value);
		}

		public int Add(TelreRo.VehicleMaintenance.BusinessLogic.Contact value)
		{
			return List.Add(value);
		}	
		
		public void CopyTo(TelreRo.VehicleMaintenance.BusinessLogic.Contact[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// The dataset is null after the constructor that takes false, so it is checked before
			// disposing.
			if (disposing && contactdataset != null)
			{
			    contactdataset.Dispose();
    		}
		}
    }
	
}
