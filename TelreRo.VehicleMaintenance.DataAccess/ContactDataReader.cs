using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	/// <summary>
	/// This object returns a contact in the database.
	/// </summary>
	public class ContactDataReader : VehicleMaintenanceDataAccessBase
	{
        /// <summary>
        /// The command is built once per instance and reused on every read of Reader.
        /// </summary>
        DBCommandWrapper dbCommandWrapper;

		/// <summary>
		/// Get all the contacts in the database.
		/// </summary>
		public ContactDataReader() :base()
		{
			#region SQL Statement
			string sqlCommand = "SELECT * FROM CONTACT";
			dbCommandWrapper = database.GetSqlStringCommandWrapper(sqlCommand);
			#endregion
		}

		/// <summary>
		/// Get a reader containing the contact in the database with the specified key.
		/// </summary>
		/// <param name="contactId">The key of the item to match against.</param>
        public ContactDataReader(int contactId) :base()        
		{            
			#region Stored Procedure Call
            string sqlCommand = "CONTACT_SEL";
            dbCommandWrapper = database.GetStoredProcCommandWrapper(sqlCommand);
            dbCommandWrapper.AddInParameter("@IN_CONTACTID", DbType.Int32, contactId);
            #endregion
		}

        /// <summary>
        /// Get the reader object
        /// </summary>
        public IDataReader Reader
        {
            get
            {
                // Each get runs the query again and returns a new open reader. The caller owns it
                // and must close it to release the connection.
                return database.ExecuteReader(dbCommandWrapper);
            }
        }
	}
}
