/*
 * Maps the contact view's VENDOR_ID column to a nullable object on the shared connection string,
 * giving null for a database NULL and accepting DBNull to clear it.
 */
using System;

namespace TelreRo.VehicleManager.BLL
{
	public class CONTACTVIEW : TelreRo.VehicleManager.DAL._CONTACTVIEW
	{

        #region Constructors

		public CONTACTVIEW()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}

        #endregion

        #region Functions

        public object NULLABLEVENDOR_ID
        {
            get
            {
                return IsColumnNull("VENDOR_ID") ? (object)null : VENDOR_ID;
            }
            // Only a boxed int or DBNull is accepted here; other types fail the unboxing cast.
            set
            {
                if (value.GetType() != typeof(System.DBNull))
                {
                    this.VENDOR_ID = (int)value;
                }
                else
                    this.SetColumnNull("VENDOR_ID");
            }
        }
		#endregion
	}
}
