using System;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Svice Item Object that wraps a single service item type.
	/// </summary>
	/// <example>
	/// 	<code lang="CS">
	/// 		ServiceItem si=new ServiceItem();
	/// 		si.ServiceItemId=12345;
	/// 		DataRow dr=si.ToDataRow();
	/// 	</code>
	/// 	<code lang="VB">
	/// 		Dim si as new ServiceItem
	/// 		si.ServiceItemId=12345
	/// 		Dim dr as DataRow=si.ToDataRow
	/// 	</code>
	/// </example>
	public class ServiceItem : IDisposable
	{
		/// <summary>
		/// This field is static, so all ServiceItem instances share one dataset. Each id lookup
		/// replaces it, and disposing any one instance disposes it for all of them.
		/// </summary>
		private static ServiceItemDataSet serviceitemdataset;
		private DataRow serviceitemdatarow;

		/// <summary>
		/// Empty service item constructor
		/// </summary>
		public ServiceItem()
		{
			// The shared dataset is built only once, and every new item takes its row schema from
			// it.
			if (serviceitemdataset == null)
				serviceitemdataset = new ServiceItemDataSet();
			serviceitemdatarow = serviceitemdataset.Tables[0].NewRow();
		}

		/// <summary>
		/// Construct a service item from the database
		/// </summary>
		/// <param name="serviceItemId">Sevice item to look up</param>
		public ServiceItem(int serviceItemId)
		{
			// This replaces the shared dataset that other instances may still depend on. Rows[0]
			// throws if the id is missing.
			serviceitemdataset =new ServiceItemDataSet(serviceItemId, "ServiceItemID");
			serviceitemdatarow = serviceitemdataset.Tables[0].Rows[0];
			
		}

		/// <summary>
		/// Use an existing data row that contains the information that was loaded from the database
		/// or a dataset (normally an initial read load of data from the database)
		/// </summary>
		/// <param name="serviceItemDataRow">DataRow object from the calling code</param>
		public ServiceItem(DataRow serviceItemDataRow)
		{
			serviceitemdatarow = serviceItemDataRow;
		}

		#region attributes
		/// <summary>
		/// Service Item attribute: ServiceItemId
		/// </summary>
		public int ServiceItemId
		{
			// There is no empty check here, so a new row whose id was never set throws instead of
			// returning 0.
			get { return Convert.ToInt32(serviceitemdatarow["ServiceItemId"].ToString() , System.Globalization.CultureInfo.CurrentCulture); }
			set { serviceitemdatarow["ServiceItemId"]=value; }
		}


		/// <summary>
		/// Service Item attribute: Description
		/// </summary>
		public string Description
		{

			get { return serviceitemdatarow["Description"].ToString(); }
			set { serviceitemdatarow["Description"]=value; }
		}

		/// <summary>
		/// Service Item attribute: Type
		/// </summary>
		public string ServiceType
		{

			get { return serviceitemdatarow["Type"].ToString(); }
			set { serviceitemdatarow["Type"]=value; }
		}

		/// <summary>
		/// Service Item attribute: FrequencyTime
		/// </summary>
		public string FrequencyTime
		{

			get { return serviceitemdatarow["FrequencyTime"].ToString(); }
			set { serviceitemdatarow["FrequencyTime"]=value; }
		}

		/// <summary>
		/// Service Item attribute: FrequencyOdometer
		/// </summary>
		public string FrequencyOdometer
		{

			// The "3000" default is returned only and never written, so an unset value is still
			// saved as empty.
			get 
			{ 
				//if not set, return 3,000 by default
				if (serviceitemdatarow["FrequencyOdometer"].ToString().Length==0)
					return "3000";
				else 
					return serviceitemdatarow["FrequencyOdometer"].ToString(); 
			}
			set { serviceitemdatarow["FrequencyOdometer"]=value; }
		}

		/// <summary>
		/// Service Item attribute: VendorId, 0 when the item has no vendor
		/// </summary>
		public int VendorId
		{
			get 
			{ 
				if (serviceitemdatarow["Vendor_ID"].ToString().Length==0)
					return 0;
				else 
					return Convert.ToInt32(serviceitemdatarow["Vendor_ID"].ToString(), System.Globalization.CultureInfo.CurrentCulture); 
			}
			set { serviceitemdatarow["Vendor_ID"]=value; }
		}
		#endregion

		/// <summary>
		/// Return this service item as a DataRow that represents this object
		/// </summary>
		/// <returns>Updated DataRow for this object</returns>
		public DataRow ToDataRow()
		{
			return serviceitemdatarow;
		}

		/// <summary>
		/// Update and insert a service item into the database
		/// </summary>
		public int Update()
		{
			//db access layer does ODBC updates, so let's wrap it in a dataset and update the database
			if (serviceitemdataset == null)
			{
				// Since the dataset is static, this runs only when no instance has built or loaded
				// it yet, and the copied row is not the one saved.
				serviceitemdataset = new ServiceItemDataSet();
				DataRow dr = serviceitemdataset.Tables[0].NewRow();
				//have to copy all the values from the one that was created here, otherwise the odbc update fails
				foreach (DataColumn dc in dr.Table.Columns)
				{
					dr[dc.ColumnName] = serviceitemdatarow[dc.ColumnName];
				}
			}

			//the data set inserts every row that is not Modified, so a saved item is marked Modified
			if (serviceitemdatarow.RowState == DataRowState.Unchanged) serviceitemdatarow.SetModified();
			//call the static Update method that can handle update and insert operations
			int iServiceiReturn = ServiceItemDataSet.Update(this.ToDataRow());
			//DataRows created in BusinessLogic return 0 (default for int), so if a value came back
			//set our contained dataset's Updated value back into to DataRow, and let a new row join
			//its table, so the next Update() call does an update instead of another insert
			if (iServiceiReturn != 0)
			{
				this.ServiceItemId = iServiceiReturn;
				if (serviceitemdatarow.RowState == DataRowState.Detached) serviceitemdatarow.Table.Rows.Add(serviceitemdatarow);
				serviceitemdatarow.AcceptChanges();
			}

			// This returns the item's id, not the raw result, so a plain update still returns the
			// existing id; reading it throws if the id column is still empty.
			return ServiceItemId;
		}

		/// <summary>
		/// Remove a service item from the database
		/// </summary>
		public void Remove()
		{
			//call the static Remove method
			ServiceItemDataSet.Remove(this.ToDataRow());
		}

		/// <summary>
		/// Return the number of templates that use this service item
		/// </summary>
		public int ServiceTemplateItemCount
		{
			get 
			{ 
				// Each read is a fresh database count with no caching.
				return ServiceTemplateItemsDataSet.ServiceItemCount(this.ServiceItemId);
			}
		}

		/// <summary>
		/// Return the number of service entries that use this service item
		/// </summary>
		public int ServiceEntryCount
		{
			get 
			{ 
				return ServiceEntryDataSet.ServiceEntryCount(this.ServiceItemId);
			}
		}

		public override bool Equals(object obj)
		{
			try
			{
				// A null obj casts without error and is rejected by the check after it; a
				// different type goes to the catch.
				ServiceItem other = (ServiceItem)obj;
				if (obj != null)
					return this.ServiceItemId.Equals(other.ServiceItemId);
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
			return this.ServiceItemId.GetHashCode();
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
				if (serviceitemdataset != null)
					serviceitemdataset.Dispose();
			}  
		}
      
		/// <summary>
		/// Destructor, in case someone fails to call Dispose, though the code shouldn't get in here if they
		/// dispose the object properly.
		/// </summary>
		~ServiceItem() 
		{
			Dispose(false);
		}

	}
}
