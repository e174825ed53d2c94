/*
 * Represents one vehicle's service schedule as a wrapper around a single DataRow. Typed properties
 * read and write the row's columns, and the schedule holds the Vehicle whose odometer the status
 * checks compare against. Rows come from a ServiceScheduleDataSet kept in a static field that all
 * instances share. Complete and CompleteFromUpdatedServiceEntry set the completion date and
 * odometer, derive the next due date through IncrementDate and the next due odometer from
 * OdometerFrequency, then save through Update, which writes the row and reloads it by its returned
 * id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic {
	public class ServiceSchedule : IDisposable {
		#region Events
		/// <summary>
		/// Static, so a handler attached once hears CompleteFromUpdatedServiceEntry on every
		/// schedule; the sender is the schedule that changed.
		/// </summary>
		public static event EventHandler ServiceScheduleUpdatedByNewServiceEntry;
		#endregion
		#region Private Members
		/// <summary>
		/// Static: one data set for all instances, created empty on first need and replaced
		/// whenever a schedule is loaded by id.
		/// </summary>
		static ServiceScheduleDataSet servicescheduledataset;
		DataRow servicescheduledatarow;
		Vehicle vehicle;
		#endregion
		#region Class Construction and Destruction
		/// <summary>
		/// NewRow gives a detached row with the table's columns, so the schedule is unsaved and
		/// Vehicle stays null until VehicleId is set.
		/// </summary>
		public ServiceSchedule() {
			if (servicescheduledataset == null) {
				servicescheduledataset = new ServiceScheduleDataSet(false);
			}

			servicescheduledatarow = servicescheduledataset.Tables[0].NewRow();

		}

		/// <summary>
		/// Loads that one schedule into the shared data set and wraps its first row; an id with no
		/// matching row makes Rows[0] throw.
		/// </summary>
		public ServiceSchedule(int serviceScheduleId) {
			servicescheduledataset = new ServiceScheduleDataSet(serviceScheduleId, "ServiceScheduleId");
			servicescheduledatarow = servicescheduledataset.Tables[0].Rows[0];
			vehicle = new Vehicle(this.VehicleId);
		}

		/// <summary>
		/// Wraps the given row without touching the shared data set; the row must hold a
		/// Vehicle_Id, since an empty one fails to parse.
		/// </summary>
		public ServiceSchedule(DataRow serviceScheduleDataRow) {
			servicescheduledatarow = serviceScheduleDataRow;
			vehicle = new Vehicle(this.VehicleId);
		}
		#endregion
		#region Public Properties
		public int ServiceScheduleId {
			get {
				// An empty id means the row has not been saved yet, and it reads as 0.
				if (servicescheduledatarow["ServiceScheduleId"].ToString().Length > 0) {
					return (Convert.ToInt32(servicescheduledatarow["ServiceScheduleId"].ToString(), System.Globalization.CultureInfo.CurrentCulture));
				} else {
					return 0;
				}
			}
			set {
				servicescheduledatarow["ServiceScheduleId"] = value;
			}
		}

		public int ServiceItemId {
			get {
				// There is no empty check here, so an unset ServiceItem_Id fails to parse.
				return (Convert.ToInt32(servicescheduledatarow["ServiceItem_Id"].ToString(), System.Globalization.CultureInfo.CurrentCulture));
			}
			set {
				servicescheduledatarow["ServiceItem_Id"] = value;
			}
		}

		public string ServiceItem {
			get {
				return (servicescheduledatarow["Description"].ToString());
			}
			set {
				servicescheduledatarow["Description"] = value;
			}
		}

		public int VehicleId {
			get {
				return (Convert.ToInt32(servicescheduledatarow["Vehicle_Id"].ToString(), System.Globalization.CultureInfo.CurrentCulture));
			}
			// Setting the id also rebuilds the Vehicle, which keeps Vehicle and the status checks
			// in step with the row.
			set {
				servicescheduledatarow["Vehicle_Id"] = value;
				vehicle = new Vehicle(VehicleId);
			}
		}

		public Vehicle Vehicle {
			get {
				return vehicle;
			}
		}
		public DateTime NextDueDate {
			get {
				if (servicescheduledatarow["NextDueDate"].ToString().Length > 0) {
					return Convert.ToDateTime(servicescheduledatarow["NextDueDate"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
				} else {
					return System.DateTime.MinValue;
				}
			}
			// Setting the due date resets the reminder date to the same day; set NextReminderDate
			// afterwards to move it.
			set {
				servicescheduledatarow["NextDueDate"] = value;
				servicescheduledatarow["NextReminderDate"] = value;
			}
		}

		public DateTime CompletionDate {
			get {
				if (servicescheduledatarow["CompletionDate"].ToString().Length > 0) {
					return Convert.ToDateTime(servicescheduledatarow["CompletionDate"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
				} else {
					return System.DateTime.MinValue;
				}
			}
			set {
				servicescheduledatarow["CompletionDate"] = value;
			}
		}

		public Single CompletionOdometerReading {
			get {
				if (servicescheduledatarow["CompletionOdometerReading"].ToString().Length > 0) {
					return Convert.ToSingle(servicescheduledatarow["CompletionOdometerReading"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
				} else {
					return 0;
				}
			}
			set {
				servicescheduledatarow["CompletionOdometerReading"] = value;
			}
		}

		public long NextDueOdometer {
			get {
				string ndo = servicescheduledatarow["NextDueOdometer"].ToString();
				if (ndo.Length > 0) {
					return (Convert.ToInt64(ndo, System.Globalization.CultureInfo.CurrentCulture));
				} else {
					// An empty value gives long.MaxValue, so the overdue checks against the
					// odometer cannot fire for a schedule without one.
					return long.MaxValue;
				}
			}
			set {
				servicescheduledatarow["NextDueOdometer"] = value;
				servicescheduledatarow["NextReminderOdometer"] = value;
			}
		}

		public long NextReminderOdometer {
			get {
				string ndo = servicescheduledatarow["NextReminderOdometer"].ToString();
				if (ndo.Length > 0) {
					return (Convert.ToInt64(ndo, System.Globalization.CultureInfo.CurrentCulture));
				} else {
					return long.MinValue;
				}
			}
			set {
				servicescheduledatarow["NextReminderOdometer"] = value;
			}
		}
		public DateTime NextReminderDate{
			get{
			if (servicescheduledatarow["NextReminderDate"].ToString().Length > 0) {
				return Convert.ToDateTime(servicescheduledatarow["NextReminderDate"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
			} else {
				return System.DateTime.MinValue;
			}
		}
		set {
			servicescheduledatarow["NextReminderDate"] = value;
		}
	}
		public string CalendarFrequency {
			get {
				return servicescheduledatarow["CalendarFrequency"].ToString();
			}
			set {
				servicescheduledatarow["CalendarFrequency"] = value;
			}
		}

		public long OdometerFrequency {
			get {
				string of = servicescheduledatarow["OdometerFrequency"].ToString();
				// An empty, zero or negative frequency falls back to 3000 odometer units.
				if (of.Length > 0) {
					long ofl = Convert.ToInt64(of, System.Globalization.CultureInfo.CurrentCulture);
					if (ofl > 0) {
						return ofl;
					}
				}
				return 3000;
			}
			set {
				servicescheduledatarow["OdometerFrequency"] = value;
			}
		}

		/// <summary>
		/// For example, "Monthly" and 3000 give "Monthly or every 3000 " followed by the default
		/// odometer unit's name.
		/// </summary>
		public string Frequency {
			get {
				string uom = UnitOfMeasure.DefaultOdometerUnit.ToString();
				return (CalendarFrequency.ToString(System.Globalization.CultureInfo.CurrentCulture) + " or every " + OdometerFrequency.ToString(System.Globalization.CultureInfo.CurrentCulture) + " " + uom);
			}
		}

		public string VehicleNumberDescription {
			get {
				return servicescheduledatarow["VehicleNumberDescription"].ToString();
			}
		}

		/// <summary>
		/// The checks run in order and the first match wins: past due date, past due odometer, then
		/// within 14 days of the reminder date, then within 500 units of the reminder odometer.
		/// With NextReminderDate ten days ahead, subtracting 14 days lands four days ago, so the
		/// result is "UpcomingDueDate".
		/// </summary>
		public string ReminderStatus {
			get {
				if (this.NextDueDate < System.DateTime.Today) return "PastDueDate";
				if (this.NextDueOdometer < this.Vehicle.MaxOdometer) return "PastDueOdometer";
				if ((this.NextReminderDate - new TimeSpan(14, 0, 0, 0, 0)) < System.DateTime.Today) return "UpcomingDueDate";
				if ((this.NextReminderOdometer - 500) < this.Vehicle.MaxOdometer) return "UpcomingDueOdometer";
				return "UpToDate";
			}
		}

		/// <summary>
		/// Uses the same order as ReminderStatus, but the upcoming checks use the due values; the
		/// two agree until NextReminderDate or NextReminderOdometer is set apart from the due
		/// values.
		/// </summary>
		public string ServiceStatus {
			get {
				if (this.NextDueDate < System.DateTime.Today) return "PastDueDate";
				if (this.NextDueOdometer < this.Vehicle.MaxOdometer) return "PastDueOdometer";
				if ((this.NextDueDate - new TimeSpan(14, 0, 0, 0, 0)) < System.DateTime.Today) return "UpcomingDueDate";
				if ((this.NextDueOdometer - 500) < this.Vehicle.MaxOdometer) return "UpcomingDueOdometer";
				return "UpToDate";
			}
		}
		#endregion
		public DataRow ToDataRow() {
			return servicescheduledatarow;
		}

		public int Update() {
			int sid = 0;
			if (servicescheduledataset == null) {
				servicescheduledataset = new ServiceScheduleDataSet(false);
				DataRow newrow = servicescheduledataset.Tables[0].NewRow();
				foreach (DataColumn dc in newrow.Table.Columns) {
					newrow[dc.ColumnName] = servicescheduledatarow[dc.ColumnName];
				}
			}
			// The returned id is stored back into the row, and the completion date is reread from
			// the saved record. The data set inserts every row that is not Modified, so a saved
			// schedule is marked Modified, and a new one joins its table once inserted.
			if (servicescheduledatarow.RowState == DataRowState.Unchanged) servicescheduledatarow.SetModified();
			// The returned value is used as the schedule id to reload the saved record.
			sid = ServiceScheduleDataSet.Update(ToDataRow());
			DataSet newserviceDataset = new ServiceScheduleDataSet(sid, "SERVICESCHEDULEID");
			int count = newserviceDataset.Tables[0].Rows.Count;
			if (count > 0 && newserviceDataset.Tables[0].Rows[0]["COMPLETIONDATE"] != null) {
				servicescheduledatarow["ServiceScheduleId"] = sid;
				// Adding a detached row to its table lets later saves find it marked Modified
				// rather than new.
				if (servicescheduledatarow.RowState == DataRowState.Detached) servicescheduledatarow.Table.Rows.Add(servicescheduledatarow);
				// AcceptChanges marks the row Unchanged, so the next Update goes through the
				// SetModified step above.
				servicescheduledatarow.AcceptChanges();
				string newCompletionDate = newserviceDataset.Tables[0].Rows[0]["COMPLETIONDATE"].ToString();
				if (newCompletionDate.Length > 0) {
					servicescheduledatarow["CompletionDate"] = Convert.ToDateTime(newCompletionDate, System.Globalization.CultureInfo.CurrentCulture);
				}
			}
			return sid;
		}

		/// <summary>
		/// Completion date and odometer only move forward: an earlier date or a lower reading than
		/// the recorded one keeps the recorded value, and the next due values are derived from what
		/// is kept. For example, with 12000 recorded, a completion at 11800 and a frequency of
		/// 3000, NextDueOdometer becomes 15000. The service entry is saved before the schedule.
		/// </summary>
		public void Complete(DateTime completionDate, Single completionOdometer) {
			ServiceEntry se = new ServiceEntry();
			se.VehicleId = VehicleId;
			se.ServiceItemId = ServiceItemId;
			se.CompletionDate = completionDate;
			se.CompletionOdometerReading = completionOdometer;
			se.Description = this.ServiceItem;
			se.OdometerReading = completionOdometer;

			if (se.CompletionDate > this.CompletionDate) {
				this.CompletionDate = se.CompletionDate;
			}
			this.NextDueDate = IncrementDate(this.CompletionDate, this.CalendarFrequency.ToString());

			if (se.CompletionOdometerReading > this.CompletionOdometerReading) {
				this.CompletionOdometerReading = se.CompletionOdometerReading;
			}
			this.NextDueOdometer = System.Convert.ToInt64(this.CompletionOdometerReading + System.Convert.ToSingle(this.OdometerFrequency));
			se.Update();
			this.Update();
		}

		/// <summary>
		/// Takes the named frequencies first, an empty one counting as "Monthly", then forms like
		/// "every 3 Months"; a string with no known unit adds one month. With "every 2 Weeks",
		/// 1 March gives 15 March.
		/// </summary>
		public static DateTime IncrementDate(DateTime dateToIncrement, string calendarFrequency) {
			if (calendarFrequency == null) {
				throw new ArgumentNullException("calendarFrequency");
			}

			// Named frequencies must match exactly, case included, so "monthly" reaches the second
			// switch, which reads it as one month.
			switch (calendarFrequency.ToString(System.Globalization.CultureInfo.CurrentCulture)) {
				case "Daily":
					return dateToIncrement.AddDays(1);
				case "Weekly":
					return dateToIncrement.AddDays(7);
				case "":
				case "Monthly":
					return dateToIncrement.AddMonths(1);
				case "Yearly":
					return dateToIncrement.AddYears(1);
			}
			switch (getCalendarUnitFromCalendarFrequencyString(calendarFrequency)) {
				case "Days":
					return dateToIncrement.AddDays(getCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Days"));
				case "Weeks":
					return dateToIncrement.AddDays(getCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Weeks") * 7);
				case "Months":
					return dateToIncrement.AddMonths(System.Convert.ToInt32(getCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Months")));
				case "Years":
					return dateToIncrement.AddYears(System.Convert.ToInt32(getCalendarPeriodFromCalendarFrequencyString(calendarFrequency, "Years")));
			}
			return (dateToIncrement);
		}
		// Complete the curernt service schedule using the information entered in the updated
		// service entry data
		public void CompleteFromUpdatedServiceEntry(ServiceEntry serviceEntry) {
			if (serviceEntry == null) {
				throw new ArgumentNullException("serviceEntry");
			}

			this.CompletionOdometerReading = serviceEntry.CompletionOdometerReading;
			this.CompletionDate = serviceEntry.CompletionDate;
			this.NextDueDate = IncrementDate(serviceEntry.CompletionDate, this.CalendarFrequency.ToString());
			// The reading is truncated to a whole number before the frequency is added, so 12000.7
			// plus 3000 gives 15000.
			this.NextDueOdometer = (long)serviceEntry.CompletionOdometerReading + this.OdometerFrequency;
			this.Update();

			if (ServiceScheduleUpdatedByNewServiceEntry != null) {
				ServiceScheduleUpdatedByNewServiceEntry(this, null);
			}
		}

		public void Remove() {
			ServiceScheduleDataSet.Remove(ToDataRow());
		}
		// Overrides the base object.Equals(object obj) to compare the PrimaryKey value 
		public override bool Equals(object obj) {
			try {
				ServiceSchedule Compare = (ServiceSchedule)obj;
				if (obj != null)
					return this.ServiceScheduleId.Equals(Compare.ServiceScheduleId);
			} catch (InvalidCastException) {
				return false;
			}
			return false;
		}
		// Overide the base object's GetHashCode() function to calculate and return
		// a hash code on our unique PrimaryKey value to the caller
		public override int GetHashCode() {
			// Matches Equals by hashing only the id, so unsaved schedules, all with id 0, share
			// one hash and compare equal.
			return ServiceScheduleId.GetHashCode();
		}


		#region Static Private
		/// <summary>
		/// Assumes a six-character prefix and a space before the unit: "every 10 Days" gives "10
		/// Days", then 10. A string without the unit gives 1; a shorter one with it throws.
		/// </summary>
		private static long getCalendarPeriodFromCalendarFrequencyString(string frequency, string unit) {
			// Remove the "every " header from the service schedule description string and then
			//		remove the next portion to leave the number of days
			// A frequency without the unit, which the unit helper reads as months, counts one month.
			if (frequency.IndexOf(unit) < 0) {
				return 1;
			}
			frequency = frequency.Substring(6, frequency.Length - 6);
			return Convert.ToInt64(frequency.Substring(0, frequency.Length - unit.Length - 1));
		}

		private static string getCalendarUnitFromCalendarFrequencyString(string frequency) {
			if (frequency.Length == 0) {
				return "Months";
			} // "Monthly" is the default frequency
			// A match must not start the string (IndexOf > 0), and Days is checked before Weeks,
			// Months and Years. A bare "Weeks" therefore reads as Months, the period helper then
			// gives 1, and IncrementDate adds one month.
			if (frequency.IndexOf("Days") > 0) {
				return "Days";
			}
			if (frequency.IndexOf("Weeks") > 0) {
				return "Weeks";
			}
			if (frequency.IndexOf("Months") > 0) {
				return "Months";
			}
			if (frequency.IndexOf("Years") > 0) {
				return "Years";
			}
			return "Months";// default frequency
		}
		#endregion

		#region Dispose Support Code
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes the static data set shared by every instance; a call from the finalizer passes
		/// false and releases nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if (disposing && servicescheduledataset != null) {
				servicescheduledataset.Dispose();
			}
		}

		~ServiceSchedule() {
			Dispose(false);
		}
		#endregion

	}
}
