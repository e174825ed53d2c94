/*
 * Provides static calls for vehicle data: the largest recorded odometer reading for a vehicle, and
 * adding or removing a link between a vehicle id and a partId through the VEHICLEPART procedures.
 * The parameterless constructor runs no query, so an instance of this class loads no vehicle rows.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// This object returns a collection of vehicles in the database.
    /// </summary>
    public class VehicleDataSet : VehicleMaintenanceDataAccessBase
    {
        public VehicleDataSet() :base()
        {
        }
    
        public static float MaxOdometer(int vehicleId)
        {
            if (vehicleId.Equals(null))
            {
                throw new ArgumentNullException("vehicleId");
            }

            string command = "GETMAXODOMETER";
            DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper(command);
            dbCommandWrapper.AddInParameter("@VEHID", DbType.Int32, vehicleId);
            dbCommandWrapper.AddOutParameter(("@MAXODOMETER"), DbType.Int32, 8);
            // GETMAXODOMETER fills @MAXODOMETER, which is declared Int32 and read back only after
            // the call.
            database.ExecuteNonQuery(dbCommandWrapper);

            // An empty text form, such as a DBNull output gives, skips the conversion and returns
            // 0. Otherwise the text is parsed as a float with the current culture, so 15000 gives
            // "15000" and then 15000f.
            if (dbCommandWrapper.GetParameterValue("@MAXODOMETER").ToString().Length > 0)
            {
                return System.Convert.ToSingle(dbCommandWrapper.GetParameterValue("@MAXODOMETER").ToString(), CultureInfo.CurrentCulture);
            }

            return 0;
        }
        
        public static void LinkToPart(int vehicleId, int partId)
        {
            #region Stored Procedure Call
            DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper("VEHICLEPART_INS");
            dbCommandWrapper.AddInParameter("@VehicleId", DbType.Int32, vehicleId);
            dbCommandWrapper.AddInParameter("@PartId", DbType.Int32, partId);            
            #endregion
            
            // A row linking vehicleId and partId is added through VEHICLEPART_INS; any handling of
            // an existing link is up to that procedure.
            database.ExecuteNonQuery(dbCommandWrapper);
        }
        
        public static void UnlinkFromPart(int vehicleId, int partId)
        {
            #region Stored Procedure Call
            DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper("VEHICLEPART_DEL");
            dbCommandWrapper.AddInParameter("@VehicleId", DbType.Int32, vehicleId);
            dbCommandWrapper.AddInParameter("@PartId", DbType.Int32, partId);            
            #endregion
            
            // The link for the same pair of ids is removed through VEHICLEPART_DEL, and nothing is
            // returned to show whether a row was found.
            database.ExecuteNonQuery(dbCommandWrapper);
        }
    }
}
