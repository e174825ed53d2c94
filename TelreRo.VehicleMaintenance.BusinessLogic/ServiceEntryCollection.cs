/*
 * Holds ServiceEntry objects, each wrapping one row of a ServiceEntryDataSet that the chosen
 * constructor creates. Every constructor orders the rows by CompletionDate before wrapping them.
 * The typed Add, Insert, Remove and indexer members pass through to the base List. The base
 * class's change hooks then raise the four events before base processing. The collection owns the
 * data set and releases it through Dispose.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    public class ServiceEntryCollection : TelreRo.Common.SortableCollectionBase, IDisposable
	{
		/// <summary>
		/// The constructors build ServiceEntry objects from the first table of this data set, and
		/// Dispose(bool) disposes it.
		/// </summary>
		ServiceEntryDataSet serviceentrydataset;		

		public event EventHandler ServiceEntryRemoved;
		public event EventHandler ServiceEntryAdded;
		public event EventHandler ServiceEntryUpdated;
		public event EventHandler ServiceEntrysCleared;

		public ServiceEntryCollection(bool fillCollection)
		{
			this.SortObjectType = typeof(ServiceEntry);
			serviceentrydataset = new ServiceEntryDataSet(fillCollection);

			// An empty filter selects every row, and the sort string orders them by CompletionDate
			// ascending, so entries are added oldest first.
			DataRow[] rows = serviceentrydataset.Tables[0].Select("", "CompletionDate");
			foreach(DataRow row in rows)
			{				
				Add(new ServiceEntry(row));				
			}			
		}

        public ServiceEntryCollection(int serviceItemId)
        {
            this.SortObjectType = typeof(ServiceEntry);
            // Loads every completed service and keeps those of the given service item.
            serviceentrydataset = new ServiceEntryDataSet(true);

            // The filter is built from the int, so 42 gives "SERVICEITEM_ID = 42".
            DataRow[] rows = serviceentrydataset.Tables[0].Select("SERVICEITEM_ID = " + serviceItemId, "CompletionDate");
            foreach (DataRow row in rows)
            {
                Add(new ServiceEntry(row));
            }
        }

		public ServiceEntryCollection(Vehicle vehicle)
		{
			this.SortObjectType = typeof(ServiceEntry);

			// Checked before vehicle.VEHICLEID is read, so a null argument fails with a named
			// parameter rather than a NullReferenceException.
			if (vehicle == null) 
			{
				throw new ArgumentNullException("vehicle");
			}

			serviceentrydataset = new ServiceEntryDataSet(vehicle.VEHICLEID, "VEHICLEID");
			DataRow[] rows = serviceentrydataset.Tables[0].Select("", "CompletionDate");
			foreach(DataRow row in rows)
			{				
				Add(new ServiceEntry(row));				
			}			
		}

		protected override void OnSetComplete(int index, Object oldValue, Object newValue)
		{
			// The null check skips raising when no handler is attached. The sender is the new item
			// and the event args are null.
			if (ServiceEntryUpdated != null)
			{
				ServiceEntryUpdated(newValue, null);
			}
			base.OnSetComplete(index, oldValue, newValue);
		}

		protected override void OnInsertComplete(int index, Object value)
		{
			if (ServiceEntryAdded != null)
			{
				ServiceEntryAdded(value, null);
			}
			base.OnInsertComplete(index, value);
		}

		/// <summary>
		/// OnRemove runs before the item leaves the list, so ServiceEntryRemoved handlers can still
		/// find it in the collection.
		/// </summary>
		protected override void OnRemove(int index, Object value)
		{
			if (ServiceEntryRemoved != null)
			{
				ServiceEntryRemoved(value, null);
			}
			base.OnRemove(index, value);
		}

		protected override void OnClear()
		{
			// The sender is null because clearing involves no single entry, and the event fires
			// before the list is emptied.
			if (ServiceEntrysCleared != null)
			{
				ServiceEntrysCleared(null, null);
			}
			base.OnClear();
		}

		public ServiceEntry this[int index] 
		{
			get 
			{ 
				// An out-of-range index returns null instead of throwing, while the setter leaves
				// range checking to the list.
				if (base.List.Count > index && index >=0)
					return (ServiceEntry)(base.List[index]); 
				return null;
			}
			set 
			{ 
				base.List[index] = value; 
			}
		}

		public void Insert(int index, ServiceEntry value) 
		{
			base.List.Insert(index, value);
		}

		public void Remove(ServiceEntry value) 
		{
			base.List.Remove(value);
		}

		public Boolean Contains(ServiceEntry value) 
		{
			return (base.List.Contains(value));
		}

		public int IndexOf(ServiceEntry value) 
		{
			return (base.List.IndexOf(value));
		}

		public int Add(ServiceEntry value) 
		{
			return(base.List.Add(value));
		}

		public void CopyTo(ServiceEntry[] array, int index) 
		{ 
			((System.Collections.ICollection)this).CopyTo(array, index);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// The data set is released only when called from Dispose(); a call with false does
		/// nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				serviceentrydataset.Dispose();
			}
		}
	}
}
