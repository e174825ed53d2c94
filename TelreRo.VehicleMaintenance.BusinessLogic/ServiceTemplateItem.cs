using System;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Wraps a single service item that belongs to a service template.
	/// </summary>
	public class ServiceTemplateItem : IDisposable
	{
		private ServiceTemplateItemsDataSet servicetemplateitemdataset;
		private DataRow servicetemplateitemdatarow;

		/// <summary>
		/// Empty service template item constructor
		/// </summary>
		public ServiceTemplateItem()
		{
			servicetemplateitemdataset = new  ServiceTemplateItemsDataSet();
			servicetemplateitemdatarow = servicetemplateitemdataset.Tables[0].NewRow();
		}

		/// <summary>
		/// Construct a service template item from the database
		/// </summary>
		/// <param name="serviceTemplateItemId">Service Template Item Id to look up</param>
		public ServiceTemplateItem(int serviceTemplateItemId)
		{
			// Rows[0] throws if the id has no row, so this constructor needs an existing template
			// item.
			servicetemplateitemdataset =new ServiceTemplateItemsDataSet(serviceTemplateItemId, "ServiceTemplateItemID");
			servicetemplateitemdatarow = servicetemplateitemdataset.Tables[0].Rows[0];

		}

		/// <summary>
		/// Use an existing data row that contains the information that was loaded from the database
		/// or a dataset (normally an initial read load of data from the database)
		/// </summary>
		/// <param name="serviceTemplateItemDataRow">DataRow object from the calling code</param>
		public ServiceTemplateItem(DataRow serviceTemplateItemDataRow)
		{
			// The dataset stays null here, so Dispose has nothing to release and Update has to
			// build one first.
			servicetemplateitemdatarow = serviceTemplateItemDataRow;
		}

		#region attributes
		/// <summary>
		/// Service Template Item attribute: Service Template Item Id
		/// </summary>
		public int ServiceTemplateItemId
		{

			// An empty id column, as on a new row, reads as 0 and not as a parse error.
			get { if (servicetemplateitemdatarow["ServiceTemplateItemId"].ToString().Length>0)
					return Convert.ToInt32(servicetemplateitemdatarow["ServiceTemplateItemId"].ToString() , System.Globalization.CultureInfo.CurrentCulture);
				else return 0;
			}
			set { servicetemplateitemdatarow["ServiceTemplateItemId"]=value; }
		}

		/// <summary>
		/// Service Template Item attribute: Service Template Id
		/// </summary>
		public int ServiceTemplateId
		{

			get 
			{
				if (servicetemplateitemdatarow["ServiceTemplate_Id"].ToString().Length>0)
					return Convert.ToInt32(servicetemplateitemdatarow["ServiceTemplate_Id"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
				else return 0;
			}
			set { servicetemplateitemdatarow["ServiceTemplate_Id"]=value; }
		}

		/// <summary>
		/// Service Template Item attribute: Service Item Id
		/// </summary>
		public int ServiceItemId
		{

			get 
			{
				if (servicetemplateitemdatarow["ServiceItem_Id"].ToString().Length>0)
					return Convert.ToInt32(servicetemplateitemdatarow["ServiceItem_Id"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
				else return 0;
			}
			set { servicetemplateitemdatarow["ServiceItem_Id"]=value; }
		}

		/// <summary>
		/// Service Template Item attribute: FrequencyTime
		/// </summary>
		public string FrequencyTime
		{

			get { return servicetemplateitemdatarow["FrequencyTime"].ToString(); }
			set { servicetemplateitemdatarow["FrequencyTime"]=value; }
		}

		/// <summary>
		/// Service Template Item attribute: FrequencyOdometer
		/// </summary>
		public string FrequencyOdometer
		{

			// The "3000" default is returned but never written to the row, so saving an unset item
			// still stores an empty value.
			get 
			{ 
				//if not set, return 3,000 by default
				if (servicetemplateitemdatarow["FrequencyOdometer"].ToString().Length==0)
					return "3000";
				else 
					return servicetemplateitemdatarow["FrequencyOdometer"].ToString(); 
			}
			set { servicetemplateitemdatarow["FrequencyOdometer"]=value; }
		}

		#endregion

		/// <summary>
		/// Return this ServiceTemplateItem as a DataRow that represents this object
		/// </summary>
		/// <returns>Updated DataRow for this object</returns>
		public DataRow ToDataRow()
		{
			return servicetemplateitemdatarow;
		}

		/// <summary>
		/// Update and insert a ServiceTemplateItem into the database
		/// </summary>
		public int Update()
		{
			//db access layer does ODBC updates, so let's wrap it in a dataset and update the database
			if (servicetemplateitemdataset == null)
			{
				// The copied row is never used; the save goes through ToDataRow(), which returns
				// the original row.
				servicetemplateitemdataset = new ServiceTemplateItemsDataSet();
				DataRow dr = servicetemplateitemdataset.Tables[0].NewRow();
				//have to copy all the values from the one that was created here, otherwise the odbc update fails
				foreach (DataColumn dc in dr.Table.Columns)
				{
					dr[dc.ColumnName] = servicetemplateitemdatarow[dc.ColumnName];
				}
			}

			//the data set inserts every row that is not Modified, so a saved item is marked Modified
			if (servicetemplateitemdatarow.RowState == DataRowState.Unchanged) servicetemplateitemdatarow.SetModified();
			//call the static Update method that can handle update and insert operations
			int iServiceTemplateItemReturn = ServiceTemplateItemsDataSet.Update(this.ToDataRow());
			//DataRows created in BusinessLogic return 0 (default for int), so if a value came back
			//set our contained dataset's Updated value back into to DataRow so the next Update()
			//call does an update instead of another insert
			if (iServiceTemplateItemReturn != 0)
			{
				// Writing the returned id back, with a new row joining its table, makes a second
				// Update save over the same record and not insert a duplicate.
				this.ServiceTemplateItemId = iServiceTemplateItemReturn;
				if (servicetemplateitemdatarow.RowState == DataRowState.Detached) servicetemplateitemdatarow.Table.Rows.Add(servicetemplateitemdatarow);
				servicetemplateitemdatarow.AcceptChanges();
			}

			// The value from the data layer is returned as it came, so a plain update can return 0
			// even though the item keeps its id.
			return iServiceTemplateItemReturn;
		}

		/// <summary>
		/// Remove a Service template Item item from the database
		/// </summary>
		public void Remove()
		{
			//call the static Remove method
			ServiceTemplateItemsDataSet.Remove(this.ToDataRow());
		}

		public override bool Equals(object obj)
		{
			try
			{
				ServiceTemplateItem other = (ServiceTemplateItem)obj;
				// A null obj casts without error and is handled here; a different type goes to the
				// catch.
				if (obj != null)
					return this.ServiceTemplateItemId.Equals(other.ServiceTemplateItemId);
				else
					return false;
			}
			catch (InvalidCastException)
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			// Unsaved items all have id 0, so they hash alike and compare as equal.
			return this.ServiceTemplateItemId.GetHashCode();
		}

        /// <summary>
        /// Implement this method to make dealing with the dataset go away
        /// </summary>
        public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
      

		/// <summary>
		/// Standard overrideable Dispose implementation. If we're managing resource, we free those now.
		/// </summary>
		protected virtual void Dispose(bool disposing) 
		{
			if(disposing) {
				// free other resource here if any 
				if (this.servicetemplateitemdataset != null)
					this.servicetemplateitemdataset.Dispose();

			}  
		}
      
		/// <summary>
		/// Destructor, in case someone fails to call Dispose, though the code shouldn't get in here if they
		/// dispose the object properly.
		/// </summary>
		~ServiceTemplateItem() 
		{
			Dispose(false);
		}

	}

}
