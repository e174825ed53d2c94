/*
 * Holds service schedule rows in one table named ServiceSchedule and writes single rows back
 * through stored procedures on the shared database from VehicleMaintenanceDataAccessBase. One
 * constructor loads every schedule or builds an empty table with the expected column names. The
 * other constructor loads schedules by schedule id or by vehicle id. The static Update inserts or
 * updates a row depending on its RowState and returns the new id or 0, and Remove deletes by id;
 * none of these raises an event.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>Data object for storing a dataset built on service schedules 
    /// from the database engine.</summary>
    public class ServiceScheduleDataSet : VehicleMaintenanceDataAccessBase
    {
        /// <summary>
        /// Creates a ServiceScheduleDataSet filled with all service schedules, or
        /// an empty dataset with the columns filled in.
        /// </summary>
        public ServiceScheduleDataSet(bool fillDataSet) :
            base()
        {
            // true loads every schedule from the SERVICESCHEDULES procedure; false makes no
            // database call at all.
            if (fillDataSet == true)
            {

                string strSELECT = "SERVICESCHEDULES";

                DBCommandWrapper select = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(strSELECT);


                // Copy() detaches the first result table from the temporary DataSet so it can join
                // this one; the rename lets callers find it as ServiceSchedule.
                this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(select).Tables[0].Copy());
                this.Tables[0].TableName = "ServiceSchedule";
            }
            else
            {
                // Twelve columns are added by name only, so each has type string and no key or
                // constraint is set; rows built here hold text even for ids, dates and odometer
                // values.
                this.Tables.Add(new DataTable("ServiceSchedule"));
                // The invariant locale keeps sorting, comparison and formatting in this table
                // independent of the user's culture.
                this.Tables["ServiceSchedule"].Locale = CultureInfo.InvariantCulture;
                this.Tables["ServiceSchedule"].Columns.Add("SERVICESCHEDULEID");
                this.Tables["ServiceSchedule"].Columns.Add("SERVICEITEM_ID");
                this.Tables["ServiceSchedule"].Columns.Add("VEHICLE_ID");
                this.Tables["ServiceSchedule"].Columns.Add("CALENDARFREQUENCY");
                this.Tables["ServiceSchedule"].Columns.Add("ODOMETERFREQUENCY");
                this.Tables["ServiceSchedule"].Columns.Add("NEXTDUEDATE");
                this.Tables["ServiceSchedule"].Columns.Add("NEXTDUEODOMETER");
                // DESCRIPTION, COMPLETIONDATE and COMPLETIONODOMETERREADING exist in the table,
                // but Update sends none of them to either procedure.
                this.Tables["ServiceSchedule"].Columns.Add("DESCRIPTION");
                this.Tables["ServiceSchedule"].Columns.Add("COMPLETIONDATE");
                this.Tables["ServiceSchedule"].Columns.Add("COMPLETIONODOMETERREADING");
                this.Tables["ServiceSchedule"].Columns.Add("NEXTREMINDERDATE");
                this.Tables["ServiceSchedule"].Columns.Add("NEXTREMINDERODOMETER");

            }

        }

        /// <summary>
        /// Fills a dataset with specified service schedule data
        /// </summary>
        public ServiceScheduleDataSet(int keyId, string keyIdentifier) :
            base()
        {
            // Rejected first because ToUpper on null would otherwise throw NullReferenceException.
            if (keyIdentifier == null)
            {
                throw new System.ArgumentNullException("keyIdentifier", "The service entry dataset cannot be created with a null keyIdentifier");
            }

            // Case-insensitive: "VehicleId" becomes "VEHICLEID". Any other identifier adds no
            // table, leaving Tables empty.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "SERVICESCHEDULEID":
                    string strSELECT = "SERVICESCHEDULE_SEL";

                    DBCommandWrapper select =
                        VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(strSELECT);

                    // Predicate Parameters
                    select.AddInParameter("@SERVICESCHEDULEID", DbType.Int32, keyId);

                    // Execute the command
                    this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(select).Tables[0].Copy());
                    this.Tables[0].TableName = "ServiceSchedule";
                    break;
                case "VEHICLEID":
                    // Separate names are used because switch sections share one scope, so
                    // redeclaring strSELECT or select here would not compile.
                    string strSELECT2 = "SERVICESCHEDULE_SEL_BYVEHID";

                    DBCommandWrapper select2 =
                        VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(strSELECT2);

                    // Predicate Parameters
                    select2.AddInParameter("@VEHICLE_ID", DbType.Int32, keyId);

                    // Execute the command
                    this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(select2).Tables[0].Copy());
                    this.Tables[0].TableName = "ServiceSchedule";
                    break;

            }
        }

        /// <summary>
        /// Updates a service schedule data row.
        /// </summary>
        /// <param name="updatedDataRow">service schedule data row to update</param>
        public static int Update(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new System.ArgumentNullException("updatedDataRow");
            }

            // Only Modified rows go to SERVICESCHEDULE_UPD. Added, Unchanged and Detached rows are
            // inserted as new schedules, and a Deleted row throws when its fields are read.
            if (updatedDataRow.RowState == DataRowState.Modified)
            {
                DBCommandWrapper update =
                    VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICESCHEDULE_UPD");

                // Service Schedule ID is the key
                update.AddInParameter("@IN_SERVICESCHEDULEID", DbType.Int32, updatedDataRow["SERVICESCHEDULEID"]);
                // The row must have every named column, or the indexer throws ArgumentException
                // before the command runs.
                update.AddInParameter("@IN_SERVICEITEM_ID", DbType.Int32, updatedDataRow["SERVICEITEM_ID"]);
                update.AddInParameter("@IN_VEHICLE_ID", DbType.Int32, updatedDataRow["VEHICLE_ID"]);
                // CALENDARFREQUENCY is sent as a string, the odometer values as Int64 and the
                // dates as Date.
                update.AddInParameter("@IN_CALENDARFREQUENCY", DbType.String, updatedDataRow["CALENDARFREQUENCY"]);
                update.AddInParameter("@IN_ODOMETERFREQUENCY", DbType.Int64, updatedDataRow["ODOMETERFREQUENCY"]);
                update.AddInParameter("@IN_NEXTDUEDATE", DbType.Date, updatedDataRow["NEXTDUEDATE"]);
                update.AddInParameter("@IN_NEXTDUEODOMETER", DbType.Int64, updatedDataRow["NEXTDUEODOMETER"]);
                update.AddInParameter("@IN_NEXTREMINDERDATE", DbType.Date, updatedDataRow["NEXTREMINDERDATE"]);
                update.AddInParameter("@IN_NEXTREMINDERODOMETER", DbType.Int64, updatedDataRow["NEXTREMINDERODOMETER"]);

                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(update);
                // 0 signals an update; the insert branch returns the generated id.
                return 0;
            }
            else
            {
                DBCommandWrapper insert =
                    VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICESCHEDULE_INS");

                insert.AddInParameter("@IN_SERVICEITEM_ID", DbType.Int32, updatedDataRow["SERVICEITEM_ID"]);
                insert.AddInParameter("@IN_VEHICLE_ID", DbType.Int32, updatedDataRow["VEHICLE_ID"]);
                insert.AddInParameter("@IN_CALENDARFREQUENCY", DbType.String, updatedDataRow["CALENDARFREQUENCY"]);
                insert.AddInParameter("@IN_ODOMETERFREQUENCY", DbType.Int64, updatedDataRow["ODOMETERFREQUENCY"]);
                insert.AddInParameter("@IN_NEXTDUEDATE", DbType.Date, updatedDataRow["NEXTDUEDATE"]);
                insert.AddInParameter("@IN_NEXTDUEODOMETER", DbType.Int64, updatedDataRow["NEXTDUEODOMETER"]);
                insert.AddInParameter("@IN_NEXTREMINDERDATE", DbType.Date, updatedDataRow["NEXTREMINDERDATE"]);
                insert.AddInParameter("@IN_NEXTREMINDERODOMETER", DbType.Int64, updatedDataRow["NEXTREMINDERODOMETER"]);
                // The new key comes back through this output parameter; SERVICESCHEDULEID in the
                // row is not read for inserts.
                insert.AddOutParameter("@SERVICESCHEDULEID", DbType.Int32, 8);

                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(insert);

                // Get the new id of the service schedule that was created
                int newId = Convert.ToInt32(insert.GetParameterValue("@SERVICESCHEDULEID").ToString(), CultureInfo.InvariantCulture);
                // The id is parsed with the invariant culture from the output value's string form
                // once the insert has run.
                return newId;
            }

        }

        /// <summary>
        /// Delete a service schedule from the database
        /// </summary>
        public static void Remove(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new System.ArgumentNullException("updatedDataRow");
            }

            // Create Delete Command wrapper based on Stored Procedure and its parameters
            DBCommandWrapper delete =
                 VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICESCHEDULE_DEL");
            // Only the id column is read; the DataRow itself stays unchanged in its table.
            delete.AddInParameter("@ServiceScheduleId", DbType.Int32, updatedDataRow["ServiceScheduleId"]);

            VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(delete);

        }

    }
}
