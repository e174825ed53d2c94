/*
 * Wraps one vehicle database row, supplies defaults for empty columns, derives a service status,
 * and keeps the vehicle's schedules, parts and reminders in step with it. Vehicle is created
 * either as a new row or by loading a primary key. Its Save override raises static added, updated
 * or removed events, depending on the row state captured just before the base save. The vehicle's
 * service schedules are loaded through ServiceScheduleCollection, which ApplyTemplate also uses to
 * create or overwrite schedules. ServiceScheduleCollection raises its own instance events whenever
 * items are set, inserted, removed or cleared.
 */
using System.Runtime.CompilerServices;
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.VehicleManager.DAL;
using System.Drawing;
using System.Drawing.Imaging;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Wraps the VEHICLE record.
	/// </summary>
	public class Vehicle : _VEHICLE
	{
        #region Events
        /// <summary>
        /// Static, so subscribers hear about every Vehicle instance; the sender is the boxed
        /// integer ID of the deleted row, not a Vehicle.
        /// </summary>
        public static event EventHandler VehicleRemoved; //Arg is VEHICLEID removed.
        public static event EventHandler VehicleAdded; //Arg is new vehicle object.
        public static event EventHandler VehicleUpdated; //Arg is new vehicle object.
        #endregion

        #region Fields
        /// <summary>
        /// Shared by all Vehicle instances; each read of the ReminderCollection property re-points
        /// its filter at the calling vehicle.
        /// </summary>
        private static ReminderCollection reminderCollection;
        /// <summary>
        /// Holds this vehicle's schedule rows for ServiceStatusSummary; it is created on first use
        /// and re-filtered on every read.
        /// </summary>
        private SERVICESCHEDULES ss;
        #endregion

        #region Constructors
        /// <summary>
		/// Initializes a new instance of the Vehicle class.
		/// </summary>
		public Vehicle()
		{
			// The connection string must be set before AddNew so the new row is bound to this
			// database.
			ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
            AddNew();
		}
        /// <summary>
        /// Initializes a new instance of the Vehicle class.
        /// </summary>
        /// <param name="vehicleID">Vehicle ID</param>
        public Vehicle(Int32 vehicleID)
		{
            ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
            // Loads the row with this primary key, replacing any data in the entity.
            this.LoadByPrimaryKey(vehicleID);
		}
        #endregion

        #region Properties
        public override int VEHICLEID
        {
            get
            {
                // An unsaved or unloaded row reports 0 instead of reading an empty column.
                if (String.IsNullOrEmpty(this.s_VEHICLEID)) return 0;
                else return base.VEHICLEID;
            }
            set
            {
                base.VEHICLEID = value;
            }
        }
        public override int MODELYEAR
        {
            get
            {
                // An empty model year reads as the current calendar year.
                if (String.IsNullOrEmpty(this.s_MODELYEAR)) return DateTime.Today.Year;
                else return base.MODELYEAR;
            }
            set
            {
                base.MODELYEAR = value;
            }
        }
        public override float ODOMETERREADING
        {
            get
            {
                if (String.IsNullOrEmpty(this.s_ODOMETERREADING)) return 0;
                else return base.ODOMETERREADING;
            }
            set
            {
                base.ODOMETERREADING = value;
            }
        }
        public override DateTime LICENSERENEWAL
        {
            get
            {
                // An empty renewal date reads as today, so date arithmetic on it still works.
                if (String.IsNullOrEmpty(this.s_LICENSERENEWAL)) return DateTime.Today;
                else return base.LICENSERENEWAL;
            }
            set
            {
                base.LICENSERENEWAL = value;
            }
        }
        public override DateTime INSURANCEDUEDATE
        {
            get
            {
                if (String.IsNullOrEmpty(this.s_INSURANCEDUEDATE)) return DateTime.Today;
                else return base.INSURANCEDUEDATE;
            }
            set
            {
                base.INSURANCEDUEDATE = value;
            }
        }
        public override float INSURANCEPREMIUM
        {
            get
            {
                // NaN marks an unknown premium, so it is not mistaken for a real premium of 0.
                if (String.IsNullOrEmpty(this.s_INSURANCEPREMIUM)) return float.NaN;
                else return base.INSURANCEPREMIUM;
            }
            set
            {
                base.INSURANCEPREMIUM = value;
            }
        }

        public float MaxOdometer
        {
            get
            {
                //Get max of VehicleService odometers + ODOMETERREADING of vehicle
                float maxVS = VehicleDataSet.MaxOdometer(this.VEHICLEID);
                float thisOR = this.ODOMETERREADING;
                // Example: a stored reading of 48000 and a highest service odometer of 50210 give
                // 50210.
                if (maxVS > thisOR) return maxVS; else return thisOR;
            }
        }
        public float MaxFuelEndOdometer
        {
            get
            {
                float maxVS = VehicleDataSet.MaxOdometer(this.VEHICLEID);
                float thisOR = this.ODOMETERREADING;
                return maxVS;
            }
        }

        public string Status
        {
            get { return ServiceStatusSummary; }
            // The assigned value is ignored; assigning any value only raises VehicleUpdated, and
            // reading returns the computed service summary.
            set { if (VehicleUpdated != null) VehicleUpdated(this, null); }
        }
        public string ServiceStatusSummary
        {
            get
            {
                //Loop through each vehicle service schedule for this vehicle.
                //If any one of them is already past due, then mark as past due.
                //Otherwise, if any one of them is close being past due, mark as upcoming.
                //PastDue is past due date or past odometer reading.
                //Upcoming is within 2 weeks of being past due or within 500 miles
                if (ss == null) ss = new SERVICESCHEDULES(true);
                // The filter is rebuilt on every read because the shared ss field would otherwise
                // keep the filter set for an earlier VEHICLEID.
                ss.Filter = "VEHICLE_ID = " + this.VEHICLEID;
                // A vehicle with no schedules counts as up to date.
                if (ss.RowCount == 0) { return "UpToDate"; }
                // The first pass checks every schedule for PastDue before any Upcoming check, so
                // one overdue item outranks any number of upcoming ones.
                do
                {
                    DateTime nextDueDate = this.ss.NEXTDUEDATE; 
                    if (nextDueDate.Date < DateTime.Today) return "PastDue";
                    if (ss.NEXTDUEODOMETER < this.ODOMETERREADING) return "PastDue";
                } while (ss.MoveNext());
                // The first pass leaves the cursor past the last row, so it must be rewound before
                // the Upcoming pass.
                ss.Rewind();
                do
                {
                    DateTime nextDueDate = this.ss.NEXTDUEDATE;
                    // Example: a schedule due 10 days from today gives a date 4 days before today
                    // after subtracting 14 days, so the status is Upcoming.
                    if ((nextDueDate.Date.Subtract(new TimeSpan(14, 0, 0, 0, 0))) < DateTime.Today) return "Upcoming";
                    // Example: next due at 30000 with a reading of 29600 gives 29500 < 29600, so
                    // the status is Upcoming.
                    if ((this.ss.NEXTDUEODOMETER - 500) < this.ODOMETERREADING) return "Upcoming";
                } while (ss.MoveNext());
                //At this point we know that everything is fine and the status should be set to UpToDate
                return "UpToDate";
            }
        }
        
        /// -- BEGIN NEW FEATURES BEYOND MYGENERATION BEHAVIOR ------------------------------------------------

        /// <summary>
        /// Creates a ServiceScheduleCollection that includes the service schedules
        /// for a particular vehicle.
        /// </summary>
        public ServiceScheduleCollection ServiceSchedules
        {
            get
            {
                // Each read builds a new collection from the database, so changes saved after one
                // read show up on the next read.
                return new ServiceScheduleCollection(this);
            }
        }

        public ReminderCollection ReminderCollection
        {
            get
            {
                // The collection is built once per process and reused; a caller holding an earlier
                // reference sees its filter change when another vehicle reads this property.
                if (reminderCollection == null)
                {
                    reminderCollection = new ReminderCollection(true);
                }
                reminderCollection.Filter = "VEHICLE_ID = " + this.VEHICLEID;
                return reminderCollection;
            }
        }

        /// <summary>
        /// Creates a PartCollection that includes the parts for a particular vehicle.
        /// </summary>
        public PartCollection Parts
        {
            get
            {
                return new PartCollection(this);
            }
        }

        /// <summary>
        /// Returns the number of vehicles in the database.
        /// </summary>
        public static int VehicleCount
        {
            get
            {
                // The temporary vehicle is used only to load every row and count them.
                Vehicle v = new Vehicle();
                v.LoadAll();
                return v.RowCount;
            }
        }

        public override string PICTUREFILEPATH
        {
            get
            {
                return base.PICTUREFILEPATH;
            }
            set
            {
                base.PICTUREFILEPATH = value;
                // Setting the path immediately reads the file, scales it to fit 300x300, stores it
                // as JPEG bytes, and saves the row.
                this.PICTURE = ReadBitmap2ByteArray(value, true);
                this.Save();
            }
        }


        /// <summary>
        /// Updates the vehicle row in the database.
        /// </summary>
        public int Update()
        {
            // Saving a new row gives it its key, so the returned VEHICLEID is the stored ID.
            this.Save();
            return this.VEHICLEID;
        }

        public void Remove()
        {
            // Deletion is only staged on the row; the Save call commits it and raises
            // VehicleRemoved.
            this.MarkAsDeleted();
            this.Save();
        }

        public void AddPart(int partId)
        {
            Part p = new Part(partId);
            PartCollection pc = new PartCollection(this);
            // A part is linked only if it is not already in this vehicle's part list, so repeated
            // calls add no duplicate link.
            if (!pc.Contains(p))
                p.LinkToVehicle(this);
        }

        public void RemovePart(int partId)
        {
            Part p = new Part(partId);
            PartCollection pc = new PartCollection(this);
            if (pc.Contains(p))
                p.UnlinkFromVehicle(this);
        }

        public void ApplyTemplate(ServiceTemplate serviceTemplate)
        {
            // Service template items can only be applied from a real template.
            if (serviceTemplate == null) throw new ArgumentNullException("serviceTemplate");
            ServiceItem si;
            ServiceSchedule ss;
            foreach (ServiceTemplateItem item in serviceTemplate.ServiceTemplateItems)
            {
                si = new ServiceItem(item.ServiceItemId);
                // ServiceSchedules reloads from the database on each access, so schedules saved
                // earlier in this loop are seen on later items.
                if (!this.ServiceSchedules.ServiceItems.Contains(si))
                {
                    ss = new ServiceSchedule();
                    ss.ServiceItemId = si.ServiceItemId;
                    ss.VehicleId = this.VEHICLEID;
                    ss.CalendarFrequency = item.FrequencyTime;
                    ss.OdometerFrequency = Convert.ToInt64(item.FrequencyOdometer, System.Globalization.CultureInfo.CurrentCulture);
                    // A newly applied schedule is due from now, with no calendar or odometer
                    // offset added.
                    ss.NextDueDate = System.DateTime.Now;
                    // Convert.ToInt64 rounds the float odometer to the nearest whole number, so
                    // 12345.6 becomes 12346.
                    ss.NextDueOdometer = Convert.ToInt64(this.MaxOdometer);
                    ss.Update();
                }
                else
                {
                    // ServiceItems is built in the same order as ServiceSchedules, so an index
                    // found in one is used to select from the other.
                    ss = this.ServiceSchedules[this.ServiceSchedules.ServiceItems.IndexOf(si)];
                    ss.ServiceItemId = si.ServiceItemId;
                    ss.VehicleId = this.VEHICLEID;
                    ss.CalendarFrequency = item.FrequencyTime;
                    ss.OdometerFrequency = Convert.ToInt64(item.FrequencyOdometer, System.Globalization.CultureInfo.CurrentCulture);
                    ss.NextDueDate = System.DateTime.Now;
                    ss.NextDueOdometer = Convert.ToInt64(this.MaxOdometer);
                    ss.Update();
                }
            }
        }

        public override bool Equals(object obj)
        {
            try
            {
                // A null argument casts to a null Vehicle and falls through to false; any other
                // type throws InvalidCastException, which is caught below.
                Vehicle v = (Vehicle)obj;
                if (v != null)
                {
                    // Two vehicles are equal when their VEHICLEID values match, regardless of
                    // their other fields.
                    return this.VEHICLEID.Equals(v.VEHICLEID);
                }
                return false;
            }
            catch (InvalidCastException)
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            // The hash uses the same key as Equals, so equal vehicles always share a hash code.
            return this.VEHICLEID.GetHashCode();
        }

        public string Description
        {
            get
            {
                // The VIN is appended in parentheses only when it is non-empty.
                if (this.VIN.Length > 0)
                {
                    return MODELYEAR.ToString() + " " + MAKE + " " + MODEL + " (VIN: " + VIN + ")";
                }
                else
                {
                    return MODELYEAR.ToString() + " " + MAKE + " " + MODEL;
                }
            }
        }

        public string ShortDescription
        {
            get
            {
                return MODELYEAR.ToString() + " " + MAKE + " " + MODEL;
            }
        }
        #endregion

        public override void Save()
        {
            //Removed Status property in BusinessEntity.as - it was causing a mysterious error
            //even when Status wasn't available in the GenericVehicle class.
            //Instead, I raise the VehicleUpdated event in setter for Status.
            bool isRemoved = false;
            bool isAdded = false;
            bool isModified = false;
            int removedVehicleId = -1;
            // The row state is read before base.Save, so the correct event is chosen from the
            // pending change.
            if (DataRow.RowState == DataRowState.Deleted)
            {
                isRemoved = true;
                // A deleted DataRow throws if its current values are read, so the ID is taken from
                // the Original version.
                removedVehicleId = Convert.ToInt32(DataRow["VehicleID", DataRowVersion.Original]);
            }
            if (DataRow.RowState == DataRowState.Added)
            {
                isAdded = true;
            }
            if (DataRow.RowState == DataRowState.Modified)
            {
                isModified = true;
            }
            base.Save();
            if (isRemoved)
            {
                if (VehicleRemoved != null) VehicleRemoved(removedVehicleId, null);
                // The event that matches the pending change is the only one raised, and the return
                // stops any later branch from firing.
                return;
            }
            if (isAdded)
            {
                if (VehicleAdded != null) VehicleAdded(this, null);
                return;
            }
            if (isModified)
            {
                if (VehicleUpdated != null) VehicleUpdated(this, null);
            }
        }

        public static byte[] ReadBitmap2ByteArray(string fileName, bool reSize)
        {
            // The Bitmap constructor is outside the try block, so an unreadable or missing file
            // throws to the caller instead of returning an empty array.
            System.Drawing.Bitmap b = new System.Drawing.Bitmap(fileName);
            // Keeps the loaded bitmap so it is disposed even when b is replaced by a resized copy.
            System.Drawing.Bitmap loaded = b;
            try
            {
                if (reSize)
                {
                    // When no resize is needed, resizeImage returns the same instance; b and
                    // loaded then refer to one bitmap, which is disposed twice.
                    b = (System.Drawing.Bitmap)resizeImage(b);
                }
                MemoryStream ms = new MemoryStream();
                b.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
            catch
            {
                MemoryStream ms = new MemoryStream();
                // A resize or JPEG encoding failure yields a zero-length array instead of an
                // exception.
                return ms.ToArray();
            }
            finally { b.Dispose(); loaded.Dispose(); }

        }

        public static Image resizeImage(Bitmap image)
        {
            // Pictures are scaled to fit a 300 by 300 box.
            const int w = 300, h = 300;

            ImageResize resizer = new ImageResize();
            resizer.Image = image;
            resizer.PreserveAspectRatio = true;

            // Images that already fit within 300x300 in both dimensions are returned unchanged, as
            // the same instance.
            if (image.Size.Width > w || image.Size.Height > h)
            {
                // Only the longer side is constrained: 600x400 sets Width to 300 and 400x600 sets
                // Height to 300, with aspect preservation requested for the other side.
                if (image.Size.Width > image.Size.Height)
                {
                    if (image.Size.Width > w) resizer.Width = w;
                }
                else
                {
                    resizer.Height = h;
                }
                return resizer.GetThumbnail();
            }
            return image;
        }
    }
    /// <summary>
    /// A strongly typed collection of ServiceSchedules objects.
    /// </summary>
    public class ServiceScheduleCollection : SortableCollectionBase
    {
        /// <summary>
        /// Keeps the dataset whose rows were wrapped; it stays null when the collection is created
        /// empty.
        /// </summary>
        private TelreRo.VehicleMaintenance.DataAccess.ServiceScheduleDataSet servicescheduledataset;

        #region Events
        public event EventHandler ServiceScheduleRemoved;
        public event EventHandler ServiceScheduleAdded;
        public event EventHandler ServiceScheduleUpdated;
        public event EventHandler ServiceSchedulesCleared;
        #endregion

        #region Constructors
        public ServiceScheduleCollection(bool fillCollection)
        {
            base.SortObjectType = typeof(ServiceSchedule);
            // With false, the collection starts empty and touches no database.
            if (fillCollection)
            {
                servicescheduledataset = new TelreRo.VehicleMaintenance.DataAccess.ServiceScheduleDataSet(fillCollection);
                foreach (DataRow row in this.servicescheduledataset.Tables[0].Rows)
                {
                    this.Add(new ServiceSchedule(row));
                }
            }
        }
        /// <summary>
        /// Creates a ServiceScheduleCollection that includes
        /// only the service schedules for a particular vehicle.
        /// </summary>
        /// <param name="vehicle"></param>
        public ServiceScheduleCollection(Vehicle vehicle)
        {
            base.SortObjectType = typeof(ServiceSchedule);
            // The vehicle argument is null-checked only after the sort type is set, and before any
            // database access.
            if (vehicle == null) throw new ArgumentNullException("vehicle");
            // Only this vehicle's schedules are loaded, selected by its VEHICLEID value in the
            // VEHICLEID column.
            servicescheduledataset = new TelreRo.VehicleMaintenance.DataAccess.ServiceScheduleDataSet(vehicle.VEHICLEID, "VEHICLEID");
            foreach (DataRow row in this.servicescheduledataset.Tables[0].Rows)
            {
                this.Add(new ServiceSchedule(row));
            }
        }
        #endregion

        #region Properties
        public ServiceItemCollection ServiceItems
        {
            get
            {
                // Starts empty and adds one ServiceItem per schedule in collection order, so
                // duplicate items appear once per schedule.
                ServiceItemCollection si = new ServiceItemCollection(false);
                foreach (ServiceSchedule item in this)
                {
                    si.Add(new ServiceItem(item.ServiceItemId));
                }
                return si;
            }
        }
        #endregion

        #region Event handling
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The sender is the new item, and the event fires before the base class handler runs.
            if (ServiceScheduleUpdated != null) ServiceScheduleUpdated(newValue, null);
            base.OnSetComplete(index, oldValue, newValue);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            if (ServiceScheduleAdded != null) ServiceScheduleAdded(value, null);
            base.OnInsertComplete(index, value);
        }

        protected override void OnRemove(int index, object value)
        {
            // OnRemove runs before the item leaves the list, so handlers still see it in the
            // collection.
            if (ServiceScheduleRemoved != null) ServiceScheduleRemoved(value, null);
            base.OnRemove(index, value);
        }

        protected override void OnClear()
        {
            // Clearing raises a single event with no sender, not one removal event per item.
            if (ServiceSchedulesCleared != null) ServiceSchedulesCleared(null, null);
            base.OnClear();
        }
        #endregion

        #region Code for default Enumeration
        public ServiceSchedule this[int index]
        {
            get
            {
                // An out-of-range index returns null instead of throwing, so callers must check
                // the result.
                if (this.List.Count > index && index >= 0)
                    return (ServiceSchedule)this.List[index];
                else return null;
            }
            set
            {
                // The setter does not do the range check that the getter does.
                List[index] = value;
            }
        }

        public void Insert(int index, ServiceSchedule value)
        {
            this.List.Insert(index, value);
        }

        public void Remove(ServiceSchedule value)
        {
            this.List.Remove(value);
        }

        public bool Contains(ServiceSchedule value)
        {
            return (this.List.Contains(value));
        }

        public int IndexOf(ServiceSchedule value)
        {
            return (this.List.IndexOf(value));
        }

        public int Add(ServiceSchedule value)
        {
            return (this.List.Add(value));
        }

        public void CopyTo(ServiceSchedule[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }
        #endregion
    }
}
