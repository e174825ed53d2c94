/*
 * Loads fuel log rows into a table named FuelLog, holding all of them, one by its id, or every
 * entry for a vehicle, and saves or deletes single rows through stored procedures. Each
 * constructor queries the shared static database from the base class at once and copies the first
 * result table in. The static Update chooses between the update and insert procedures by the row's
 * RowState and returns a new id only when it inserts. Remove deletes by the row's FuelLogId.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	/// <summary>
	/// This object returns a collection of fuel logs in the database.
	/// </summary>
	public class FuelLogDataSet : VehicleMaintenanceDataAccessBase
	{
		/// <summary>
		/// Get all the fuel logs in the database.
		/// </summary>
		public FuelLogDataSet() :base()
		{
			#region SQL Statement
			string sqlCommand = "SELECT * FROM FUELLOG";
			DBCommandWrapper dbCommandWrapper = database.GetSqlStringCommandWrapper(sqlCommand);
			#endregion
            // The table is copied because the DataSet returned by ExecuteDataSet already owns it,
            // and a DataTable can belong to only one DataSet.
            Tables.Add(database.ExecuteDataSet(dbCommandWrapper).Tables[0].Copy());
            Tables[0].TableName = "FuelLog";
		}

		/// <summary>
		/// Get the fuel logs in the database given the specified key and key identifier.
		/// </summary>
		/// <param name="keyId">The key of the item to match against.</param>
		/// <param name="keyIdentifier">The stored procedure to query.</param>		
		public FuelLogDataSet(int keyId, string keyIdentifier) :base()
		{
			// A null identifier is rejected here, before ToUpper in the switch would throw a
			// NullReferenceException on it.
			if (keyIdentifier == null)
			{
				throw new ArgumentNullException("keyIdentifier", "The fuel log dataset cannot be created with a null keyIdentifier");
			}

			// The identifier is matched without regard to case, so "vehicleId" and "VehicleID"
			// both select the vehicle branch. Any other value matches no case, and the constructor
			// ends without adding a table.
			switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
			{
				case "FUELLOGID":
					#region SQL Statement
					string sqlCommand = "GETFUELLOGBYID";
					DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper(sqlCommand);
					dbCommandWrapper.AddInParameter("@FUELLOGID", DbType.Int32, keyId);
					#endregion
					Tables.Add(database.ExecuteDataSet(dbCommandWrapper).Tables[0].Copy());
					Tables[0].TableName = "FuelLog";
					break;
                case "VEHICLEID":
                    #region SQL Statement
                    // In this branch keyId is treated as a vehicle id and sent as @VEH_ID, so the
                    // table may hold many rows.
                    string sqlCommand2 = "GETFUELLOGBYVEHICLEID";
                    DBCommandWrapper dbCommandWrapper2 = database.GetStoredProcCommandWrapper(sqlCommand2);
                    dbCommandWrapper2.AddInParameter("@VEH_ID", DbType.Int32, keyId);
                    #endregion
                    Tables.Add(database.ExecuteDataSet(dbCommandWrapper2).Tables[0].Copy());
                    Tables[0].TableName = "FuelLog";
                    break;
			}
		}

		/// <summary>
		/// Update a single record in the Fuel Log table.
		/// </summary>
		public static int Update(DataRow updatedDataRow)
		{
			if (updatedDataRow == null)
			{
				throw new ArgumentNullException("updatedDataRow");
			}

			// Any state other than Modified, including Unchanged, is sent to ADDFUELLOGENTRY.
			if (updatedDataRow.RowState == DataRowState.Modified)
			{
				DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper("UPDATEFuelLog");
				dbCommandWrapper.AddInParameter("@FuelLogID", DbType.Int32, updatedDataRow["FuelLogID"]);
				// This branch passes column values through as they are, unlike several of the
				// insert parameters below.
				dbCommandWrapper.AddInParameter("@FILLUPDATE", DbType.Date, updatedDataRow["FILLUPDATE"]);
				dbCommandWrapper.AddInParameter("@ODOMETERCHANGE", DbType.Single, updatedDataRow["ODOMETERCHANGE"]);
				dbCommandWrapper.AddInParameter("@VOLUME", DbType.Decimal, updatedDataRow["VOLUME"]);
				dbCommandWrapper.AddInParameter("@VOLUMEUNIT", DbType.String, updatedDataRow["VOLUMEUNIT"]);
				dbCommandWrapper.AddInParameter("@ENDODOMETER", DbType.Single, updatedDataRow["ENDODOMETER"]);
				dbCommandWrapper.AddInParameter("@ODOMETERUNIT", DbType.String, updatedDataRow["ODOMETERUNIT"]);
				dbCommandWrapper.AddInParameter("@PRICEUNIT", DbType.String, updatedDataRow["PRICEUNIT"]);
				dbCommandWrapper.AddInParameter("@REIMBURSEMENTFLAG", DbType.Int16, updatedDataRow["REIMBURSEMENTFLAG"]);
			    dbCommandWrapper.AddInParameter("@VEHICLE_ID", DbType.Int32, updatedDataRow["VEHICLE_ID"]);
			    dbCommandWrapper.AddInParameter("@TOTAL", DbType.Single, updatedDataRow["TOTAL"]);
			    
                database.ExecuteNonQuery(dbCommandWrapper);
				
				return(0);
			}
			else
			{
				DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper("ADDFUELLOGENTRY");

                dbCommandWrapper.AddInParameter("@FILLUPDATE", DbType.Date, updatedDataRow["FILLUPDATE"]);
                dbCommandWrapper.AddInParameter("@ODOMETERCHANGE", DbType.Single, updatedDataRow["ODOMETERCHANGE"]);
                dbCommandWrapper.AddInParameter("@VOLUME", DbType.Decimal, updatedDataRow["VOLUME"]);
                // ToString turns a DBNull column into an empty string, so the unit is sent as ""
                // and not as a null value. The odometer and price units are handled the same way.
                dbCommandWrapper.AddInParameter("@VOLUMEUNIT", DbType.String, updatedDataRow["VOLUMEUNIT"].ToString());
                // The end odometer is written as text and parsed back as a Single, both with
                // invariant culture, so 12345.5 becomes "12345.5" and then 12345.5f. A DBNull
                // column gives an empty string, which Convert.ToSingle rejects with a
                // FormatException.
                dbCommandWrapper.AddInParameter("@ENDODOMETER",DbType.Single, Convert.ToSingle(Convert.ToString(updatedDataRow["ENDODOMETER"], CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
                dbCommandWrapper.AddInParameter("@ODOMETERUNIT", DbType.String, updatedDataRow["ODOMETERUNIT"].ToString());
                dbCommandWrapper.AddInParameter("@PRICEUNIT", DbType.String, updatedDataRow["PRICEUNIT"].ToString());
                dbCommandWrapper.AddInParameter("@REIMBURSEMENTFLAG", DbType.Int16, updatedDataRow["REIMBURSEMENTFLAG"]);
                dbCommandWrapper.AddInParameter("@VEHICLE_ID", DbType.Int32, updatedDataRow["VEHICLE_ID"]);
                dbCommandWrapper.AddInParameter("@TOTAL", DbType.Single, updatedDataRow["TOTAL"]);
                // This receives the id the procedure assigns to the new entry, and it is read back
                // only after ExecuteNonQuery.
                dbCommandWrapper.AddOutParameter(("@FUELLOGID"), DbType.Int32, 8);
			    database.ExecuteNonQuery(dbCommandWrapper);
			    
				// The id is parsed from the output value's text with invariant culture, so 17
				// gives "17" and then 17; a DBNull output fails the conversion.
				int iFuelLogId = System.Convert.ToInt32(dbCommandWrapper.GetParameterValue("@FUELLOGID").ToString(), CultureInfo.InvariantCulture);

				return(iFuelLogId);
			}
		}

        /// <summary>
        /// Remove the fuel log
        /// </summary>
        public static void Remove(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new ArgumentNullException("updatedDataRow");
            }

            DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper("DELETEFuelLogBYID");
			// Only the FuelLogId value is read, and the DataRow is left as it is.
			dbCommandWrapper.AddInParameter("@FuelLogId", DbType.Int32, updatedDataRow["FuelLogId"]);
            
            database.ExecuteNonQuery(dbCommandWrapper);
        }	    	
	}
}
