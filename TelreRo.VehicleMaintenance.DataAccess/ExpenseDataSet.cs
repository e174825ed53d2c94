/*
 * Loads expense rows from the database into this data set and writes single expense rows back
 * through stored procedures. The constructors fill the set. The parameterless one reads the whole
 * expense table with a SQL string, and the keyed one picks a stored procedure by the kind of key
 * named. Both copy the first result table in under the name "Expense". The static Update and
 * Remove each take one DataRow and go through the inherited database object, so a caller edits
 * rows in a loaded set and then passes each changed row to them. Update chooses between update and
 * insert by the row's state.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Globalization;
using System.Data.Common;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// Provides dataset functionality for the expense.  
    /// <list type="bullet">
    /// <listheader>Contains the following methods</listheader>
    /// <item>
    /// <description>Constructors</description>
    /// </item>
    /// <item>public static int Update(DataRow updatedDataRow)</item>
    /// <item>public static void Remove(DataRow updatedDataRow)</item>
    /// </list>
    /// </summary>    
    public class ExpenseDataSet : VehicleMaintenanceDataAccessBase
    {
        #region Constructor/Destructor
        /// <summary>
        /// Construct an expense dataset without parameters to retrieve all expense records
        /// </summary>
        public ExpenseDataSet()
        {
            string SQLtext;
            DBCommandWrapper selectExpenseCommand;

            SQLtext = "SELECT * FROM EXPENSE";
            selectExpenseCommand = database.GetSqlStringCommandWrapper(SQLtext);

            // The result table is copied because a DataTable can belong to only one DataSet, and
            // adding the one owned by the returned set would throw.
            Tables.Add(database.ExecuteDataSet(selectExpenseCommand).Tables[0].Copy());
            // Callers can then reach the table by the name Expense.
            Tables[0].TableName = "Expense";
        }

        /// <summary>
        /// Construct a dataset with a keyId (which is the type of key) and an identifier to the key
        /// </summary>
        /// <param name="keyId"></param>
        /// <param name="keyIdentifier"></param>
        public ExpenseDataSet(int keyId, string keyIdentifier)
        {
            // The check runs before ToUpper, which would otherwise fail on a null identifier.
            if (keyIdentifier == null)
            {
                throw new ArgumentNullException("keyIdentifier", "The expense dataset cannot be created with a null keyIdentifier");
            }

            string SQLtext;
            DBCommandWrapper cmdWrapper;

            // Matching ignores case through invariant upper-casing, so "VehicleId" and "vehicleid"
            // both take the VEHICLEID branch. keyId is then bound as the Int32 parameter of the
            // chosen procedure.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "EXPENSEID":
                    SQLtext = "EXPENSE_SEL";
                    cmdWrapper = database.GetStoredProcCommandWrapper(SQLtext);
                    cmdWrapper.AddInParameter("@EXPENSEID", DbType.Int32, keyId);
                    Tables.Add(database.ExecuteDataSet(cmdWrapper).Tables[0].Copy());
                    Tables[0].TableName = "Expense";
                    break;

                case "VEHICLEID":
                    SQLtext = "EXPENSE_SEL_BYVEHID";
                    cmdWrapper = database.GetStoredProcCommandWrapper(SQLtext);
                    cmdWrapper.AddInParameter("@VEH_ID", DbType.Int32, keyId);
                    Tables.Add(database.ExecuteDataSet(cmdWrapper).Tables[0].Copy());
                    Tables[0].TableName = "Expense";
                    break;

                case "SERVICEID":
                    SQLtext = "EXPENSE_SEL_BYSERVICEID";
                    cmdWrapper = database.GetStoredProcCommandWrapper(SQLtext);
                    cmdWrapper.AddInParameter("@SERVICE_ID", DbType.Int32, keyId);
                    Tables.Add(database.ExecuteDataSet(cmdWrapper).Tables[0].Copy());
                    Tables[0].TableName = "Expense";
                    break;

                // An unrecognised identifier adds no table, leaving the Tables collection empty,
                // so Tables[0] would throw for the caller.
                default:
                    break;
            }
        }
        #endregion

        #region Public Static Methods

        /// <summary>
        /// Updates and inserts a vehicles expenses
        /// </summary>
        /// <param name="updatedDataRow"></param>
        static public int Update(System.Data.DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
                throw new ArgumentNullException("updatedDataRow");

            // Only a Modified row is treated as an existing record. Every other state, Added and
            // Unchanged included, takes the insert branch, which does not read EXPENSEID from the
            // row.
            if (updatedDataRow.RowState == DataRowState.Modified)
            {
                DBCommandWrapper updateCommand;
                updateCommand = database.GetStoredProcCommandWrapper("EXPENSE_UPD");

                updateCommand.AddInParameter("@EXPENSEID", DbType.Int32, updatedDataRow["EXPENSEID"]);
                updateCommand.AddInParameter("@SERVICE_ID", DbType.Int32, updatedDataRow["SERVICE_ID"]);
                updateCommand.AddInParameter("@EXPENSETYPE", DbType.String, updatedDataRow["EXPENSETYPE"]);
                updateCommand.AddInParameter("@DESCRIPTION", DbType.String, updatedDataRow["DESCRIPTION"]);
                updateCommand.AddInParameter("@AMOUNT", DbType.Double, updatedDataRow["AMOUNT"]);
                updateCommand.AddInParameter("@UNITOFMEASURE", DbType.String, updatedDataRow["UNITOFMEASURE"]);
                updateCommand.AddInParameter("@QUANTITY", DbType.Double, updatedDataRow["QUANTITY"]);
                // A PART_ID of 0 is sent as null. The test compares text, so an integer 0 gives
                // "0" and matches, while 12 gives "12" and is passed on. DBNull gives an empty
                // string and is passed as it is.
                if (updatedDataRow["PART_ID"].ToString() == "0")
                {
                    updateCommand.AddInParameter("@PART_ID", DbType.Int32, null);
                }
                else
                {
                    updateCommand.AddInParameter("@PART_ID", DbType.Int32, updatedDataRow["PART_ID"]);
                }
                database.ExecuteNonQuery(updateCommand);

                // Updates return zero because the key already exists; only inserts return a new
                // key.
                return 0;
            }
            else
            {
                DBCommandWrapper insertCommand;
                insertCommand = database.GetStoredProcCommandWrapper("EXPENSE_INS");

                insertCommand.AddInParameter("@SERVICE_ID", DbType.Int32, updatedDataRow["SERVICE_ID"]);
                insertCommand.AddInParameter("@EXPENSETYPE", DbType.String, updatedDataRow["EXPENSETYPE"]);
                insertCommand.AddInParameter("@DESCRIPTION", DbType.String, updatedDataRow["DESCRIPTION"]);
                insertCommand.AddInParameter("@AMOUNT", DbType.Double, updatedDataRow["AMOUNT"]);
                insertCommand.AddInParameter("@UNITOFMEASURE", DbType.String, updatedDataRow["UNITOFMEASURE"]);
                insertCommand.AddInParameter("@QUANTITY", DbType.Double, updatedDataRow["QUANTITY"]);
                if (updatedDataRow["PART_ID"].ToString() == "0")
                {
                    insertCommand.AddInParameter("@PART_ID", DbType.Int32, null);
                }
                else
                {
                    insertCommand.AddInParameter("@PART_ID", DbType.Int32, updatedDataRow["PART_ID"]);
                }

                // The procedure reports the key it generated through this output parameter, which
                // is read back after the command runs.
                insertCommand.AddOutParameter("@EXPENSEID", DbType.Int32, 8);


                database.ExecuteNonQuery(insertCommand);

                // The output value goes through ToString and an invariant-culture parse, so a
                // returned 42 becomes the int 42 handed to the caller.
                int autoKeyReturn = System.Convert.ToInt32(insertCommand.GetParameterValue("@EXPENSEID").ToString(), CultureInfo.InvariantCulture);
                return autoKeyReturn;
            }
        }

        /// <summary>
        /// Deletes the expense whose EXPENSEID the row holds, via EXPENSE_DEL. The row's state is
        /// not checked, and nothing is returned.
        /// </summary>
        static public void Remove(System.Data.DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
                throw new ArgumentNullException("updatedDataRow");

            DBCommandWrapper deleteCommand;
            deleteCommand = database.GetStoredProcCommandWrapper("EXPENSE_DEL");

            deleteCommand.AddInParameter("@EXPENSEID", DbType.Int32, updatedDataRow["EXPENSEID"]);

            database.ExecuteNonQuery(deleteCommand);
        }
        #endregion
    }
}
