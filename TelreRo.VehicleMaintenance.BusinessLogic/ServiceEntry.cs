using System;
using System.Collections;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Service Entry Object that wraps the data that represents a recent completed service
	/// item entered by the user.  This class is the interface between the business layer
	/// and the Data Access Layer and provides all of the insert, update, and delete operations.
	/// </summary>
	/// <example>
	/// 	<code lang="CS">
	/// 		ServiceEntry se=new ServiceEntry();
	/// 		se.ServiceEntryId=12345;
	/// 		DataRow dr=se.ToDataRow();
	/// 	</code>
	/// 	<code lang="VB">
	/// 		Dim se as new ServiceEntry
	/// 		se.ServiceEntryId=12345
	/// 		Dim dr as DataRow=se.ToDataRow
	/// 	</code>
	/// </example>
	public class ServiceEntry : IDisposable
	{
		/// <summary>
		/// Raised only from Update, with the refreshed Vehicle as sender and null event args, after
		/// a service's completion reading raised the stored odometer. Being static, every handler
		/// hears about every ServiceEntry instance.
		/// </summary>
		public static event EventHandler VehicleOdometerUpdated;

		private ServiceEntryDataSet serviceentrydataset;
		private DataRow serviceentrydatarow;

		/// <summary>
		/// Empty service entry item constructor
		/// </summary>
		public ServiceEntry()
		{
			// The dataset built here is kept so Update does not have to build one and copy the row
			// into it; the new row joins the table only when Update inserts it.
			serviceentrydataset = new ServiceEntryDataSet(false);
			serviceentrydatarow = serviceentrydataset.Tables[0].NewRow();
		}

		/// <summary>
		/// Construct a service entry item from the database
		/// </summary>
		/// <param name="serviceEntryId">Service Entry Id to look up</param>
		public ServiceEntry(int serviceEntryId)
		{
			// Rows[0] throws if no row matches the id, so this constructor expects an existing
			// service entry.
			serviceentrydataset =new ServiceEntryDataSet(serviceEntryId, "ServiceId");
			serviceentrydatarow = serviceentrydataset.Tables[0].Rows[0];

		}

		/// <summary>
		/// Use an existing data row that contains the information that was loaded from the database
		/// or a dataset (normally an initial read load of data from the database)
		/// </summary>
		/// <param name="serviceEntryDataRow">DataRow object from the calling code</param>
		public ServiceEntry(DataRow serviceEntryDataRow)
		{
			// No dataset is kept for a row passed in; Update builds one on first save, and Dispose
			// then has nothing to release for this instance.
			serviceentrydatarow = serviceEntryDataRow;
		}

		#region attributes
		/// <summary>
		/// Service Entry attribute: Service Entry Id
		/// </summary>
		public int ServiceEntryId
		{

			// An empty ServiceId, as on a new unsaved row, reads as 0; Update writes the returned
			// id back here after an insert.
			get { if (serviceentrydatarow["ServiceId"].ToString().Length>0)
					return Convert.ToInt32(serviceentrydatarow["ServiceId"].ToString() , System.Globalization.CultureInfo.CurrentCulture);
				else return 0;
			}
			set { serviceentrydatarow["ServiceId"]=value; }
		}

		/// <summary>
		/// Service Entry attribute: Description
		/// </summary>
		public string Description
		{

			get { return serviceentrydatarow["Description"].ToString(); }
			set { serviceentrydatarow["Description"]=value; }
		}

		/// <summary>
		/// Service Entry attribute: Notes
		/// </summary>
		public string Notes
		{

			get { return serviceentrydatarow["Notes"].ToString(); }
			set { serviceentrydatarow["Notes"]=value; }
		}

		/// <summary>
		/// Service Entry attribute: ServiceItem_Id
		/// </summary>
		public int ServiceItemId
		{

			// Unlike ServiceEntryId, an empty value is not mapped to 0, so this getter throws on a
			// row whose ServiceItem_Id was never set.
			get { return Convert.ToInt32(serviceentrydatarow["ServiceItem_Id"].ToString() , System.Globalization.CultureInfo.CurrentCulture); }
			set { serviceentrydatarow["ServiceItem_Id"]=value; }
		}

		/// <summary>
		/// Service Entry attribute: Vehicle Id, id of the vehicle this service entry applies to
		/// </summary>
		public int VehicleId
		{

			get { return Convert.ToInt32(serviceentrydatarow["Vehicle_Id"].ToString(), System.Globalization.CultureInfo.CurrentCulture); }
			set { serviceentrydatarow["Vehicle_Id"]=value; }
		}

		/// <summary>
		/// Service Entry attribute: The Vehicle object this service entry applies to
		/// </summary>
		public Vehicle Vehicle
		{
			get 
			{ 
				return new Vehicle(VehicleId);
			}
		}

		/// <summary>
		/// Service Entry attribute: Completion Date
		/// </summary>
		public DateTime CompletionDate
		{

			// Parsing round-trips through a string in the current culture, so the stored value has
			// to format and parse the same way under that culture.
			get { return Convert.ToDateTime(serviceentrydatarow["CompletionDate"].ToString() , System.Globalization.CultureInfo.CurrentCulture); }
			set { serviceentrydatarow["CompletionDate"]=value; }
		}

		/// <summary>
		/// Service Entry attribute: Odometer reading at the time this service was completed
		/// </summary>
		public float CompletionOdometerReading
		{

			get { return Convert.ToSingle(serviceentrydatarow["CompletionOdometerReading"].ToString() , System.Globalization.CultureInfo.CurrentCulture); }
			set { serviceentrydatarow["CompletionOdometerReading"]=value; }
		}

		/// <summary>
		/// Service Entry attribute: Calculated Total
		/// </summary>
		public float Total
		{

			// The getter totals the expense rows stored for this entry and ignores the Total
			// column, so a value set here is only read back after a save and only through the row.
			// Each read queries the expenses again.
			get { return Convert.ToSingle(Expenses.Total); }
			set { serviceentrydatarow["Total"]=value; }
		}

		/// <summary>
		/// Service Entry attribute: Odometer reading (generally from the dashboard)
		/// </summary>
		public float OdometerReading
		{

			get 
			{
				string odometerReading = serviceentrydatarow["OdometerReading"].ToString();

				if(odometerReading.Length > 0)
					return Convert.ToSingle(odometerReading, System.Globalization.CultureInfo.CurrentCulture);
				else
					return 0.0f;
			}
			set { 
				// NaN is stored as 0, so a reading that could not be parsed turns into zero and
				// not NaN in the row.
				if (float.IsNaN(value))
					value = 0.0f;
				serviceentrydatarow["OdometerReading"]=value; 
			}
		}

		/// <summary>
		/// Service Entry attribute: Expenses - We are able to associate expenses with any service entry by 
		/// looking up expenses associated with this service entry
		/// </summary>
		public ExpenseCollection Expenses
		{

			get { 
				// A new collection is loaded from the database on every read, so unsaved changes
				// to an earlier collection do not show here.
				return new ExpenseCollection(this);
			}
		}
		#endregion

		/// <summary>
		/// Return the updated DataRow object for this ServiceEntry
		/// </summary>
		/// <returns></returns>
		public DataRow ToDataRow()
		{
			return serviceentrydatarow;
		}

		/// <summary>
		/// Update and insert a ServiceEntry into the database
		/// </summary>
		public int Update()
		{
			//start with completion data used to uodate schedule item
			float priorscheduleodometerreading = 0;
			// With no matching schedule entry these stay at MinValue and 0, so any real completion
			// date or reading counts as newer below.
			DateTime priorscheduledate=DateTime.MinValue;

			// get the prior services for this item to determine what the completion values are
			ServiceSchedule priorSS = new ServiceSchedule();
			//use bThisIsMostRecentService to set the completion values only if we modify the most
			//recent service item
			bool bThisIsMostRecentService = false;

			// only update if this is the most recent service
			ServiceScheduleCollection sc=new ServiceScheduleCollection(new Vehicle(this.VehicleId));
			// When several schedule entries share this service item, the last one wins.
			foreach (ServiceSchedule ss in sc)
			{
				// for prior service items, find the most recent item
				if (ss.ServiceItemId == this.ServiceItemId)
				{
					priorSS = ss;
					priorscheduledate = ss.CompletionDate;
					priorscheduleodometerreading = ss.CompletionOdometerReading;
					// Equality is checked before CompletionOdometerReading is overwritten below,
					// so it compares the values the entry held when Update was called.
					if(this.CompletionDate == priorscheduledate && this.CompletionOdometerReading == priorscheduleodometerreading)
						bThisIsMostRecentService = true;
				}
			}

			//db access layer does ODBC updates, so let's wrap it in a dataset and update the database
			if (serviceentrydataset == null)
			{
				// The copied row is never used, since the save below goes through ToDataRow(),
				// which still returns the original row.
				serviceentrydataset = new ServiceEntryDataSet( false);
				DataRow dr = serviceentrydataset.Tables[0].NewRow();
				//have to copy all the values from the one that was created here, otherwise the odbc update fails
				foreach (DataColumn dc in dr.Table.Columns)
				{
					dr[dc.ColumnName] = serviceentrydatarow[dc.ColumnName];
				}
			}

			//copy the odometer reading to completion odo, this is the odometer reading at the time of completion
			this.CompletionOdometerReading = this.OdometerReading;

			//the data set inserts every row that is not Modified, so a saved entry is marked Modified
			if (serviceentrydatarow.RowState == DataRowState.Unchanged) serviceentrydatarow.SetModified();
			//call the static Update method that can handle update and insert operations
			int iSEiReturn = ServiceEntryDataSet.Update(this.ToDataRow());
			//DataRows created in BusinessLogic return 0 (default for int), so if a value came back
			//set our contained dataset's Updated value back into to DataRow so the next Update()
			//call does an update instead of another insert
			if (iSEiReturn != 0)
			{
				// After an insert the new id is written into the row, and a new row joins its
				// table, so a second Update saves over the same record and does not insert again.
				serviceentrydatarow["ServiceId"] = iSEiReturn;
				if (serviceentrydatarow.RowState == DataRowState.Detached) serviceentrydatarow.Table.Rows.Add(serviceentrydatarow);
				serviceentrydatarow.AcceptChanges();
			}

			//Update the corresponding service schedule based on this new
			//ServiceEntry object, the service ID corresponds to the item Id from service schedule that was serviced
			if (this.CompletionDate > priorscheduledate ||
				this.CompletionOdometerReading > priorscheduleodometerreading ||
				bThisIsMostRecentService)
			{
				// A ServiceScheduleId of 0 means no schedule entry for this service item was
				// found, so no schedule entry is updated.
				if (priorSS.ServiceScheduleId > 0)
					priorSS.CompleteFromUpdatedServiceEntry(this);
			}

			//Vehicle Odometer gets updated only if the completion reading is larger than
			//the reading that we have now.
			if (this.Vehicle.ODOMETERREADING < this.CompletionOdometerReading)
			{
				Vehicle v = new Vehicle(this.VehicleId);
				v.ODOMETERREADING = this.CompletionOdometerReading;
				v.Update();

				//now fire the event to inform subscribed events that the vehicle odometer reading has changed
				if (VehicleOdometerUpdated != null)
					VehicleOdometerUpdated(v, null);
			}

			return iSEiReturn;
		}

		/// <summary>
		/// Remove a Service Entry item from the database
		/// </summary>
		public void Remove()
		{
			//call the static Remove method
			ServiceEntryDataSet.Remove(this.ToDataRow());
		}

		public override bool Equals(object obj)
		{
			try
			{
				// A null obj casts without error, so the null check after it is what returns
				// false; any other type ends up in the catch.
				ServiceEntry other = (ServiceEntry)obj;
				if (obj != null)
					return this.ServiceEntryId.Equals(other.ServiceEntryId);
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
			// Two unsaved entries both have id 0, so they hash alike and compare as equal.
			return this.ServiceEntryId.GetHashCode();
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
				if (serviceentrydataset != null)
					serviceentrydataset.Dispose();

			}  
		}
      
		/// <summary>
		/// Destructor, in case someone fails to call Dispose, though the code shouldn't get in here if they
		/// dispose the object properly.
		/// </summary>
		~ServiceEntry() 
		{
			Dispose(false);
		}
 
	}

	/// <summary>
	/// Wraps a strongly typed collection of expenses to support a service entry
	/// </summary>
	public class ExpenseCollection :CollectionBase , IDisposable
	{
		/// <summary>
		/// The handlers get the Expense that was affected as sender and null event args; base
		/// constructors call Add too, before any handler can be attached.
		/// </summary>
		public event EventHandler ExpenseUpdated;
		public event EventHandler ExpenseAdded;
		public event EventHandler ExpenseRemoved;

		private ExpenseDataSet expensedataset;

		public ExpenseCollection(bool fillCollection)
		{
			// With false, the collection starts empty and has no dataset.
			if (fillCollection)
			{
				//fill the expense collection from what we got from the database
				this.expensedataset = new ExpenseDataSet();
				foreach(DataRow dr in this.expensedataset.Tables[0].Rows)
				{
					Add(new Expense(dr));
				}
			}
		}

		/// <summary>
		/// Intialize from the database using a Vehicle object
		/// </summary>
		/// <param name="vehicle">Vehicle object that we wish to retrieve expense information about</param>
		public ExpenseCollection(Vehicle vehicle)
		{
			if (vehicle == null)
			{
				throw new ArgumentNullException("vehicle");
			}
			this.expensedataset=new ExpenseDataSet(vehicle.VEHICLEID , "VehicleId");
			DataRow[] drs = this.expensedataset.Tables[0].Select();
			foreach (DataRow dr in drs)
			{
				Add(new Expense(dr));
			}
		}

		/// <summary>
		/// Intialize from the database using a ServiceEntry object
		/// </summary>
		/// <param name="serviceEntry">ServiceEntry object that we wish to retrieve expense information about</param>
		public ExpenseCollection(ServiceEntry serviceEntry)
		{
			if (serviceEntry == null)
			{
				throw new ArgumentNullException("serviceEntry");
			}
			// An unsaved entry has id 0, so the lookup uses ServiceId 0.
			this.expensedataset=new ExpenseDataSet(serviceEntry.ServiceEntryId , "ServiceId");
			DataRow[] drs = this.expensedataset.Tables[0].Select();
			foreach (DataRow dr in drs)
			{
				Add(new Expense(dr));
			}
		}

		public double Total
		{
			get
			{
				double dTotal = 0.0;
				// An empty collection totals 0.0.
				foreach(Expense exp in this)
				{
					dTotal += exp.LineItemTotal;
				}
				return dTotal;
			}
		}

		public double NonTaxTotal
		{
			get
			{
				double dTotal = 0.0;
				foreach(Expense exp in this)
				{
					// Every line whose ExpenseType is not Tax is added, so only Tax lines are left
					// out.
					if (exp.ExpenseType != ExpenseType.Tax)
						dTotal += exp.LineItemTotal;
				}
				return dTotal;
			}
		}

		// Operations such as setting, inserting, and removing in the list -
		// can override OnSetComplete, OnInsertComplete, and OnRemove to add
		// custom behavior.
		protected override void OnSetComplete(int index, object oldValue,
			object newValue)
		{
			if (ExpenseUpdated != null)
				this.ExpenseUpdated(newValue , null);
			base.OnSetComplete(index, oldValue, newValue);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			if (ExpenseAdded != null)
				this.ExpenseAdded(value , null);
			base.OnInsertComplete(index, value);
		}

		/// <summary>
		/// OnRemove runs before the item is taken out, so the handler still sees it in the list.
		/// </summary>
		protected override void OnRemove(int index, object value)
		{
			if (ExpenseRemoved != null)
				this.ExpenseRemoved(value , null);
			base.OnRemove(index, value);
		}

		/// <summary>
		/// Subscript Accessor for bracket referencing
		/// </summary>
		public Expense this[int index]
		{
			get
			{
				// An out-of-range index gets null on read, but the setter goes to List and throws.
				if (this.List.Count > index && index >= 0)
					return (Expense) List[index];
				return null;
			}
			set
			{
				List[index] = value;
			}
		}

		/// <summary>
		/// Insert Expense
		/// </summary>
		/// <param name="index">Index to insert at</param>
		/// <param name="value">Expense object to insert</param>
		public void Insert(int index, Expense value)
		{
			List.Insert(index, value);
		}

		/// <summary>
		/// Remove an item from the collection
		/// </summary>
		/// <param name="value">Expense object to remove</param>
		public void Remove(Expense value)
		{
			List.Remove(value);
		}

		/// <summary>
		/// Does this collection contain the Expense object
		/// </summary>
		/// <param name="value">Expense object to check</param>
		/// <returns></returns>
		public bool Contains(Expense value)
		{
			return (List.Contains(value));
		}

		/// <summary>
		/// Get the index of the item in this collection
		/// </summary>
		/// <param name="value">Expense object to look up</param>
		/// <returns></returns>
		public int IndexOf(Expense value)
		{
			return List.IndexOf(value);
		}

		/// <summary>
		/// Add an item to this collection
		/// </summary>
		/// <param name="value"></param>
		public int Add(Expense value)
		{
			return(List.Add(value));
		}

		/// <summary>
		/// Copy this collection as an array
		/// </summary>
		public void CopyTo(Expense[] array, int index)
		{
			// This method will handle copying of the values of an Expense
			// into an array or Expense objects
			((ICollection)this).CopyTo(array , index);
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
				if (expensedataset != null)
					expensedataset.Dispose();

			}  
		}
	}



}
