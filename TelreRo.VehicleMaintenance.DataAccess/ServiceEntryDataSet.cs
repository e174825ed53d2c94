/*
 * Loads service history rows into a DataSet whose single table is renamed ServiceHistory. The rows
 * can be all entries, entries for one vehicle or one service entry, or an empty table with the
 * same column names. Static methods write a row back through insert, update or delete stored
 * procedures and count the entries that use a service item.
 */
using System;
using System.Data;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace TelreRo.VehicleMaintenance.DataAccess
{
	public class ServiceEntryDataSet : VehicleMaintenanceDataAccessBase
	{
		/// <summary>
		/// With fillCollection false, no database call is made; the columns are added without
		/// types, so each defaults to string.
		/// </summary>
		public ServiceEntryDataSet(bool fillCollection)
		{
			// default collection of all servicehistory entries.
			if(fillCollection)
			{
				string spCommandText = "GETSERVICE_W_EXP";
				DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(spCommandText);
				// Copy detaches the table from the DataSet returned by ExecuteDataSet; a DataTable
				// that already belongs to one DataSet cannot be added to another.
				this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(dbCommandWrapper).Tables[0].Copy());
				this.Tables[0].TableName = "ServiceHistory";
			}
			else
			{	//structure only.
				this.Tables.Add(new DataTable("ServiceHistory"));
				this.Tables["ServiceHistory"].Locale = CultureInfo.InvariantCulture;
				this.Tables["ServiceHistory"].Columns.Add("SERVICEID");
				this.Tables["ServiceHistory"].Columns.Add("SERVICEITEM_ID");
				this.Tables["ServiceHistory"].Columns.Add("VEHICLE_ID");
				this.Tables["ServiceHistory"].Columns.Add("COMPLETIONDATE");
				this.Tables["ServiceHistory"].Columns.Add("DESCRIPTION");
				this.Tables["ServiceHistory"].Columns.Add("ODOMETERREADING");
				this.Tables["ServiceHistory"].Columns.Add("TOTAL");
				this.Tables["ServiceHistory"].Columns.Add("COMPLETIONODOMETERREADING");
				this.Tables["ServiceHistory"].Columns.Add("NOTES");
			}
		}
		
		/// <summary>
		/// An identifier other than VEHICLEID or SERVICEID (in any case) leaves the DataSet with no
		/// tables.
		/// </summary>
		public ServiceEntryDataSet(int keyId, string keyIdentifier)
		{
			if (keyIdentifier == null)
			{
				throw new ArgumentNullException("keyIdentifier", "The service entry dataset cannot be created with a null keyIdentifier");
			}
			switch(keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
			{
				case "VEHICLEID":
				{
					string spCommandText = "GETSERVICE_W_EXP_BY_VEHID";
					DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(spCommandText);
					dbCommandWrapper.AddInParameter("@VEH_ID",DbType.Int32,keyId);
					this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(dbCommandWrapper).Tables[0].Copy());
					this.Tables[0].TableName = "ServiceHistory";
					break;
				}
				case "SERVICEID":
				{
					string spCommandText = "GETSERVICE_W_EXP_BY_SERVID";
					DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(spCommandText);
					dbCommandWrapper.AddInParameter("@SERVICE_ID", DbType.Int32, keyId);
					this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(dbCommandWrapper).Tables[0].Copy());
					this.Tables[0].TableName = "ServiceHistory";
					break;	
				}
			}
		}

		public static int Update(DataRow updatedDataRow)
		{
			if (updatedDataRow == null)
			{
				throw new ArgumentNullException("updatedDataRow");
			}
			if (updatedDataRow.RowState == DataRowState.Modified)
			{
				DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICE_UPD");
				dbCommandWrapper.AddInParameter("@IN_SERVICEID", DbType.Int32, updatedDataRow["SERVICEID"]);
				dbCommandWrapper.AddInParameter("@IN_COMPLETIONDATE", DbType.Date, updatedDataRow["COMPLETIONDATE"]);
				dbCommandWrapper.AddInParameter("@IN_SERVICEITEM_ID", DbType.Int32, updatedDataRow["SERVICEITEM_ID"]);
				dbCommandWrapper.AddInParameter("@IN_VEHICLE_ID", DbType.Int32, updatedDataRow["VEHICLE_ID"]);
				dbCommandWrapper.AddInParameter("@IN_ODOMETERREADING", DbType.Single, updatedDataRow["ODOMETERREADING"]);
				dbCommandWrapper.AddInParameter("@IN_COMPLETIONODOMETERREADING", DbType.Single, updatedDataRow["COMPLETIONODOMETERREADING"]);
				dbCommandWrapper.AddInParameter("@IN_NOTES", DbType.String, updatedDataRow["NOTES"]);
				VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(dbCommandWrapper);
				return 0;
			}
			else
			{
				DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICE_INS");
				dbCommandWrapper.AddInParameter("@IN_COMPLETIONDATE", DbType.Date, updatedDataRow["COMPLETIONDATE"]);
				dbCommandWrapper.AddInParameter("@IN_SERVICEITEM_ID", DbType.Int32, updatedDataRow["SERVICEITEM_ID"]);
				dbCommandWrapper.AddInParameter("@IN_VEHICLE_ID", DbType.Int32, updatedDataRow["VEHICLE_ID"]);
				dbCommandWrapper.AddInParameter("@IN_ODOMETERREADING", DbType.Single, updatedDataRow["ODOMETERREADING"]);
				dbCommandWrapper.AddInParameter("@IN_COMPLETIONODOMETERREADING", DbType.Single, updatedDataRow["COMPLETIONODOMETERREADING"]);
				dbCommandWrapper.AddInParameter("@IN_NOTES", DbType.String, updatedDataRow["NOTES"]);
				dbCommandWrapper.AddOutParameter("@SERVICEID",DbType.Int32, 8);
				VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(dbCommandWrapper);
				int serviceId =Convert.ToInt32(dbCommandWrapper.GetParameterValue("@SERVICEID").ToString(),CultureInfo.InvariantCulture);
				return serviceId;
			}
		}

		/// <summary>
		/// The row's values must still be readable, so call this before the row is deleted, since
		/// ADO.NET refuses current values of a Deleted row. "ServiceId" finds the SERVICEID column
		/// because DataTable column lookup falls back to a case-insensitive match.
		/// </summary>
		public static void Remove(DataRow updatedDataRow)
		{
			if (updatedDataRow == null)
			{
				throw new ArgumentNullException("updatedDataRow");
			}
			DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICE_DEL");
			dbCommandWrapper.AddInParameter("@ServiceId", DbType.Int32, updatedDataRow["ServiceId"]);
			VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(dbCommandWrapper);
		}
		
		/// <summary>
		/// Returns how many SERVICE rows reference the given service item; 0 means none do.
		/// </summary>
		public static int  ServiceEntryCount(int serviceItemId)
		{
			string sqlCommand = "SELECT COUNT(SERVICEITEM_ID) FROM SERVICE WHERE SERVICEITEM_ID = @SERVICEITEM_ID";
			DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(sqlCommand);
			dbCommandWrapper.AddInParameter("@SERVICEITEM_ID", DbType.Int32, serviceItemId);
			return Convert.ToInt32(VehicleMaintenanceDataAccessBase.database.ExecuteScalar(dbCommandWrapper));
		}
	}
	
}
