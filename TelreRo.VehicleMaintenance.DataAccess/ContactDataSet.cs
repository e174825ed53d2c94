/*
 * Loads contacts into a single table named Contact, holding either every contact or the one
 * matching a contact id, and writes single rows back through stored procedures. Each constructor
 * runs its query at once against the shared static database from the base class and copies the
 * first result table in. The static Update and Remove need no instance and take a DataRow. Update
 * chooses between updating and inserting by the row's RowState, so callers must pass rows whose
 * state reflects their edits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	/// <summary>
	/// This object returns a collection of contacts in the database.
	/// </summary>
	public class ContactDataSet : VehicleMaintenanceDataAccessBase
	{
		/// <summary>
		/// Get all the contacts in the database.
		/// </summary>
		public ContactDataSet() :base()
		{
			#region SQL Statement
			string sqlCommand = "SELECT * FROM CONTACT";
			DBCommandWrapper dbCommandWrapper = database.GetSqlStringCommandWrapper(sqlCommand);
			#endregion
			// The result table is copied because a DataTable can belong to only one DataSet, and
			// the DataSet returned by ExecuteDataSet already owns it; adding that table directly
			// would throw.
			Tables.Add(database.ExecuteDataSet(dbCommandWrapper).Tables[0].Copy());
            // A fixed name lets callers reach the table as Tables["Contact"] instead of by the
            // default name the fill gave it.
            Tables[0].TableName = "Contact";
		}

        /// <summary>
        /// Get a single contact.
        /// </summary>
        public ContactDataSet(int contactId) : base()
        {
            #region Stored Procedure Call
            string sqlCommand = "CONTACT_SEL";
            DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper(sqlCommand);
            // The id is bound as a typed Int32 parameter of CONTACT_SEL rather than joined into
            // SQL text.
            dbCommandWrapper.AddInParameter("@IN_CONTACTID", DbType.Int32, contactId);
            #endregion
            Tables.Add(database.ExecuteDataSet(dbCommandWrapper).Tables[0].Copy());
            Tables[0].TableName = "Contact";
        }
        
		/// <summary>
		/// Update a single record in the Contact table.
		/// </summary>
		public static int Update(DataRow updatedDataRow)
		{
			if (updatedDataRow == null)
			{
				throw new ArgumentNullException("updatedDataRow");
			}

			// Only Modified rows are updated; every other state, including Added, Unchanged and
			// Detached, goes to CONTACT_INS.
			if (updatedDataRow.RowState == DataRowState.Modified)
			{
				DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper("CONTACT_UPD");
				// The key is passed only on the update path; the insert path omits it and gets a
				// new id back from the procedure.
				dbCommandWrapper.AddInParameter("@IN_CONTACTID", DbType.Int32, updatedDataRow["CONTACTID"]);
                dbCommandWrapper.AddInParameter("@IN_FIRSTNAME", DbType.String, updatedDataRow["FIRSTNAME"]);
                dbCommandWrapper.AddInParameter("@IN_MIDDLENAME", DbType.String, updatedDataRow["MIDDLENAME"]);
                dbCommandWrapper.AddInParameter("@IN_LASTNAME", DbType.String, updatedDataRow["LASTNAME"]);
                dbCommandWrapper.AddInParameter("@IN_VENDOR_ID", DbType.Int32, updatedDataRow["VENDOR_ID"]);
                dbCommandWrapper.AddInParameter("@IN_BUSINESSPHONE", DbType.String, updatedDataRow["BUSINESSPHONE"]);
                dbCommandWrapper.AddInParameter("@IN_MOBILEPHONE", DbType.String, updatedDataRow["MOBILEPHONE"]);
                dbCommandWrapper.AddInParameter("@IN_HOMEPHONE", DbType.String, updatedDataRow["HOMEPHONE"]);
                dbCommandWrapper.AddInParameter("@IN_EMAIL", DbType.String, updatedDataRow["EMAIL"]);
                dbCommandWrapper.AddInParameter("@IN_NOTES", DbType.String, updatedDataRow["NOTES"]);
				
				database.ExecuteNonQuery(dbCommandWrapper);
				
				// 0 is returned after an update, so the result carries an id only on the insert
				// path.
				return(0);
			}
			else
			{
				DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper("CONTACT_INS");

				dbCommandWrapper.AddInParameter("@IN_FIRSTNAME", DbType.String, updatedDataRow["FIRSTNAME"]);
                dbCommandWrapper.AddInParameter("@IN_MIDDLENAME", DbType.String, updatedDataRow["MIDDLENAME"]);
                dbCommandWrapper.AddInParameter("@IN_LASTNAME", DbType.String, updatedDataRow["LASTNAME"]);
                dbCommandWrapper.AddInParameter("@IN_VENDOR_ID", DbType.Int32, updatedDataRow["VENDOR_ID"]);
                dbCommandWrapper.AddInParameter("@IN_BUSINESSPHONE", DbType.String, updatedDataRow["BUSINESSPHONE"]);
                dbCommandWrapper.AddInParameter("@IN_MOBILEPHONE", DbType.String, updatedDataRow["MOBILEPHONE"]);
                dbCommandWrapper.AddInParameter("@IN_HOMEPHONE", DbType.String, updatedDataRow["HOMEPHONE"]);
                dbCommandWrapper.AddInParameter("@IN_EMAIL", DbType.String, updatedDataRow["EMAIL"]);
                dbCommandWrapper.AddInParameter("@IN_NOTES", DbType.String, updatedDataRow["NOTES"]);
			    // This output parameter receives the id the procedure assigns, and it can only be
			    // read after ExecuteNonQuery has run.
			    dbCommandWrapper.AddOutParameter(("@CONTACTID"), DbType.Int32, 8);
			    database.ExecuteNonQuery(dbCommandWrapper);
			    
				// The output value is turned into text and parsed with invariant culture, so an
				// output of 42 gives "42" and then 42; a DBNull output becomes an empty string,
				// which Convert.ToInt32 rejects with a FormatException.
				int iContactId = System.Convert.ToInt32(dbCommandWrapper.GetParameterValue("@CONTACTID").ToString(), CultureInfo.InvariantCulture);

				return(iContactId);
			}
		}

        /// <summary>
        /// Remove the contact
        /// </summary>
        public static void Remove(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new ArgumentNullException("updatedDataRow");
            }

            DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper("CONTACT_DEL");
			// Only the ContactId value is read, and the DataRow itself is not marked deleted in
			// its table.
			dbCommandWrapper.AddInParameter("@ContactId", DbType.Int32, updatedDataRow["ContactId"]);
            
            database.ExecuteNonQuery(dbCommandWrapper);
        }	    	
	}
}
