/*
 * Loads Part rows into a single table named Part and writes single rows back through stored
 * procedures on the shared database held by VehicleMaintenanceDataAccessBase. The constructors
 * fill the dataset either with every part or with the parts matching one key. The static members
 * insert, update or delete a part and maintain its links to vehicles and vendors. Update and
 * Remove raise PartAdded, PartUpdated or PartDeleted only after their database call returns
 * without an exception. The static methods use no instance state and work only on the DataRow or
 * ids passed in.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>Data Access object for storing a dataset built on Parts
    /// with the database engine.</summary>
    public class PartDataSet : VehicleMaintenanceDataAccessBase
    {
        #region "Public Events"
        /// <summary>
        /// Static, so handlers are shared by all instances; Update raises it for modified rows with
        /// a boxed 0 as sender and null event args.
        /// </summary>
        public static event System.EventHandler PartUpdated;
        /// <summary>
        /// Raised by Update after an insert, with the new part id boxed as the sender.
        /// </summary>
        public static event System.EventHandler PartAdded;
        /// <summary>
        /// Raised by Remove after the delete, with both sender and args null.
        /// </summary>
        public static event System.EventHandler PartDeleted;
        #endregion

        #region "Constructors"
        /// <summary>
        /// Creates a part data object filling a dataset with all of the 
        /// parts in the database.
        /// </summary>
        public PartDataSet() :
            base()
        {
            // Plain SQL rather than a stored procedure; every column of PART is returned, so the
            // table's columns follow the database schema.
            string strSELECT = "SELECT * FROM PART";
            DBCommandWrapper select = VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(strSELECT);

            // Execute the command
            this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(select).Tables[0].Copy());
            // Copy() detaches the result from the temporary DataSet returned by ExecuteDataSet,
            // since a DataTable can belong to only one DataSet. The rename gives callers a fixed
            // name, so Tables["Part"] works whatever name the provider assigned.
            this.Tables[0].TableName = "Part";
        }

        /// <summary>
        /// Creates a part data object filling a dataset with parts
        /// having the specified id
        /// </summary>
        public PartDataSet(int keyId, string keyIdentifier)
            : base()
        {
            // Checked before the switch because ToUpper on null would throw NullReferenceException
            // rather than a named argument error.
            if (keyIdentifier == null)
            {
                throw new System.ArgumentNullException("keyIdentifier", "keyIdentifier cannot be null when creating a part dataset.");
            }
            // Matching is case-insensitive: "vehicleId" becomes "VEHICLEID". An identifier
            // matching no case adds no table, leaving Tables empty, so Tables[0] on that dataset
            // throws.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "PARTID":
                    // Each case runs a different stored procedure with keyId as its only input and
                    // keeps only the first result table.
                    string strSELECT = "PART_SEL";

                    DBCommandWrapper select =
                        VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(strSELECT);

                    // Predicate Parameters
                    select.AddInParameter("@IN_PARTID", DbType.Int32, keyId);

                    // Execute the command
                    this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(select).Tables[0].Copy());
                    this.Tables[0].TableName = "Part";
                    break;
                case "VEHICLEID":
                    // strSELECT and select were declared in the PARTID section; switch sections
                    // share one scope, so they are reassigned here rather than redeclared.
                    strSELECT = "PART_SEL_BYVEHICLEID";
                    select = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(strSELECT);

                    // Predicate Parameters
                    select.AddInParameter("@IN_VEHICLEID", DbType.Int32, keyId);

                    // Execute the command
                    this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(select).Tables[0].Copy());
                    this.Tables[0].TableName = "Part";
                    break;
                case "VENDORID":
                    // Same pattern as VEHICLEID, filtering by vendor through @IN_VENDORID.
                    strSELECT = "PART_SEL_BYVENDORID";
                    select = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(strSELECT);

                    // Predicate Parameters
                    select.AddInParameter("@IN_VENDORID", DbType.Int32, keyId);

                    // Execute the command
                    this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(select).Tables[0].Copy());
                    this.Tables[0].TableName = "Part";
                    break;

            }
        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// Updates a part data row.
        /// </summary>
        /// <param name="updatedDataRow">part data row to update</param>
        public static int Update(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new System.ArgumentNullException("updatedDataRow");
            }

            // Only Modified rows are updated. Every other state, including Added, Unchanged and
            // Detached, goes to the insert branch and gets a new id, and a Deleted row throws as
            // soon as its fields are read.
            if (updatedDataRow.RowState == DataRowState.Modified)
            {
                DBCommandWrapper update =
                    VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("PART_UPD");

                // Part ID is the key
                update.AddInParameter("@IN_PARTID", DbType.Int32, updatedDataRow["PARTID"]);
                // The row must contain every named column; a missing one makes the indexer throw
                // ArgumentException before any command is executed.
                update.AddInParameter("@IN_PARTNAME", DbType.String, updatedDataRow["PARTNAME"]);
                update.AddInParameter("@IN_PARTNUMBER", DbType.String, updatedDataRow["PARTNUMBER"]);
                update.AddInParameter("@IN_PRICE", DbType.Decimal, updatedDataRow["PRICE"]);
                update.AddInParameter("@IN_MANUFACTURER", DbType.String, updatedDataRow["MANUFACTURER"]);
                update.AddInParameter("@IN_PARTTYPE", DbType.String, updatedDataRow["PARTTYPE"]);
                update.AddInParameter("@IN_NOTES", DbType.String, updatedDataRow["NOTES"]);
                update.AddInParameter("@IN_QUANTITY", DbType.Int32, updatedDataRow["QUANTITY"]);
                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(update);
                if (PartDataSet.PartUpdated != null)
                {
                    // The sender is the boxed int 0, not the row or the id, so handlers cannot
                    // tell from the arguments which part changed.
                    PartDataSet.PartUpdated.Invoke(0, null);
                } 
                // 0 marks an update; the insert branch returns the new id instead.
                return 0;
            }
            else
            {
                DBCommandWrapper insert =
                    VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("PART_INS");

                insert.AddInParameter("@IN_PARTNAME", DbType.String, updatedDataRow["PARTNAME"]);
                insert.AddInParameter("@IN_PARTNUMBER", DbType.String, updatedDataRow["PARTNUMBER"]);
                insert.AddInParameter("@IN_PRICE", DbType.Decimal, updatedDataRow["PRICE"]);
                insert.AddInParameter("@IN_MANUFACTURER", DbType.String, updatedDataRow["MANUFACTURER"]);
                insert.AddInParameter("@IN_PARTTYPE", DbType.String, updatedDataRow["PARTTYPE"]);
                insert.AddInParameter("@IN_NOTES", DbType.String, updatedDataRow["NOTES"]);
                insert.AddInParameter("@IN_QUANTITY", DbType.Int32, updatedDataRow["QUANTITY"]);
                // Output parameter through which PART_INS hands back the generated key; PARTID is
                // not read from the row on insert.
                insert.AddOutParameter("@PARTID", DbType.Int32, 8);

                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(insert);

                // Get the new id of the part that was created
                int newId = Convert.ToInt32(insert.GetParameterValue("@PARTID").ToString(), CultureInfo.InvariantCulture);
                // newId is parsed from the output value's string form with the invariant culture,
                // so the event fires only after both the insert and the parse succeed.
                if (PartDataSet.PartAdded != null)
                {
                    PartDataSet.PartAdded.Invoke(newId, null);
                }
                return newId;
            }

        }

        /// <summary>
        /// Delete a part from the database
        /// </summary>
        public static void Remove(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new System.ArgumentNullException("updatedDataRow");
            }

            // Create Delete Command wrapper based on Stored Procedure and its parameters
            DBCommandWrapper delete =
                 VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("PART_DEL");
            // Only the id column is read; the DataRow itself is neither removed from nor accepted
            // in its table, only the database row is deleted.
            delete.AddInParameter("@PartId", DbType.Int32, updatedDataRow["PartId"]);

            VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(delete);
            if (PartDataSet.PartDeleted != null)
            {
                PartDataSet.PartDeleted.Invoke(null, null);
            }
        }

        /// <summary>
        /// Associates a part with a vehicle for repairs
        /// </summary>
        public static void LinkToVehicle(int vehicleId, int partId)
        {
            // Adds one vehicle-part link through VEHICLEPART_INS; unlike Update and Remove, no
            // event is raised.
            DBCommandWrapper insert =
                VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("VEHICLEPART_INS");

            insert.AddInParameter("@VehicleId", DbType.Int32, vehicleId);
            insert.AddInParameter("@PartId", DbType.Int32, partId);

            VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(insert);
        }

        /// <summary>
        /// Remove the association of a part to a vehicle in the database.  Once unlinked the part
        /// may not not be recommended for repairs for the vehicle.
        /// </summary>
        public static void UnlinkFromVehicle(int vehicleId, int partId)
        {
            // Removes the vehicle-part link through VEHICLEPART_DEL and raises no event.
            DBCommandWrapper delete =
                VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("VEHICLEPART_DEL");

            delete.AddInParameter("@VehicleId", DbType.Int32, vehicleId);
            delete.AddInParameter("@PartId", DbType.Int32, partId);

            VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(delete);
        }

        /// <summary>
        /// Associates a part with a vendor for purchase.  Parts must first be 
        /// linked to a vendor prior to creating a Service Entry with this part.
        /// </summary>
        public static void LinkToVendor(int VendorId, int partId, bool IsPreferred)
        {
            DBCommandWrapper update;
            // When the link is preferred, VENDORPART_UPDALL runs first with @Preferred 0 for this
            // part, so its write comes before the chosen vendor's flag, which is written
            // afterwards and is the last change.
            if (IsPreferred)
            {
                update =
                 VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("VENDORPART_UPDALL");
                update.AddInParameter("@PartId", DbType.Int32, partId);
                update.AddInParameter("@Preferred", DbType.Int16, Convert.ToInt16(false));
                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(update);
            }

            // Update-then-insert: this update runs on every call, and the insert below runs only
            // when countVendorPart finds no row for the pair. Example: linking vendor 4 to part 9
            // for the first time counts 0 and inserts; a second call counts 1 and inserts nothing.
            update =
           VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("VENDORPART_UPD");
            update.AddInParameter("@VendorId", DbType.Int32, VendorId);
            update.AddInParameter("@PartId", DbType.Int32, partId);
            // Convert.ToInt16 maps true to 1 and false to 0.
            update.AddInParameter("@Preferred", DbType.Int16, Convert.ToInt16(IsPreferred));
            VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(update);

            // The count is taken after the update, so an existing pair is only updated, while a
            // missing pair is created by the insert.
            if (countVendorPart(VendorId, partId) == 0)
            {
                DBCommandWrapper insert =
                VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("VENDORPART_INS");

                insert.AddInParameter("@VendorId", DbType.Int32, VendorId);
                insert.AddInParameter("@PartId", DbType.Int32, partId);
                insert.AddInParameter("@Preferred", DbType.Int16, Convert.ToInt16(IsPreferred));
                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(insert);
            }

        }

        /// <summary>
        /// Remove the link between the vendor and part.  Vendor will no longer be displayed
        /// as a possible vendor for this part.
        /// </summary>
        public static void UnLinkFromVendor(int VendorId, int partId)
        {
            // Takes only ids and raises no event.
            DBCommandWrapper delete =
                VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("VENDORPART_DEL");

            delete.AddInParameter("@Vendor_Id", DbType.Int32, VendorId);
            delete.AddInParameter("@Part_Id", DbType.Int32, partId);

            VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(delete);
        }
        #endregion

        #region "Private Methods"
        /// <summary>
        /// Counts VENDORPART rows for one vendor and part pair with a parameterized SQL string;
        /// LinkToVendor treats 0 as no link yet.
        /// </summary>
        private static int countVendorPart(int VendorId, int partId)
        {
            DBCommandWrapper count = VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(
                "SELECT COUNT(VENDORPARTID) FROM VENDORPART WHERE VENDOR_ID = @VENDOR_ID AND PART_ID = @PART_ID");
            count.AddInParameter("@VENDOR_ID", DbType.Int32, VendorId);
            count.AddInParameter("@PART_ID", DbType.Int32, partId);

            // COUNT always yields one value, so the result is 0 or more and never null.
            return Convert.ToInt32(VehicleMaintenanceDataAccessBase.database.ExecuteScalar(count));
        }
        #endregion
    }
}
