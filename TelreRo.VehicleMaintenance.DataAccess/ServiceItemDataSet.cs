/*
 * Loads service item rows into a table named ServiceItem, holding all of them or one by id, and
 * writes single rows back through stored procedures. Each constructor queries the shared static
 * database from the base class immediately and copies the first result table in. The static Update
 * picks SERVICEITEM_UPD or SERVICEITEM_INS from the row's RowState and returns a new id only on
 * insert. Remove deletes by the row's SERVICEITEMID.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	/// <summary>
	/// This object returns a collection of serviceitems in the database.
	/// </summary>
	public class ServiceItemDataSet : VehicleMaintenanceDataAccessBase
	{
		/// <summary>
		/// Get all the serviceitems in the database.
		/// </summary>
		public ServiceItemDataSet() :base()
		{
			#region SQL Statement
			string sqlCommand = "SELECT * FROM SERVICEITEM";
			DBCommandWrapper dbCommandWrapper = database.GetSqlStringCommandWrapper(sqlCommand);
			#endregion
			// The copy is needed because a DataTable can belong to only one DataSet, and the
			// fetched table already belongs to the DataSet that ExecuteDataSet returned.
			Tables.Add(database.ExecuteDataSet(dbCommandWrapper).Tables[0].Copy());
			Tables[0].TableName = "ServiceItem";
		}

		/// <summary>
		/// Get the serviceitems in the database given the specified key and key identifier.
		/// </summary>
		/// <param name="keyId">The key of the item to match against.</param>
		/// <param name="keyIdentifier">The stored procedure to query.</param>		
		public ServiceItemDataSet(int keyId, string keyIdentifier) :base()
		{
			if (keyIdentifier == null)
			{
				throw new ArgumentNullException("keyIdentifier", "The service item dataset cannot be created with a null keyIdentifier");
			}

			// The identifier is matched case-insensitively with invariant culture. SERVICEITEMID
			// is the only accepted value, and any other leaves the constructor without adding a
			// table.
			switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
			{
				case "SERVICEITEMID":
					#region SQL Statement
					string sqlCommand = "SERVICEITEM_SEL";
					DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper(sqlCommand);
					dbCommandWrapper.AddInParameter("@SERVICEITEMID", DbType.Int32, keyId);
					#endregion
					Tables.Add(database.ExecuteDataSet(dbCommandWrapper).Tables[0].Copy());
					Tables[0].TableName = "ServiceItem";
					break;
			}
		}

		/// <summary>
		/// Update a single record in the Service Item table.
		/// </summary>
		public static int Update(DataRow updatedDataRow)
		{
			if (updatedDataRow == null)
			{
				throw new ArgumentNullException("updatedDataRow");
			}

			// Only Modified rows are updated; Added, Unchanged and Detached rows all reach the
			// insert procedure.
			if (updatedDataRow.RowState == DataRowState.Modified)
			{
				DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper("SERVICEITEM_UPD");
				dbCommandWrapper.AddInParameter("@IN_SERVICEITEMID", DbType.Int32, updatedDataRow["SERVICEITEMID"]);
				dbCommandWrapper.AddInParameter("@IN_TYPE", DbType.String, updatedDataRow["TYPE"]);
				dbCommandWrapper.AddInParameter("@IN_DESCRIPTION", DbType.String, updatedDataRow["DESCRIPTION"]);
				dbCommandWrapper.AddInParameter("@IN_FREQUENCYTIME", DbType.String, updatedDataRow["FREQUENCYTIME"]);
				// The odometer frequency is sent in its string form, so a DBNull column arrives as
				// an empty string, while the time frequency is passed as the raw value.
				dbCommandWrapper.AddInParameter("@IN_FREQUENCYODOMETER", DbType.String, updatedDataRow["FREQUENCYODOMETER"].ToString());
				dbCommandWrapper.AddInParameter("@IN_VENDOR_ID", DbType.Int32, updatedDataRow["VENDOR_ID"]);
				
				database.ExecuteNonQuery(dbCommandWrapper);
				
				return(0);
			}
			else
			{
				DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper("SERVICEITEM_INS");

				dbCommandWrapper.AddInParameter("@IN_TYPE", DbType.String, updatedDataRow["TYPE"]);
                dbCommandWrapper.AddInParameter("@IN_DESCRIPTION", DbType.String, updatedDataRow["DESCRIPTION"]);
                dbCommandWrapper.AddInParameter("@IN_FREQUENCYTIME", DbType.String, updatedDataRow["FREQUENCYTIME"]);
                dbCommandWrapper.AddInParameter("@IN_FREQUENCYODOMETER", DbType.String, updatedDataRow["FREQUENCYODOMETER"].ToString());
                dbCommandWrapper.AddInParameter("@IN_VENDOR_ID", DbType.Int32, updatedDataRow["VENDOR_ID"]);
			    // This receives the id the procedure assigns to the new item, and it can only be
			    // read once ExecuteNonQuery has run.
			    dbCommandWrapper.AddOutParameter(("@SERVICEITEMID"), DbType.Int32, 8);
			    database.ExecuteNonQuery(dbCommandWrapper);
			    
				// The id is parsed from the output value's text with invariant culture, so 5 gives
				// "5" and then 5; an empty text form from DBNull throws a FormatException.
				int iServiceItemId = System.Convert.ToInt32(dbCommandWrapper.GetParameterValue("@SERVICEITEMID").ToString(), CultureInfo.InvariantCulture);

				return(iServiceItemId);
			}
		}

		/// <summary>
		/// Remove the service item
		/// </summary>
		public static void Remove(DataRow updatedDataRow)
		{
			if (updatedDataRow == null)
			{
				throw new ArgumentNullException("updatedDataRow");
			}

			DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper("SERVICEITEM_DEL");
			// Only the SERVICEITEMID value is read, and the row's state is not changed.
			dbCommandWrapper.AddInParameter("@SERVICEITEMID", DbType.Int32, updatedDataRow["SERVICEITEMID"]);
            
			database.ExecuteNonQuery(dbCommandWrapper);
		}	    	
	}
}
