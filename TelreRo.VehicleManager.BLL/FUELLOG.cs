/*
 * Wraps the fuel log table so that null column values read as defaults. Floats come back as NaN,
 * foreign keys as -1, the fill-up date as today, the ID as 0 and the business flag as true. One
 * constructor loads every row for a vehicle, and BEGINODOMETER derives the starting reading from
 * the end reading and the change. For totals, GetAggregateData loads summary rows from a stored
 * procedure, and the Total methods then read the first row's columns, so it must run first.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace TelreRo.VehicleManager.BLL
{
    public class FUELLOG : TelreRo.VehicleManager.DAL._FUELLOG
	{
        #region Constructors
        public FUELLOG()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}

        /// <summary>
        /// Loads at once, so the new object holds the fuel log rows whose VEHICLE_ID equals the
        /// argument.
        /// </summary>
        public FUELLOG(Int32 VehicleID)
        {
            ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;

            this.Where.VEHICLE_ID.Value = VehicleID;
            this.Where.VEHICLE_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.Query.Load();
        }
        #endregion

        #region Read-Only Properties
        //Calculate the beginning odometer when this fuel log record was created
        //by taking the ending odometer reading and subtracting the change
        public float BEGINODOMETER
        {
            get
            {
                // If either reading is missing (NaN), the result is NaN. Example: ENDODOMETER
                // 12500 and ODOMETERCHANGE 300 give 12200.
                if (!Single.IsNaN(ENDODOMETER) && !Single.IsNaN(ODOMETERCHANGE))
                {
                    return ENDODOMETER - ODOMETERCHANGE;
                }
                return Single.NaN;
            }
        }
        #endregion

        #region Over-riding base properties to implement Default Value
        
        /// <summary>
        /// Reads as 0 while the column is null, for example on a row just added.
        /// </summary>
        public override int FUELLOGID
        {
	        get
	        {
                if (IsColumnNull("FUELLOGID"))
                {
                    return 0;
                }
                return base.FUELLOGID;
	        }
	        set
	        {
		        base.FUELLOGID = value;
	        }
        }

        /// <summary>
        /// NaN marks a missing value here and in ENDODOMETER, VOLUME and TOTAL; test with
        /// Single.IsNaN, because NaN never equals itself.
        /// </summary>
        public override float ODOMETERCHANGE
        {
            get
            {
                if (IsColumnNull("ODOMETERCHANGE"))
                {
                    return Single.NaN;
                }
                return base.ODOMETERCHANGE;
            }
            set
            {
                base.ODOMETERCHANGE = value;
            }
        }

        public override float ENDODOMETER
        {
            get
            {
                if (IsColumnNull("ENDODOMETER"))
                {
                    return Single.NaN;
                }
                return base.ENDODOMETER;
            }
            set
            {
                base.ENDODOMETER = value;
            }
        }

        /// <summary>
        /// Defaults to today's date, with no time part, when the column is null.
        /// </summary>
        public override DateTime FILLUPDATE
        {
            get
            {
                if (IsColumnNull("FILLUPDATE"))
                {
                    return DateTime.Today;
                }
                return base.FILLUPDATE;
            }
            set
            {
                base.FILLUPDATE = value;
            }
        }

        public override float VOLUME
        {
            get
            {
                if (IsColumnNull("VOLUME"))
                {
                    return Single.NaN;
                }
                return base.VOLUME;
            }
            set
            {
                base.VOLUME = value;
            }
        }

        public override float TOTAL
        {
            get
            {
                if (IsColumnNull("TOTAL"))
                {
                    return Single.NaN;
                }
                return base.TOTAL;
            }
            set
            {
                base.TOTAL = value;
            }
        }

        /// <summary>
        /// Returns -1 when the column is null. The grade, state/province and brand IDs below use
        /// the same -1 default, as do the parameterless PickListItem and PersonItem.
        /// </summary>
        public override int DRIVER_ID
        {
            get
            {
                if (IsColumnNull("DRIVER_ID"))
                {
                    return -1;
                }
                return base.DRIVER_ID;
            }
            set
            {
                base.DRIVER_ID = value;
            }
        }

        public override int FUELGRADE_ID
        {
            get
            {
                if (IsColumnNull("FUELGRADE_ID"))
                {
                    return -1;
                }
                return base.FUELGRADE_ID;
            }
            set
            {
                base.FUELGRADE_ID = value;
            }
        }

        public override int STATEPROVINCE_ID
        {
            get
            {
                if (IsColumnNull("STATEPROVINCE_ID"))
                {
                    return -1;
                }
                return base.STATEPROVINCE_ID;
            }
            set
            {
                base.STATEPROVINCE_ID = value;
            }
        }

        public override int BRAND_ID
        {
            get
            {
                if (IsColumnNull("BRAND_ID"))
                {
                    return -1;
                }
                return base.BRAND_ID;
            }
            set
            {
                base.BRAND_ID = value;
            }
        }

        /// <summary>
        /// Hides the base integer column behind a bool: 1 reads as true, any other stored number as
        /// false, and a null column as true. Through Convert.ToInt32, setting true stores 1 and
        /// setting false stores 0.
        /// </summary>
        public bool ISBUSINESSEXPENSE         
        {
            get
            {
                if (IsColumnNull("ISBUSINESSEXPENSE"))
                {
                    return true;
                }
                return base.ISBUSINESSEXPENSE == 1;
            }
            set
            {
                base.ISBUSINESSEXPENSE = Convert.ToInt32(value);
            }
        }
        #endregion

        #region Public Methods

        //get aggregate data about the fuel log including
        //sum of expenses, sum of changes in odometer, and
        //sum of fuel volume
        public void GetAggregateData(Int32 VehicleID)
        {
            //paramaterized query
            ListDictionary ld = new ListDictionary();
            ld.Add("@veh_id", VehicleID);

            // Fills this object with the procedure's result; TotalFuelCost, TotalOdometerChange
            // and TotalVolume read only the first row afterwards.
            this.LoadFromSql("GETFUELLOGTOTALSBYVEHICLEID", ld);
        }

        public double TotalFuelCost()
        {
            double returnvalue = 0;
            // With no rows loaded, for example before GetAggregateData, the total is 0.
            if (RowCount > 0)
            {
                returnvalue = Convert.ToDouble(DefaultView.Table.Rows[0]["TotalCost"]);
            }
            return returnvalue;
        }

        public double TotalOdometerChange()
        {
            double returnvalue = 0;
            if (RowCount > 0)
            {
                returnvalue = Convert.ToDouble(DefaultView.Table.Rows[0]["OdometerChange"]);
            }
            return returnvalue;
        }

        public double TotalVolume()
        {
            double returnvalue = 0;
            if (RowCount > 0)
            {
                returnvalue = Convert.ToDouble(DefaultView.Table.Rows[0]["Volume"]);
            }
            return returnvalue;
        }
        #endregion
    }
}
