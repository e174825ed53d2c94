/*
 * Wraps one service template row, read and written through typed properties, and saves it with the
 * static ServiceTemplateDataSet.Update and Remove calls. A template is new, with a detached row
 * from a fresh data set, or loaded by id, or built around a row the caller already holds, in which
 * case it owns no data set. Equality and hashing use ServiceTemplateId alone.
 */
using System;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class ServiceTemplate : IDisposable
	{
		private ServiceTemplateDataSet servicetemplatedataset;
		private DataRow servicetemplatedatarow;
		public ServiceTemplate()
		{
			this.servicetemplatedataset = new ServiceTemplateDataSet();
			this.servicetemplatedatarow = this.servicetemplatedataset.Tables[0].NewRow();
		}
		public ServiceTemplate(int serviceTemplateId)
		{
			this.servicetemplatedataset = new ServiceTemplateDataSet(serviceTemplateId,"ServiceTemplateID");
			// Throws if no template has this id, since Rows[0] must exist.
			this.servicetemplatedatarow = this.servicetemplatedataset.Tables[0].Rows[0];
		}
		public ServiceTemplate(DataRow serviceTemplateDataRow)
		{
			// No data set is kept for this instance, so Dispose has nothing to release.
			this.servicetemplatedatarow = serviceTemplateDataRow;
		}

		public int ServiceTemplateId
		{
			get
			{
				// A null id converts to an empty string and reads as 0, as for a new, unsaved
				// template.
				if (this.servicetemplatedatarow["ServiceTemplateId"].ToString().Length > 0)
					return Convert.ToInt32(this.servicetemplatedatarow["ServiceTemplateId"].ToString(),CultureInfo.CurrentCulture);
				else 
					return 0;
			}
			set
			{
				this.servicetemplatedatarow["ServiceTemplateId"] = value;
			}
		}

		public string TemplateName
		{
			get {return this.servicetemplatedatarow["TemplateName"].ToString();}
			set {this.servicetemplatedatarow["TemplateName"] = value;}
		}

		/// <summary>
		/// A template without a vendor reads as 0.
		/// </summary>
		public int VendorId
		{
			get
			{
				if (this.servicetemplatedatarow["Vendor_ID"].ToString().Length > 0)
					return Convert.ToInt32(this.servicetemplatedatarow["Vendor_ID"].ToString(),CultureInfo.CurrentCulture);
				else 
					return 0;
			}
			set
			{
				this.servicetemplatedatarow["Vendor_ID"] = value;
			}
		}

		public ServiceTemplateItemCollection ServiceTemplateItems
		{
			// Builds and loads a new collection on every read; for an unsaved template it filters
			// on id 0.
			get{return new ServiceTemplateItemCollection(this.ServiceTemplateId);}
		}

		public DataRow ToDataRow()
		{
			return servicetemplatedatarow;
		}

		/// <summary>
		/// Writes the row and stores the id an insert gives back, so a new template picks up its key.
		/// </summary>
		public int Update()
		{
			if (servicetemplatedataset == null)
			{
				this.servicetemplatedataset = new ServiceTemplateDataSet();
				DataRow newrow = servicetemplatedataset.Tables[0].NewRow();
				foreach (DataColumn col in newrow.Table.Columns)
				{
					newrow[col.ColumnName] = this.servicetemplatedatarow[col.ColumnName];
				}
			}
			// The data set inserts every row that is not Modified, so a saved template is marked
			// Modified, and a new one joins its table once inserted.
			if (this.servicetemplatedatarow.RowState == DataRowState.Unchanged) this.servicetemplatedatarow.SetModified();
			// A non-zero result is taken as the new key. The row is then attached to its table if
			// it is detached, and accepted, so it reads Unchanged and the next Update marks it
			// Modified again. A zero result leaves the row as it is and returns the current id.
			int newId = ServiceTemplateDataSet.Update(this.ToDataRow());
			if (newId != 0)
			{
				ServiceTemplateId = newId;
				if (this.servicetemplatedatarow.RowState == DataRowState.Detached) this.servicetemplatedatarow.Table.Rows.Add(this.servicetemplatedatarow);
				this.servicetemplatedatarow.AcceptChanges();
			}
			return this.ServiceTemplateId;
		}
		
		public void Remove()
		{
			ServiceTemplateDataSet.Remove(this.ToDataRow());
		}

		public void ApplyTo(Vehicle vehicle)
		{
			if (vehicle == null)
				throw new ArgumentNullException("vehicle");
			vehicle.ApplyTemplate(this);
		}
		
		public override string ToString()
		{
			return this.TemplateName;
		}
		
		public override bool Equals(object obj)
		{
			try
			{
	
				// A null argument casts without error and returns false, and an object of another
				// type fails the cast and returns false. Two unsaved templates both read id 0 and
				// compare equal.
				ServiceTemplate TemplateToCompare = (ServiceTemplate)obj;
				if (obj == null)
					return false;
				else
					return this.ServiceTemplateId.Equals(TemplateToCompare.ServiceTemplateId);
			}
			catch (InvalidCastException)
			{
				  return false;
			}
		}
		
		public override int GetHashCode()
		{
			return this.ServiceTemplateId.GetHashCode();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The finalizer passes false and touches no managed object.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing && this.servicetemplatedataset != null)
			{
				this.servicetemplatedataset.Dispose();
			}
		}

		~ServiceTemplate()
		{
			Dispose(false);
		}
	}
}
