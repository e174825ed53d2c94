/*
 * Reads vendor rows into this data set and writes single vendor rows back through stored
 * procedures. The constructors fill the set with one table named "Vendor". The parameterless one
 * loads every vendor with a SQL string. The keyed one loads the vendor for a vendor key, or the
 * vendors for a part key, through a stored procedure. Update and Remove each take one DataRow:
 * Update chooses between update and insert by row state and returns the generated key for inserts.
 * GetPreferredVendor reuses the by-part procedure as a single-value lookup through an output
 * parameter rather than a result set.
 */
using System;
using System.Data;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// Vendor DataSet
    /// </summary>
    public class VendorDataSet : VehicleMaintenanceDataAccessBase
    {

        #region Constructor/Destructor
        /// <summary>
        /// Construct a Vendor dataset without parameters to retrieve all vendor records
        /// </summary>
        public VendorDataSet()
        {
            string SQLtext;
            DBCommandWrapper selectVendorCommand;

            SQLtext = "SELECT * FROM VENDOR";
            selectVendorCommand = database.GetSqlStringCommandWrapper(SQLtext);

            // The result table is copied because a DataTable can belong to only one DataSet, and
            // adding the one owned by the returned set would throw.
            Tables.Add(database.ExecuteDataSet(selectVendorCommand).Tables[0].Copy());
            Tables[0].TableName = "Vendor";
        }

        /// <summary>
        /// Construct a dataset with a keyId (which is the type of key) and an identifier to the key
        /// </summary>
        /// <param name="keyId"></param>
        /// <param name="keyIdentifier"></param>
        public VendorDataSet(int keyId, string keyIdentifier)
        {
            string SQLtext;
            DBCommandWrapper cmdWrapper;

            // The identifier is upper-cased with the invariant culture, so "partId" and "PartID"
            // both take the PARTID branch, with keyId bound as the procedure's Int32 input.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "VENDORID":
                    SQLtext = "VENDOR_SEL";
                    cmdWrapper = database.GetStoredProcCommandWrapper(SQLtext);
                    cmdWrapper.AddInParameter("@IN_VENDORID", DbType.Int32, keyId);
                    Tables.Add(database.ExecuteDataSet(cmdWrapper).Tables[0].Copy());
                    Tables[0].TableName = "Vendor";
                    break;

                case "PARTID":
                    SQLtext = "VENDOR_SEL_BYPARTID";
                    cmdWrapper = database.GetStoredProcCommandWrapper(SQLtext);
                    cmdWrapper.AddInParameter("@IN_PARTID", DbType.Int32, keyId);
                    Tables.Add(database.ExecuteDataSet(cmdWrapper).Tables[0].Copy());
                    Tables[0].TableName = "Vendor";
                    break;

                // Any other identifier adds no table, so the set is left with an empty Tables
                // collection.
                default:
                    break;
            }
        }
        #endregion

        #region Public Static Methods

        /// <summary>
        /// Updates/Inserts a vendor
        /// </summary>
        /// <param name="updatedDataRow"></param>
        static public int Update(System.Data.DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
                throw new ArgumentNullException("updatedDataRow");

            // Only a Modified row is updated in place. Any other row state is inserted as a new
            // vendor, and that path does not read the row's key.
            if (updatedDataRow.RowState == DataRowState.Modified)
            {
                DBCommandWrapper updateCommand;
                updateCommand = database.GetStoredProcCommandWrapper("VENDOR_UPD");

                // The row's key selects the record to change. The nine columns after it map one to
                // one onto @IN_ parameters of the same names.
                updateCommand.AddInParameter("@IN_VendorID", DbType.Int32, updatedDataRow["VendorID"]);
                updateCommand.AddInParameter("@IN_COMPANYNAME", DbType.String, updatedDataRow["COMPANYNAME"]);
                updateCommand.AddInParameter("@IN_STREETADDRESS1", DbType.String, updatedDataRow["STREETADDRESS1"]);
                updateCommand.AddInParameter("@IN_STREETADDRESS2", DbType.String, updatedDataRow["STREETADDRESS2"]);
                updateCommand.AddInParameter("@IN_CITY", DbType.String, updatedDataRow["CITY"]);
                updateCommand.AddInParameter("@IN_STATE", DbType.String, updatedDataRow["STATE"]);
                updateCommand.AddInParameter("@IN_POSTALCODE", DbType.String, updatedDataRow["POSTALCODE"]);
                updateCommand.AddInParameter("@IN_PHONENUMBER", DbType.String, updatedDataRow["PHONENUMBER"]);
                updateCommand.AddInParameter("@IN_WEBSITE", DbType.String, updatedDataRow["WEBSITE"]);
                updateCommand.AddInParameter("@IN_NOTES", DbType.String, updatedDataRow["NOTES"]);
                database.ExecuteNonQuery(updateCommand);

                // Zero signals an update; only the insert branch returns a real key.
                return 0;
            }
            else
            {
                DBCommandWrapper insertCommand;
                insertCommand = database.GetStoredProcCommandWrapper("VENDOR_INS");

                insertCommand.AddInParameter("@IN_COMPANYNAME", DbType.String, updatedDataRow["COMPANYNAME"]);
                insertCommand.AddInParameter("@IN_STREETADDRESS1", DbType.String, updatedDataRow["STREETADDRESS1"]);
                insertCommand.AddInParameter("@IN_STREETADDRESS2", DbType.String, updatedDataRow["STREETADDRESS2"]);
                insertCommand.AddInParameter("@IN_CITY", DbType.String, updatedDataRow["CITY"]);
                insertCommand.AddInParameter("@IN_STATE", DbType.String, updatedDataRow["STATE"]);
                insertCommand.AddInParameter("@IN_POSTALCODE", DbType.String, updatedDataRow["POSTALCODE"]);
                insertCommand.AddInParameter("@IN_PHONENUMBER", DbType.String, updatedDataRow["PHONENUMBER"]);
                insertCommand.AddInParameter("@IN_WEBSITE", DbType.String, updatedDataRow["WEBSITE"]);
                insertCommand.AddInParameter("@IN_NOTES", DbType.String, updatedDataRow["NOTES"]);
                // VENDOR_INS hands back the generated key in this output parameter, which is read
                // after execution.
                insertCommand.AddOutParameter("@VENDORID", DbType.Int32, 8);

                database.ExecuteNonQuery(insertCommand);
                // The key is turned into text and parsed with the invariant culture, so an output
                // of 7 returns 7.
                int autoKeyReturn = System.Convert.ToInt32(insertCommand.GetParameterValue("@VENDORID").ToString(), CultureInfo.InvariantCulture);
                return autoKeyReturn;
            }
        }
        /// <summary>
        /// Removes a vendor
        /// </summary>
        /// <param name="updatedDataRow"></param>
        static public void Remove(System.Data.DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
                throw new ArgumentNullException("updatedDataRow");


            DBCommandWrapper deleteCommand;
            deleteCommand = database.GetStoredProcCommandWrapper("VENDOR_DEL");

            // Deletes by the row's VendorId alone through VENDOR_DEL, without looking at the row's
            // state.
            deleteCommand.AddInParameter("@VendorId", DbType.Int32, updatedDataRow["VendorId"]);

            database.ExecuteNonQuery(deleteCommand);
        }
        #endregion

        #region Public static methods

        /// <summary>
        /// Gets the preferred vendor id from the vendor_parts table
        /// </summary>
        /// <param name="partId"></param>
        /// <returns></returns>
        public static int GetPreferredVendor(int partId)
        {
            int vendorReturnId;

            DBCommandWrapper selectCommand;
            // This is the procedure the PARTID constructor uses. Here it runs as a non-query, and
            // the answer is read from the @VENDOR_ID output instead of from returned rows.
            selectCommand = database.GetStoredProcCommandWrapper("VENDOR_SEL_BYPARTID");

            selectCommand.AddInParameter("@IN_PARTID", DbType.Int32, partId);
            selectCommand.AddOutParameter("@VENDOR_ID", DbType.Int32, 8);

            database.ExecuteNonQuery(selectCommand);

            try
            {
                // If the output comes back as DBNull, its text is empty and the parse throws
                // FormatException, which the catch turns into 0. A part whose preferred vendor is
                // 3 returns 3, while a part with none returns 0. Only FormatException is caught;
                // any other exception propagates.
                vendorReturnId = System.Convert.ToInt32(selectCommand.GetParameterValue("@VENDOR_ID").ToString(), CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                // no part in vendor_part table -> vendor id = 0
                vendorReturnId = 0;
            }
            return vendorReturnId;
        }
        #endregion

    }
}
