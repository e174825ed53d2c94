/*
 * A typed list of ServiceTemplateItem objects, each wrapping a row of ServiceTemplateItemsDataSet,
 * loaded either in full or for one ServiceTemplate_Id. The CollectionBase hooks turn adds,
 * replacements, removals and clears into events whose sender is the affected item, or null for a
 * clear. The data set that supplies the rows is owned here and released by Dispose.
 */
using System;
using System.Collections;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class ServiceTemplateItemCollection : CollectionBase, IDisposable
	{
		public event EventHandler ServiceTemplateItemRemoved;
        public event EventHandler ServiceTemplateItemAdded;
		public event EventHandler ServiceTemplateItemUpdated;
		public event EventHandler ServiceTemplatesItemCleared;

		private ServiceTemplateItemsDataSet servicetemplateitemdataset;

		public ServiceTemplateItemCollection(bool fillCollection)
		{
			// With false the collection starts empty and owns no data set, which Dispose allows
			// for.
			if (fillCollection)
			{
				this.servicetemplateitemdataset = new ServiceTemplateItemsDataSet();
				foreach(System.Data.DataRow row in this.servicetemplateitemdataset.Tables[0].Rows)
				{
					this.Add(new ServiceTemplateItem(row));
				}
			}
		}
		
		public ServiceTemplateItemCollection(int serviceTemplateId)
		{
			this.servicetemplateitemdataset = new ServiceTemplateItemsDataSet();
			// The whole data set is loaded, then filtered in memory by template id.
			System.Data.DataRow[] rows = this.servicetemplateitemdataset.Tables[0].Select("ServiceTemplate_Id = " + serviceTemplateId);
			foreach (System.Data.DataRow row in rows)
			{
				this.Add(new ServiceTemplateItem(row));
			}
		}

		public void FillCollection(int serviceTemplateId)
		{
			// Clearing InnerList skips OnClear, so no cleared event fires, while each reloaded
			// item still raises ServiceTemplateItemAdded.
			this.InnerList.Clear();
			this.servicetemplateitemdataset = new ServiceTemplateItemsDataSet();
			System.Data.DataRow[] rows = this.servicetemplateitemdataset.Tables[0].Select("ServiceTemplate_Id = " + serviceTemplateId);
			foreach (System.Data.DataRow row in rows)
			{
				this.Add(new ServiceTemplateItem(row));
			}
		}

		#region Collection Overrides

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			if (ServiceTemplateItemUpdated != null)
				ServiceTemplateItemUpdated(newValue,null);
			base.OnSetComplete (index, oldValue, newValue);
		}
		
		protected override void OnInsertComplete(int index, object value)
		{
			if (ServiceTemplateItemAdded != null)
				ServiceTemplateItemAdded(value,null);
			base.OnInsertComplete (index, value);
		}
		
		/// <summary>
		/// Runs before the item leaves the list, so handlers still find it in the collection.
		/// </summary>
		protected override void OnRemove(int index, object value)
		{
			if (this.ServiceTemplateItemRemoved != null)
				this.ServiceTemplateItemRemoved(value,null);
			base.OnRemove (index, value);
		}
				
		/// <summary>
		/// Raised by Clear, before the items are removed.
		/// </summary>
		protected override void OnClear()
		{
			if (this.ServiceTemplatesItemCleared != null)
				this.ServiceTemplatesItemCleared(null,null);
			base.OnClear ();
		}

		#endregion

		#region Collection Definition

		public ServiceTemplateItem this[int index]
		{
			get
			{
				// An index out of range yields null instead of throwing; the setter has no such
				// check.
				if (this.List.Count > index && index>= 0)
					return (ServiceTemplateItem)this.List[index];
				return null;
			}
			set{this.List[index]=value;}
		}

		public void Insert(int index,ServiceTemplateItem value)
		{
			this.List.Insert(index, value);
		}

		public void Remove(ServiceTemplateItem value)
		{
			this.List.Remove(value);
		}

		public bool Contains(ServiceTemplateItem value)
		{
			return List.Contains(value);
		}
		
		public int IndexOf(ServiceTemplateItem value)
		{
			return List.IndexOf(value);
		}
		
		public int Add(ServiceTemplateItem value)
		{
			return List.Add(value);
		}

		public void CopyTo(ServiceTemplateItem[] array, int index)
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
			if (disposing && this.servicetemplateitemdataset != null)
			{
				this.servicetemplateitemdataset.Dispose();
			}
		}

	}
}
