/*
 * Loads service template items into a DataSet with one table named ServiceTemplateItems, either
 * all rows or one row by id. Static methods insert, update or delete a single row through stored
 * procedures and count the template items that use a service item.
 */
using System;
using System.Data;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Windows.Forms;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	public class ServiceTemplateItemsDataSet : VehicleMaintenanceDataAccessBase
	{
		public ServiceTemplateItemsDataSet()
		{
			string sqlCommand = "SELECT * FROM SERVICETEMPLATEITEMS";
			DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(sqlCommand);
			this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(dbCommandWrapper).Tables[0].Copy());
			this.Tables[0].TableName = "ServiceTemplateItems";
		}
		
		/// <summary>
		/// Only SERVICETEMPLATEITEMID (case-insensitive) is recognised; any other identifier yields
		/// a DataSet with no tables.
		/// </summary>
		public ServiceTemplateItemsDataSet(int keyId, string keyIdentifier)
		{
			if (keyIdentifier == null)
			{
				throw new ArgumentNullException("keyIdentifier", "The service template item dataset cannot be created with a null keyIdentifier");
			}
			switch(keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
			{
				case "SERVICETEMPLATEITEMID":
					string spCommandText = "SERVICETEMPLATEITEMS_SEL";
					DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(spCommandText);
					dbCommandWrapper.AddInParameter("@SERVICETEMPLATEITEMID",DbType.Int32,keyId);
					this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(dbCommandWrapper).Tables[0].Copy());
					this.Tables[0].TableName = "ServiceTemplateItems";
					break;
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
				DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICETEMPLATEITEMS_UPD");
				dbCommandWrapper.AddInParameter("@IN_SERVICETEMPLATEITEMID", DbType.Int32, updatedDataRow["SERVICETEMPLATEITEMID"]);
				dbCommandWrapper.AddInParameter("@IN_SERVICETEMPLATE_ID", DbType.Int32, updatedDataRow["SERVICETEMPLATE_ID"]);
				dbCommandWrapper.AddInParameter("@IN_SERVICEITEM_ID", DbType.Int32, updatedDataRow["SERVICEITEM_ID"]);
				dbCommandWrapper.AddInParameter("@IN_FREQUENCYTIME", DbType.String, updatedDataRow["FREQUENCYTIME"]);
				dbCommandWrapper.AddInParameter("@IN_FREQUENCYODOMETER", DbType.String, updatedDataRow["FREQUENCYODOMETER"]);
				VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(dbCommandWrapper);
				return 0;
			}
			else
			{
				DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICETEMPLATEITEMS_INS");
				dbCommandWrapper.AddInParameter("@IN_SERVICETEMPLATE_ID", DbType.Int32, updatedDataRow["SERVICETEMPLATE_ID"]);
				dbCommandWrapper.AddInParameter("@IN_SERVICEITEM_ID", DbType.Int32, updatedDataRow["SERVICEITEM_ID"]);
				dbCommandWrapper.AddInParameter("@IN_FREQUENCYTIME", DbType.String, updatedDataRow["FREQUENCYTIME"]);
				dbCommandWrapper.AddInParameter("@IN_FREQUENCYODOMETER", DbType.String, updatedDataRow["FREQUENCYODOMETER"]);
				dbCommandWrapper.AddOutParameter("@SERVICETEMPLATEITEMID",DbType.Int32, 8);
				VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(dbCommandWrapper);
				int serviceTemplateItemId =Convert.ToInt32(dbCommandWrapper.GetParameterValue("@SERVICETEMPLATEITEMID").ToString(),CultureInfo.InvariantCulture);
				return serviceTemplateItemId;
			}
		}

		/// <summary>
		/// The row's SERVICETEMPLATEITEMID must still be readable, so call this before deleting the
		/// row locally.
		/// </summary>
		public static void Remove(DataRow updatedDataRow)
		{
			if (updatedDataRow == null)
			{
				throw new ArgumentNullException("updatedDataRow");
			}
			DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICETEMPLATEITEMS_DEL");
			dbCommandWrapper.AddInParameter("@SERVICETEMPLATEITEMID", DbType.Int32, updatedDataRow["SERVICETEMPLATEITEMID"]);
			VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(dbCommandWrapper);
		}
		/// <summary>
		/// Counts SERVICETEMPLATEITEMS rows that reference the given service item.
		/// </summary>
		public static int ServiceItemCount(int serviceItemId)
		{
			string sqlCommand = "SELECT COUNT(SERVICEITEM_ID) FROM SERVICETEMPLATEITEMS WHERE SERVICEITEM_ID = @SERVICEITEM_ID";
			DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(sqlCommand);
			dbCommandWrapper.AddInParameter("@SERVICEITEM_ID", DbType.Int32, serviceItemId);
			return Convert.ToInt32(VehicleMaintenanceDataAccessBase.database.ExecuteScalar(dbCommandWrapper));
		}
	}
}
