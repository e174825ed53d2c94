/*
 * Part entity that validates on save and announces changes through static events. The public Save
 * and SaveAsAdministrator both call a private Save(bool), which optionally demands modify access
 * and then branches on the row state. A deleted row raises PartDeleted with its original PARTID.
 * Added and edited rows first pass a missing-name check and a duplicate-number check against other
 * parts, then save and raise PartAdded or PartUpdated. Three per-instance flags can suppress each
 * validation error; each successful add or edit save sets them back to true, so a suppression
 * lasts one save.
 */
using System;
using TelreRo.VehicleMaintenance.DataAccess;
using System.Data;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class PART : _PART
    {
        #region Events and Event Delegates

        /// <summary>
        /// These events are static, so one subscription hears every PART instance. The payload
        /// travels as the sender and the event args are always null.
        /// </summary>
        public static event System.EventHandler PartDeleted;
        public static event System.EventHandler PartAdded;
        public static event System.EventHandler PartUpdated;

        #endregion

        private bool throwErrorOnDuplicatePartNumber;
        private bool throwErrorOnDuplicatePartNameAndNumber;
        private bool throwErrorOnMissingPartName;


        public PART()
        {
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
            this.throwErrorOnDuplicatePartNumber = true;
            this.throwErrorOnDuplicatePartNameAndNumber = true;
            this.throwErrorOnMissingPartName = true;
        }

        public bool ThrowErrorOnDuplicatePartNumber
        {
            set
            {
                throwErrorOnDuplicatePartNumber = value;
            }
            get
            {
                return throwErrorOnDuplicatePartNumber;
            }
        }

        public bool ThrowErrorOnDuplicatePartNameAndNumber
        {
            set
            {
                throwErrorOnDuplicatePartNameAndNumber = value;
            }
            get
            {
                return throwErrorOnDuplicatePartNameAndNumber;
            }
        }

        public bool ThrowErrorOnMissingPartName
        {
            set
            {
                throwErrorOnMissingPartName = value;
            }
            get
            {
                return throwErrorOnMissingPartName;
            }
        }

        public object NULLABLEVENDOR_ID
        {
            set
            {
                // DBNull clears the column. Any other value is unboxed as int, so a non-int value
                // throws InvalidCastException, and a null value throws when GetType is called.
                if (value.GetType() != typeof(DBNull))
                {
                    VENDOR_ID = (int)value;
                }
                else
                {                    
                    this.SetColumnNull("VENDOR_ID");
                }
            }

            get
            {
                // Returns null, not DBNull, for an empty column.
                return IsColumnNull("VENDOR_ID") ? (object)null : VENDOR_ID;
            }
        }

        public object NULLABLEPARTID
        {
            set
            {
                object val = value;

                if (val != System.DBNull.Value)
                {
                    // do nothing
                }
            }

            get
            {
                return IsColumnNull("PARTID") ? (object)null : PARTID;
            }

        }

        /// <summary>
        /// Returns the current row of base.DataRow through a public member of this type.
        /// </summary>
        public new DataRow DataRow
        {
            get
            {
                return base.DataRow;
            }
        }

        #region Database Security Saving   
     
        /// <summary>
        /// Skips the read-only check but still runs the same validation and events as Save.
        /// </summary>
        public void SaveAsAdministrator()
        {            
            this.Save(false);
        }

        public override void Save()
        {
            this.Save(true);
        }

        private void Save(bool CheckSecurity)
        {
            if (CheckSecurity && !DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot save Part record while logged in with read-only access");
            }

            if (this.DataRow.RowState == DataRowState.Deleted)
            {
                // A deleted row's current values cannot be read, so the ID comes from the Original
                // version. It must be captured before base.Save, which commits the deletion.
                int tempPartID = int.Parse((DataRow["PARTID", DataRowVersion.Original].ToString()));
                base.Save();

                if (PartDeleted != null)
                {
                    // The sender is the boxed deleted PARTID.
                    PartDeleted(tempPartID, null);
                }
            }
            else if (this.DataRow.RowState == DataRowState.Added)
            {
               checkForMissingPartName();
               // A new row has no other PARTID to exclude, so -1 is passed and the NotEqual
               // condition keeps every candidate part.
               checkForDuplicatePartNameAndNumber(-1);
               base.Save();

               //reset flags
               this.throwErrorOnDuplicatePartNumber = true;
               this.throwErrorOnDuplicatePartNameAndNumber = true;
               this.throwErrorOnMissingPartName = true;

                if (PartAdded != null)
                {
                    // PARTID is read after base.Save and passed as the sender.
                    PartAdded(this.PARTID, null);
                }
            }
            else  //Edited Row
            {
                checkForMissingPartName();
                // The row's own PARTID is excluded so an edited part is not counted as a duplicate
                // of itself.
                checkForDuplicatePartNameAndNumber(PARTID);
                base.Save();

                //reset flags
                this.throwErrorOnDuplicatePartNumber = true;
                this.throwErrorOnDuplicatePartNameAndNumber = true;
                this.throwErrorOnMissingPartName = true;  

                if (PartUpdated != null)
                {
                    // Unlike the other two events, the sender here is the PART instance itself.
                    PartUpdated(this, null);
                }
            }         

        }
        #endregion

        private void checkForDuplicatePartNameAndNumber(int PartID)
        {
            // A separate PART instance is used for the query so this instance's loaded rows stay
            // untouched.
            PART duplicateParts = new PART();

            duplicateParts.Where.PARTNUMBER.Value = this.PARTNUMBER;
            duplicateParts.Where.PARTNUMBER.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            duplicateParts.Where.PARTID.Value = PartID;
            duplicateParts.Where.PARTID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.NotEqual;
            duplicateParts.Query.Load();

            if (duplicateParts.RowCount > 0)
            {
                // Filter narrows the loaded rows to those whose PARTNAME also matches, with single
                // quotes doubled, before RowCount is tested again. Example: an existing part with
                // ID 5, number A1 and name Filter. A new A1/Filter part gives
                // DuplicatePartNameAndNumberException, while a new A1/Belt part gives
                // DuplicatePartNumberException.
                duplicateParts.Filter = "PARTNAME = '" + (this.PARTNAME ?? string.Empty).Replace("'", "''") + "'";

                if (duplicateParts.RowCount > 0)
                {
                    if (this.ThrowErrorOnDuplicatePartNameAndNumber)
                    {
                        throw new DuplicatePartNameAndNumberException();
                    }
                }
                else
                {
                    // A number-only match is reported only when the part number is non-empty.
                    if (this.ThrowErrorOnDuplicatePartNumber && !string.IsNullOrEmpty(this.PARTNUMBER))
                    {
                        throw new DuplicatePartNumberException();
                    }
                }
            }
        }

        private void checkForMissingPartName()
       {
                // This check runs before the duplicate check, so a missing name is reported first.
                // A name made only of spaces passes.
                if (string.IsNullOrEmpty(this.PARTNAME) && ThrowErrorOnMissingPartName)
                {
                    throw new MissingPartNameException();
                }
        }

    }
}
