/*
 * Holds a typed list of ServiceItem objects built from a ServiceItemDataSet, which the collection
 * keeps and disposes along with itself. Each constructor that fills it loads the whole data set;
 * for a single id or a vendor it then filters the rows in memory with DataTable.Select. Rows keep
 * the table's order. Adding, inserting, replacing, removing and clearing each raise an event so
 * that listeners can follow the list.
 */
using System;
using System.Collections;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic {
	public class ServiceItemCollection : CollectionBase, IDisposable {
		ServiceItemDataSet serviceitemdataset;
		#region Events
		public event EventHandler ServiceItemRemoved;
		public event EventHandler ServiceItemAdded;
		public event EventHandler ServiceItemUpdated;
		public event EventHandler ServiceItemsCleared;
		#endregion
		/// <summary>
		/// With false the collection stays empty, and FillCollection can load it later.
		/// </summary>
		public ServiceItemCollection(bool fillCollection) {
			if (fillCollection) {
				serviceitemdataset = new ServiceItemDataSet();
				foreach (DataRow serviceitemdatarow in serviceitemdataset.Tables[0].Rows) {
					this.Add(new ServiceItem(serviceitemdatarow));
				}
			}
		}
		public ServiceItemCollection(int serviceItemId) {
			serviceitemdataset = new ServiceItemDataSet();
			// The id is concatenated into the filter expression, so 7 gives "ServiceItemId = 7";
			// no match leaves the collection empty.
			DataRow[] serviceitemdatarows = serviceitemdataset.Tables[0].Select("ServiceItemId = " + serviceItemId);
			foreach (DataRow serviceitemdatarow in serviceitemdatarows) {
				Add(new ServiceItem(serviceitemdatarow));
			}
		}

		public ServiceItemCollection(Vendor vendor) {
			if (vendor == null) {
				throw new ArgumentNullException("vendor");
			}

			serviceitemdataset = new ServiceItemDataSet();
			// Only items whose Vendor_ID column equals this vendor's id are kept.
			DataRow[] serviceitemdatarows = serviceitemdataset.Tables[0].Select("Vendor_ID = " + vendor.VendorId);
			foreach (DataRow serviceitemdatarow in serviceitemdatarows) {
				Add(new ServiceItem(serviceitemdatarow));
			}
		}

		/// <summary>
		/// Replaces the kept data set and appends every row without removing items already in the
		/// collection, so calling it on a filled collection adds each row's item a second time.
		/// </summary>
		public void FillCollection() {
			serviceitemdataset = new ServiceItemDataSet();
			foreach (DataRow serviceitemdatarow in serviceitemdataset.Tables[0].Rows) {
				Add(new ServiceItem(serviceitemdatarow));
			}
		}

		#region Protected methods
		protected override void OnSetComplete(int index, object oldValue, object newValue) {
			if (ServiceItemUpdated != null) {
				ServiceItemUpdated(newValue, null);
			}
			base.OnSetComplete(index, oldValue, newValue);
		}

		protected override void OnInsertComplete(int index, object value) {
			if (ServiceItemAdded != null) {
				ServiceItemAdded(value, null);
			}
			base.OnInsertComplete(index, value);
		}

		/// <summary>
		/// Raised before the item is taken out of the list; the sender is the item and the
		/// arguments are null.
		/// </summary>
		protected override void OnRemove(int index, object value) {
			if (ServiceItemRemoved != null) {
				ServiceItemRemoved(value, null);
			}
			base.OnRemove(index, value);
		}

		/// <summary>
		/// The sender and the arguments are both null, since no single item is affected.
		/// </summary>
		protected override void OnClear() {
			if (ServiceItemsCleared != null) {
				ServiceItemsCleared(null, null);
			}
			base.OnClear();
		}
		#endregion
		#region Overloaded operators
		public ServiceItem this[int index] {
			get {
				// Out-of-range reads return null instead of throwing, while out-of-range writes
				// throw from the underlying list.
				if ((List.Count > index) && (index >= 0)) {
					return ((ServiceItem)(List[index]));
				} else {
					return null;
				}
			}
			set { List[index] = value; }
		}
		#endregion
		#region Inherited methods
		/// <summary>
		/// Inherited method to insert a new ServiceItem into the collection
		/// </summary>
		/// <param name="index">Offset of the ServiceItem in the collection</param>
		/// <param name="value">ServiceItem to be inserted into the collection</param>
		public void Insert(int index, ServiceItem value) {
			List.Insert(index, value);
		}

		/// <summary>
		/// Inherited method to remove a given ServiceItem from the collection
		/// </summary>
		/// <param name="value">ServiceItem to remove from the collection</param>
		public void Remove(ServiceItem value) {
			List.Remove(value);
		}

		public bool Contains(ServiceItem value) {
			return (List.Contains(value));
		}

		public int IndexOf(ServiceItem value) {
			return (List.IndexOf(value));
		}

		/// <summary>
		/// Inherited method to add a new ServiceItem to the collection.
		/// </summary>
		public int Add(ServiceItem value) {
			return (List.Add(value));
		}


		public void CopyTo(ServiceItem[] array, int index) {
			((ICollection)this).CopyTo(array, index);
		}
		#endregion
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			if (disposing && serviceitemdataset != null) {
				serviceitemdataset.Dispose();
			}
		}

	} //END ServiceItemCollection class
}
