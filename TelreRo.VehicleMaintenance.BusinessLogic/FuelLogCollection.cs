/*
 * Holds a typed list of FuelLog objects built from the rows of a FuelLogDataSet, which the
 * collection keeps and disposes along with itself. Items come in ascending FillUpDate order,
 * either for all logs or for one vehicle. Each later add, insert, replace or remove raises an
 * event whose sender is the affected FuelLog and whose arguments are null.
 */
using System;
using System.Collections;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;


namespace TelreRo.VehicleMaintenance.BusinessLogic {

	public class FuelLogCollection : CollectionBase, IDisposable {

		FuelLogDataSet fuellogdataset;
		public event EventHandler FuelLogRemoved;
		public event EventHandler FuelLogAdded;
		public event EventHandler FuelLogUpdated;

		/// <summary>
		/// With false the collection starts empty and no data set is made, so Dispose has nothing
		/// to release.
		/// </summary>
		public FuelLogCollection(bool fillCollection) {
			if (fillCollection) {
				fuellogdataset = new FuelLogDataSet();
				// An empty filter keeps every row, and the second argument sorts the rows by
				// FillUpDate.
				DataRow[] fuellogdatarows = fuellogdataset.Tables[0].Select(string.Empty, "FillUpDate");
				foreach (DataRow fuellogdatarow in fuellogdatarows) {
					this.Add(new FuelLog(fuellogdatarow));
				}
			}

		}
		public FuelLogCollection(Vehicle vehicle) {
			if (vehicle == null) {
				throw new ArgumentNullException("vehicle");
			}

			fuellogdataset = new FuelLogDataSet(vehicle.VEHICLEID, "VehicleId");
			DataRow[] fuellogdatarows = fuellogdataset.Tables[0].Select(string.Empty, "FillUpDate");
			foreach (DataRow fuellogdatarow in fuellogdatarows) {
				this.Add(new FuelLog(fuellogdatarow));
			}
		}
		protected override void OnSetComplete(int index, object oldValue, object newValue) {
			if (FuelLogUpdated != null) {
				FuelLogUpdated(newValue, null);
			}
			base.OnSetComplete(index, oldValue, newValue);
		}
		protected override void OnInsertComplete(int index, object value) {
			if (FuelLogAdded != null) {
				FuelLogAdded(value, null);
			}
			base.OnInsertComplete(index, value);
		}

		/// <summary>
		/// OnRemove runs before the item leaves the list, so handlers still see it in the
		/// collection; Clear raises none of these three events.
		/// </summary>
		protected override void OnRemove(int index, object value) {
			if (FuelLogRemoved != null) {
				FuelLogRemoved(value, null);
			}
			base.OnRemove(index, value);
		}

		public FuelLog this[int index] {
			get {
				// Reading outside 0..Count-1 gives null rather than throwing, while setting such
				// an index throws from the underlying list.
				if ((List.Count > index) && (index >= 0)) {
					return ((FuelLog)(List[index]));
				} else {
					return null;
				}
			}
			set { List[index] = value; }
		}

		public void Insert(int index, FuelLog value) {
			List.Insert(index, value);
		}

		public void Remove(FuelLog value) {
			List.Remove(value);
		}

		public bool Contains(FuelLog value) {
			return (List.Contains(value));
		}

		public int IndexOf(FuelLog value) {
			return (List.IndexOf(value));
		}

		public int Add(FuelLog value) {
			return (List.Add(value));
		}




		public void CopyTo(FuelLog[] array, int index) {
			((ICollection)this).CopyTo(array, index);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			if (disposing && fuellogdataset != null) {
				fuellogdataset.Dispose();
			}
		}


	}


}
