/*
 * Builds a command over the FUELLOG data and hands out a data reader on demand. The query is
 * either a plain select of every row or a stored procedure filtered by a fuel log id or a vehicle
 * id.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    public class FuelLogDataReader : VehicleMaintenanceDataAccessBase
    {
        private DBCommandWrapper dbCommandWrapper;

        public FuelLogDataReader()
        {
            string sqlCommand = "SELECT * FROM FUELLOG";
            dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(sqlCommand);
        }

        /// <summary>
        /// keyIdentifier is matched case-insensitively, so "vehicleId" selects the vehicle
        /// procedure. An unmatched identifier leaves the command unset.
        /// </summary>
        public FuelLogDataReader(int keyId, string keyIdentifier)
        {
            if (keyIdentifier == null)
            {
                throw new ArgumentNullException("keyIdentifier", "The fuel log dataset cannot be created with a null keyIdentifier");
            }
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "FUELLOGID":
                    {
                        string spCommandText = "GETFUELLOGBYID";
                        dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(spCommandText);
                        dbCommandWrapper.AddInParameter("@FUELLOGID", DbType.Int32, keyId);
                        break;
                    }
                case "VEHICLEID":
                    {
                        string spCommandText = "GETFUELLOGBYVEHICLEID";
                        dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(spCommandText);
                        dbCommandWrapper.AddInParameter("@VEH_ID", DbType.Int32, keyId);
                        break;
                    }
            }
        }

        /// <summary>
        /// Each read of this property runs the command again and returns a new open reader, which
        /// the caller must dispose.
        /// </summary>
        public IDataReader Reader
        {
            get 
            { 
                return VehicleMaintenanceDataAccessBase.database.ExecuteReader(dbCommandWrapper);
            }
        }
    }
}
