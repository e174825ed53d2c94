/*
 * Treats each service schedule row as a reminder. It ranks the row's due date and odometer against
 * today and the current reading, words the result as a sentence, and lets the user skip or dismiss
 * the reminder. Skip and Dismiss change the row's due and reminder fields and save at once.
 * ReminderSkipped is static, so one handler hears skips from every instance.
 */
using System;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class ReminderCollection : SERVICESCHEDULES
	{
		public static event EventHandler ReminderSkipped;
		
		private Vehicle vehicle;

		public ReminderCollection()
		{
		}

		/// <summary>
		/// The connection string must be set before LoadFromSql runs the reminder query.
		/// </summary>
		public ReminderCollection(bool fillDataset)
		{
			this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
			if (fillDataset)
			{
				string serviceSchedulesReminders = "SERVICESCHEDULE_SELREMINDERS";
				this.LoadFromSql(serviceSchedulesReminders);
				this.DefaultView.Table.TableName = "ServiceSchedule";
			}
		}

		public ReminderCollection(int keyId,string keyIdentifier) : base(keyId,keyIdentifier)
		{
		}

		#region Public Properties
		/// <summary>
		/// Builds a sentence from the status, e.g. "Oil change was due on 3/1/2024 for your Civic".
		/// A past-due odometer prints the due odometer, an upcoming one the reminder odometer.
		/// </summary>
		public string Message
		{
			get
			{
                string message = String.Empty;
                string dateType = String.Empty;
                string currentValue = String.Empty;
				// Each branch adds a trailing space, because a short date or a number is never
				// empty. For PastDueOdometer with a due odometer of 45000 the text reads: the
				// description, then " was due at 45000 for your ", then the model.
				switch(this.ReminderStatus)
				{
					case "PastDueDate":
						message = " was ";
						dateType = " on ";
                        currentValue = this.NEXTDUEDATE.ToShortDateString();
						if (currentValue.Length > 0)
							currentValue += " ";
						break;
					case "PastDueOdometer":
						message = " was ";
						dateType = " at ";
						currentValue = this.NEXTDUEODOMETER.ToString(CultureInfo.CurrentCulture);
						if (currentValue.Length > 0)
							currentValue += " ";
						break;
					case "UpcomingDueDate":
						message = " is ";
						dateType = " on ";
						currentValue = this.NEXTDUEDATE.ToShortDateString();
						if (currentValue.Length > 0)
							currentValue += " ";
						break;
					case "UpcomingDueOdometer":
						message = " is ";
						dateType = " at ";
						currentValue = this.NEXTREMINDERODOMETER.ToString(CultureInfo.CurrentCulture);
						if (currentValue.Length > 0)
							currentValue += " ";
						break;
					case "UpToDate":
						message = " is ";
						dateType = " on ";
						currentValue = this.NEXTDUEDATE.ToShortDateString();
						if (currentValue.Length > 0)
							currentValue += " ";
						break;

				}
				return this.DataRow["DESCRIPTION"].ToString() + message + "due" + dateType + currentValue + "for your " + this.Vehicle.MODEL;
			}
		}
		
		public string ReminderStatus
		{
			get 
			{
				// The checks run in order, so a past due date outranks a past due odometer and
				// both outrank the upcoming checks. The date check fires from 14 days before the
				// reminder date: with the reminder 10 days away, the point 14 days earlier is
				// already 4 days past.
				if (this.RowCount == 0)
					return "UpToDate";

				// A missing reading counts as 0. With a reminder odometer of 30000, any reading
				// above 29500 counts as upcoming.
				long currentOdometer=0;
				if (!this.IsColumnNull("OdometerReading"))
					currentOdometer = Convert.ToInt64(DataRow["OdometerReading"]);

				//Service Due has passed
				if (this.NEXTDUEDATE < DateTime.Today)
					return "PastDueDate";

				//Service Due has passed
				if (this.NEXTDUEODOMETER < currentOdometer)
					return "PastDueOdometer";

				//Service Due Date is up coming
				if ( this.NEXTREMINDERDATE.Subtract(new TimeSpan(14, 0, 0, 0, 0)) < DateTime.Today)
					return "UpcomingDueDate";

				//Service Due Odometer is up coming(500)
				if ( this.NEXTREMINDERODOMETER - 500 < currentOdometer)
					return "UpcomingDueOdometer";

				return "UpToDate";
			}
		}
						

		/// <summary>
		/// Uses the same ladder as ReminderStatus, but the upcoming checks use the due date and due
		/// odometer. Dismiss moves only reminder values, so it leaves this status unchanged.
		/// </summary>
		public String ServiceStatus
		{
			get 
			{
				if (this.RowCount == 0)
					return "UpToDate";

				long currentOdometer=0;
				if (!this.IsColumnNull("OdometerReading"))
					currentOdometer = Convert.ToInt64(DataRow["OdometerReading"]);

				//Service Due has passed
				if (this.NEXTDUEDATE.Date < DateTime.Today)
					return "PastDueDate";

				//Service Due has passed
				if (this.NEXTDUEODOMETER < currentOdometer)
					return "PastDueOdometer";

				//Service Due Date is up coming
				if ( NEXTDUEDATE.Subtract(new TimeSpan(14, 0, 0, 0, 0)) < DateTime.Today)
					return "UpcomingDueDate";

				//Service Due Odometer is up coming(500)
				if ( NEXTDUEODOMETER - 500 < currentOdometer)
					return "UpcomingDueOdometer";

				return "UpToDate";
			}
		}

		public string ServiceItemDescription
		{
			get {return this.DataRow["DESCRIPTION"].ToString();}
		}

		public Vehicle Vehicle
		{
			get
			{
				// The vehicle is cached and rebuilt whenever the current row's VEHICLE_ID differs
				// from the cached vehicle's.
				if (this.vehicle == null)
				{
					this.vehicle = new Vehicle(this.VEHICLE_ID);
				}
				else if (this.vehicle.VEHICLEID != this.VEHICLE_ID)
				{
					this.vehicle = new Vehicle(this.VEHICLE_ID);
				}
				return this.vehicle;
			}
		}
		#endregion

		#region Public Methods		
		/// <summary>
		/// Moves the due point one interval on and sets both reminder values equal to it: a due
		/// odometer of 30000 with a frequency of 5000 becomes 35000 for both. The row is saved
		/// before ReminderSkipped is raised with this instance as sender.
		/// </summary>
		public void Skip()
		{
            this.NEXTDUEDATE = ServiceSchedule.IncrementDate(NEXTDUEDATE, this.CALENDARFREQUENCY.ToString());
            this.NEXTDUEODOMETER = this.NEXTDUEODOMETER + this.ODOMETERFREQUENCY;
            this.NEXTREMINDERDATE = this.NEXTDUEDATE;
            this.NEXTREMINDERODOMETER = this.NEXTDUEODOMETER;
			this.Save();
			if (ReminderSkipped != null)
				ReminderSkipped(this,null);
		}

		/// <summary>
		/// Only the reminder values move. The date becomes the due date plus one calendar interval,
		/// and the odometer becomes the old reminder odometer plus the odometer interval, so 29500
		/// becomes 34500 with a frequency of 5000. No event is raised.
		/// </summary>
		public void Dismiss()
		{
            this.NEXTREMINDERDATE = ServiceSchedule.IncrementDate(NEXTDUEDATE, this.CALENDARFREQUENCY.ToString());
			this.NEXTREMINDERODOMETER = this.NEXTREMINDERODOMETER + this.ODOMETERFREQUENCY;
			this.Save();
		}
		#endregion
	}
}
