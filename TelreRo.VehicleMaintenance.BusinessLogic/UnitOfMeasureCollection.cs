/*
 * A typed list of UnitOfMeasure objects loaded from UnitOfMeasureDataSet, either every unit or
 * those of one type. The by-type constructor copies each row's values into a fresh unit, so those
 * units do not share rows with the collection's data set. CollectionBase hooks raise events with
 * the affected unit as sender, and DefaultUnit picks the unit marked as default.
 */
using System;
using System.Collections;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class UnitOfMeasureCollection : CollectionBase, IDisposable
	{
		public event EventHandler UnitOfMeasureRemoved;
		public event EventHandler UnitOfMeasureAdded;
		public event EventHandler UnitOfMeasureUpdated;
		public event EventHandler UnitOfMeasuresCleared;

		private UnitOfMeasureDataSet unitofmeasuredataset;
		public UnitOfMeasureCollection(bool fillCollection)
		{
			if (fillCollection)
			{
				this.unitofmeasuredataset = new UnitOfMeasureDataSet();
				foreach(System.Data.DataRow row in this.unitofmeasuredataset.Tables[0].Rows)
				{
					// Each unit reloads its type's data set and selects its own row, so there is
					// one load per row.
					this.Add(new UnitOfMeasure(row["Type"].ToString(),row["Description"].ToString()));
				}
			}
		}

		public UnitOfMeasureCollection(string unitType)
		{
			this.unitofmeasuredataset = new UnitOfMeasureDataSet(unitType);
			System.Data.DataRowCollection rows = this.unitofmeasuredataset.Tables[0].Rows;
			UnitOfMeasure unit;
			foreach (System.Data.DataRow row in rows)
			{
				// The unit gets its own blank row and data set; the values below are copies.
				unit = new UnitOfMeasure();
				//if row is defult
				if (row["Default"].ToString()=="1")
				{
					unit.Default = true;
				}
				else
				{
					unit.Default = false;
				}
				unit.Description = row["Description"].ToString();
				unit.Symbol = row["Symbol"].ToString();
				// A blank UnitId makes the conversion throw.
				unit.UnitId = Convert.ToInt32(row["UnitId"].ToString(), CultureInfo.CurrentCulture);
				unit.UnitType = row["Type"].ToString();
				this.Add(unit);
			}
		}

		/// <summary>
		/// Only the stored default changes. Units already in this collection keep their Default
		/// flags, and the static caches in UnitOfMeasure keep the old unit until
		/// RefreshDefaultUnits runs.
		/// </summary>
		public void SetUnitOfMeasureDefault(string unitType, string unitDescription)
		{
			this.unitofmeasuredataset = new UnitOfMeasureDataSet(unitType);
			UnitOfMeasureDataSet.SetDefaultUnitValue(unitType,unitDescription);
		}

		public UnitOfMeasure DefaultUnit
		{
			get
			{
				foreach (UnitOfMeasure u in this)
				{
					if (u.Default)
					{
						return u;
					}
				}
				// With no unit marked, the first is returned, and an empty collection yields null
				// through the indexer.
				return this[0];
			}
		}
		#region Collection Overrides

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			if (UnitOfMeasureUpdated != null)
				UnitOfMeasureUpdated(newValue,null);
			base.OnSetComplete (index, oldValue, newValue);
		}
		
		protected override void OnInsertComplete(int index, object value)
		{
			if (UnitOfMeasureAdded != null)
				UnitOfMeasureAdded(value,null);
			base.OnInsertComplete (index, value);
		}
		
		/// <summary>
		/// Runs before the unit is taken out of the list.
		/// </summary>
		protected override void OnRemove(int index, object value)
		{
			if (UnitOfMeasureRemoved != null)
				UnitOfMeasureRemoved(value,null);
			base.OnRemove (index, value);
		}
		protected override void OnClear()
		{
			if (UnitOfMeasuresCleared != null)
				UnitOfMeasuresCleared(null,null);
			base.OnClear ();
		}

		#endregion

		#region Collection Definition
		public UnitOfMeasure this[int index]
		{
			get
			{
				// Out of range gives null instead of an exception.
				if (this.List.Count > index && index>= 0)
					return (UnitOfMeasure)this.List[index];
				return null;
			}
			set{this.List[index]=value;}
		}

		public void Insert(int index,UnitOfMeasure value)
		{
			this.List.Insert(index, value);
		}

		public void Remove(UnitOfMeasure value)
		{
			this.List.Remove(value);
		}

		public bool Contains(UnitOfMeasure value)
		{
			return List.Contains(value);
		}
		
		public int IndexOf(UnitOfMeasure value)
		{
			return List.IndexOf(value);
		}
		
		public int Add(UnitOfMeasure value)
		{
			return List.Add(value);
		}

		public void CopyTo(UnitOfMeasure[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}
		#endregion

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing && this.unitofmeasuredataset != null)
			{
				this.unitofmeasuredataset.Dispose();
			}
		}
	}
}
