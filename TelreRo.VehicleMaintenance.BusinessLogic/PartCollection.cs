using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using TelreRo.Common;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class PartCollection : SortableCollectionBase, IDisposable
	{
		#region Private Data Members
		private TelreRo.VehicleMaintenance.DataAccess.PartDataSet partdataset;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the PartCollection class.
		/// </summary>
		public PartCollection(bool fillCollection, string partType)
		{
			// Every constructor sets this first, so it is in place even when the collection stays
			// empty.
			base.SortObjectType = typeof(Part);

			// When false, no data is loaded, partType is ignored and partdataset stays null, which
			// Dispose allows for.
			if(fillCollection )
			{
				string whereClause = string.Empty;

                // Single quotes are doubled so the value stays inside the filter literal, e.g.
                // O'Ring becomes PartType = 'O''Ring'. A null or empty type leaves the filter
                // empty.
                if (partType != null && partType.Length > 0)
                    whereClause = "PartType = '" + partType.Replace("'", "''") + "'";

                this.partdataset = new TelreRo.VehicleMaintenance.DataAccess.PartDataSet();
                // An empty filter string makes Select return every row, so no type means all
                // parts.
                foreach (DataRow row in this.partdataset.Tables[0].Select(whereClause))
                {
                    this.Add(new Part(row));
                }
            }
		}

		/// <summary>
        /// Initializes a new instance of the PartCollection class.
		/// </summary>
		public PartCollection(bool fillCollection)
		{
			base.SortObjectType = typeof(Part);

			if(fillCollection)
			{
                this.partdataset = new TelreRo.VehicleMaintenance.DataAccess.PartDataSet();
                foreach (DataRow row in this.partdataset.Tables[0].Rows)
                {
                    this.Add(new Part(row));
                }
            }
		}

		// Creates a collection for a single record
		public PartCollection(Int32 partId)
		{
			base.SortObjectType = typeof(Part);
            // Loads rows matching the id, so the collection is empty when no part has it.
            this.partdataset = new TelreRo.VehicleMaintenance.DataAccess.PartDataSet(partId, "PartId");
            foreach (DataRow row in this.partdataset.Tables[0].Rows)
            {
                this.Add(new Part(row));
            }
        }

		/// <summary>
		/// Initializes a new instance of the PartCollection class.
		/// </summary>
		/// <param name="vehicle"></param>
		public PartCollection(Vehicle vehicle)
		{
			base.SortObjectType = typeof(Part);

			if(vehicle == null)
				throw new ArgumentNullException("vehicle");

            this.partdataset = new TelreRo.VehicleMaintenance.DataAccess.PartDataSet(vehicle.VEHICLEID, "VehicleId");
            foreach (DataRow row in this.partdataset.Tables[0].Rows)
            {
                this.Add(new Part(row));
            }
        }

		/// <summary>
		/// Initializes a new instance of the PartCollection class.
		/// </summary>
		/// <param name="vehicle"></param>
		public PartCollection(Vehicle vehicle, string partType)
		{
			base.SortObjectType = typeof(Part);

			if(vehicle == null)
				throw new ArgumentNullException("vehicle");

			string whereClause = string.Empty;

            // Same quoting rule as the type-only constructor. The filter runs in memory on the
            // vehicle's rows only.
            if (partType != null && partType.Length > 0)
                whereClause = "PartType = '" + partType.Replace("'", "''") + "'";

            this.partdataset = new TelreRo.VehicleMaintenance.DataAccess.PartDataSet(vehicle.VEHICLEID, "VehicleId");
            foreach (DataRow row in this.partdataset.Tables[0].Select(whereClause))
            {
                this.Add(new Part(row));
            }
        }

		/// <summary>
		/// Initializes a new instance of the PartCollection class.
		/// </summary>
		/// <param name="vendor"></param>
		public PartCollection(Vendor vendor)
		{
			base.SortObjectType = typeof(Part);

			if(vendor == null)
				throw new ArgumentNullException("vendor");

            this.partdataset = new TelreRo.VehicleMaintenance.DataAccess.PartDataSet(vendor.VendorId, "VendorId");
            foreach (DataRow row in this.partdataset.Tables[0].Rows)
            {
                this.Add(new Part(row));
            }
        }
		#endregion

		#region Event Code
		/// <summary>
		/// Provides an event for notification of when an item is removed from 
		/// the collection.
		/// </summary>
		public event EventHandler PartRemoved;
		/// <summary>
		/// Provides an event for notification of when an item is added to 
		/// the collection
		/// </summary>
		public event EventHandler PartAdded;
		/// <summary>
		/// Provides an event for notification of when an item is updated within 
		/// the collection
		/// </summary>
		public event EventHandler PartUpdated;
		/// <summary>
		/// Provides an event for notification of when the contents of the collection
		/// are cleared
		/// </summary>
		public event EventHandler PartsCleared;
		#endregion

		#region Event Implementation
		/// <summary>
		/// Is called after the new value has been successfully set.
		/// </summary>
		/// <param name="index">The index of the modified item</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			// The sender is the new part and the event args are null, so handlers must not read e.
			// The handler runs before the base hook.
			if(PartUpdated != null)
				PartUpdated(newValue, null);

			base.OnSetComplete(index, oldValue, newValue);
		}

		/// <summary>
		/// Occurs during the insert operation.
		/// </summary>
		/// <param name="index">The index the item was inserted.</param>
		/// <param name="value">The value of the inserted item.</param>
		protected override void OnInsertComplete(int index, object value)
		{
			// The sender is the added part and the args are null. This also fires for each row
			// added while the constructors fill the list, but only handlers attached by then are
			// called.
			if(PartAdded != null)
				PartAdded(value, null);

			base.OnInsertComplete(index, value);
		}

		/// <summary>
		/// Occurs during the remove operation.
		/// </summary>
		/// <param name="index">The index the item was removed from.</param>
		/// <param name="value">The value of the removed item.</param>
		protected override void OnRemove(int index, object value)
		{
			// The sender is the part being removed and the args are null.
			if(PartRemoved != null)
				PartRemoved(value, null);

			base.OnRemove(index, value);
		}

		/// <summary>
		/// Occurs during the clear operation.
		/// </summary>
		protected override void OnClear()
		{
			// Both sender and args are null, so handlers cannot tell which parts were held.
			if(PartsCleared != null)
				PartsCleared(null, null);

			base.OnClear();
		}
		#endregion

		#region IList Code
		// Standard IList Interface/Virtual class implementation. This allows C# to
		// mark this class with the [] indexer operator providing access to the
		// base.List[indexer] item
		public Part this[int index]
		{
            // An index outside 0..Count-1 yields null here instead of throwing, so callers must
            // check for null. The setter has no such guard and passes the index straight to the
            // list.
            get { return base.List.Count > index && index >= 0 ? (Part)base.List[index] : null; }
            set{ base.List[index] = value; }
		}

		/// <summary>
		/// Provides type-safe insertion of an item into the collection.
		/// </summary>
		/// <param name="index">The 0-based index to insert the item at.</param>
		/// <param name="value">The item to insert.</param>
		public void Insert(int index, Part value)
		{
			base.List.Insert(index, value);
		}

		/// <summary>
		/// Provides type-safe removal of an item from the collection.
		/// </summary>
		/// <param name="value">The item to remove.</param>
		public void Remove(Part value)
		{
			base.List.Remove(value);
		}

		/// <summary>
		/// Provides type-safe checking for existance within the collection.
		/// </summary>
		/// <param name="value">The item to check for existance.</param>
		/// <returns>True if the item exists, false otherwise.</returns>
		public bool Contains(Part value)
		{
			return base.List.Contains(value);
		}

		/// <summary>
		/// Provides type-safe IndexOf for the collection.
		/// </summary>
		/// <param name="value">The item to find the index of.</param>
		/// <returns>The 0-based index of the item. -1 if not found.</returns>
		public int IndexOf(Part value)
		{
			return base.List.IndexOf(value);
		}

		/// <summary>
		/// Provides type-safe Add for the collection.
		/// </summary>
		/// <param name="value">The item to add.</param>
		/// <returns>The index of the added item. -1 if the item could not be added.</returns>
		public int Add(Part value)
		{
			return base.List.Add(value);
		}

		/// <summary>
		/// Provides type-safe array copying.
		/// </summary>
		/// <param name="array">The array to copy to.</param>
		/// <param name="index">The index to start at.</param>
		public void CopyTo(Part[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}
		#endregion

		public void Dispose()
        {
            this.Dispose(true);
			GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
			// Only the data set this collection created is released. It is null when nothing was
			// loaded.
			if(disposing && this.partdataset != null)
				this.partdataset.Dispose();
        }
	}
}
