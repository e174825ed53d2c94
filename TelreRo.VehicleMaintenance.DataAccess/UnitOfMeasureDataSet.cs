/*
 * Loads unit-of-measure rows into a table named UnitOfMeasure, either all rows or those of one
 * type via a stored procedure. A static method asks the database to make one description the
 * default for a type.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	public class UnitOfMeasureDataSet : VehicleMaintenanceDataAccessBase
	{
		public UnitOfMeasureDataSet()
		{
			string sqlCommand = "SELECT * FROM UNITOFMEASURE";
			DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(sqlCommand);
			this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(dbCommandWrapper).Tables[0].Copy());
			this.Tables[0].TableName = "UnitOfMeasure";
		}

		public UnitOfMeasureDataSet(string unitType)
		{
			string spCommandText = "UNITOFMEASURE_SELBYTYPE";
			DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(spCommandText);
			dbCommandWrapper.AddInParameter("@TYPE",DbType.String,unitType);
			this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(dbCommandWrapper).Tables[0].Copy());
			this.Tables[0].TableName = "UnitOfMeasure";
		}

		/// <summary>
		/// Runs UNITOFMEASURE_SETDEFAULT with the type and description and returns nothing, so the
		/// caller cannot tell whether a matching unit existed.
		/// </summary>
		public static void SetDefaultUnitValue(string unitType, string unitDescription)
		{
			DBCommandWrapper dbCommandWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("UNITOFMEASURE_SETDEFAULT");
			dbCommandWrapper.AddInParameter("@IN_TYPE",DbType.String, unitType);
			dbCommandWrapper.AddInParameter("@IN_DESCRIPTION",DbType.String, unitDescription);
			VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(dbCommandWrapper);		
		}
	}
}
