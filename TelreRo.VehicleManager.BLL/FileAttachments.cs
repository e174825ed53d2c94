/*
 * Extends the file attachment entity with an in-memory tempID column that numbers each row added
 * through AddNew, readable through TemporaryID. IsPicture is stored as the text "true" or "false",
 * and FileName hides the stored full path behind its last segment. Save and the static DeleteFile
 * both require DatabaseSecurity to allow modification and throw AuthorizationFailedException
 * otherwise. Save drops the tempID column before writing, so numbering restarts at 0 the next time
 * the column is needed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.DAL;
using System.IO;

namespace TelreRo.VehicleManager.BLL
{
    public class FileAttachments : _FileAttachments
    {
        #region Temporary ID fields
        /// <summary>
        /// Next number handed out by AddNew; it is reset to 0 whenever the tempID column is
        /// created.
        /// </summary>
        private int tempid;
        #endregion

        public FileAttachments()
        {
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
        }
        public bool IsPicture
        {
            set
            {
                base.IsPicture = value ? "true" : "false";
            }
            get
            {
                // The comparison is exact and case-sensitive, so any stored value other than
                // "true", "True" included, reads as false.
                return base.IsPicture == "true";
            }
        }
        public override string FileName
        {
            set
            {
                base.FileName = value;
            }
            get
            {
                // The stored value is a full path, and FileInfo.Name returns only its last
                // segment: C:\docs\tire.jpg gives tire.jpg. A null or empty stored path makes
                // FileInfo throw.
                FileInfo file = new FileInfo(base.FileName);
                return file.Name;
            }
        }

        public string FilePath
        {
            get
            {
                return base.FileName;
            }
        }

        public override void AddNew()
        {
            base.AddNew();
            addTempColumnIfMissing();
            // On a fresh instance the column is created first, which zeroes the counter. The first
            // added row gets 0, the next 1, and so on.
            DataRow["tempID"] = this.tempid;
            this.tempid++;
        }

        public override void Save()
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot save File Attachment while logged in with read-only access");
            }

            //Remove temporary ID columns, since there is no need to save them to the database
            if (this.DataTable.Columns.Contains("tempID"))
            {
                // The column is removed from the whole table. After saving, previously assigned
                // numbers are gone, and the next AddNew starts again at 0.
                this.DataTable.Columns.Remove(this.DataTable.Columns["tempID"]);
            }
            base.Save();
        }

        public int TemporaryID
        {
            get
            {
                addTempColumnIfMissing();
                // Rows loaded from the database, or present before the column existed, hold DBNull
                // here and report -1.
                if (DataRow["tempID"] == DBNull.Value)
                {
                    return -1;
                }
                else
                {
                    return Convert.ToInt32(DataRow["tempID"]);
                }
            }
        }

        private void addTempColumnIfMissing()
        {
            if (!this.DataTable.Columns.Contains("tempID"))
            {
                this.DataTable.Columns.Add("tempID", typeof(int));
                this.tempid = 0;
            }
        }


        /// <summary>
        /// Runs the delete stored procedure directly, after the same read-only check as Save, and
        /// returns its result.
        /// </summary>
        public static int DeleteFile(int FileAttachmentID)
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot delete File Attachment while logged in with read-only access");
            }
            // The delete procedure receives the attachment ID as its only parameter. The instance
            // exists only to run the procedure, and its return value is passed back unchanged.
            ListDictionary parameters = new ListDictionary();
            parameters.Add(_FileAttachments.Parameters.FileAttachmentID, FileAttachmentID);
            FileAttachments fa = new FileAttachments();
            return fa.LoadFromSqlNoExec("PD_FILEATTACHMENTS", parameters);
        }
    }
}
