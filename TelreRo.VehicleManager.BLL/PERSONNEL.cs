/*
 * Adds save rules to the personnel data object. A write-permission check runs before any save.
 * Static events are then chosen from the row's state before the save and from how EMPLOYMENTSTATUS
 * changed. SetColumnDefaults primes new rows as active drivers, and MaxID reads the highest
 * PERSONNELID through a separate instance.
 */
using System;
using System.Data;

namespace TelreRo.VehicleManager.BLL
{
	public class PERSONNEL : TelreRo.VehicleManager.DAL._PERSONNEL
	{

        public PERSONNEL()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}

        #region Base Class Members

        public override void Save()
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot save Personnel record while logged in with read-only access");
            }
            
            // State and original status are captured before base.Save, so the events reflect the
            // change that was pending when Save was called.
            DataRowState initialState = DataRow.RowState;
            string initialStatus = String.Empty;

            // An Added row has no Original version in ADO.NET, so reading one would throw; a new
            // person therefore starts from an empty status.
            if (initialState != DataRowState.Added)
                initialStatus = DataRow["EMPLOYMENTSTATUS", DataRowVersion.Original].ToString();

            base.Save();

            string finalStatus = String.Empty;
            // Current values of a Deleted row cannot be read, so a deleted person keeps an empty
            // final status.
            if (initialState != DataRowState.Deleted)
                finalStatus = DataRow["EMPLOYMENTSTATUS", DataRowVersion.Current].ToString();

            RaiseCustomEvents(initialState, initialStatus, finalStatus);
        }

        #endregion

        #region Events

        public static event EventHandler PersonAdded;
        public static event EventHandler PersonUpdated;
        public static event EventHandler PersonDeleted;
        public static event EventHandler PersonSetInactive;
        
        private void RaiseCustomEvents(DataRowState initialRowState, string originalStatus, string finalStatus)
        {
            if (initialRowState == DataRowState.Added && PersonAdded != null)
            {
                PersonAdded(this, null);
            }
            if (initialRowState == DataRowState.Modified && PersonUpdated != null)
            {
                PersonUpdated(this, null);
            }
            if (initialRowState == DataRowState.Deleted && PersonDeleted != null)
            {
                PersonDeleted(this, null);
            }
            // Only a Modified row can show an Active to Inactive change, because Added rows have
            // an empty original status and Deleted rows have an empty final status. A row edited
            // from "Active" to "Inactive" therefore raises PersonUpdated and then this event. The
            // comparisons are exact and case-sensitive.
            if (originalStatus == "Active" && finalStatus == "Inactive" && PersonSetInactive != null)
            {
                PersonSetInactive(this, null);
            }
        }

        #endregion

        #region Utility Functions

        public void SetColumnDefaults()
		{
			if (DefaultView.Table == null) return;

			// DefaultValue applies only to rows created after this call, so it must run before
			// AddNew; rows already loaded keep their values.
			DefaultView.Table.Columns["ISDRIVER"].DefaultValue = 1;
			DefaultView.Table.Columns["ISTECHNICIAN"].DefaultValue = 0;
            DefaultView.Table.Columns["EMPLOYMENTSTATUS"].DefaultValue = "Active";
		}

		#endregion

		#region Comparison Functions

        /// <summary>
        /// This loads a fresh object so the current rows are left untouched. MAX over an empty
        /// table returns DBNull, which gives 0.
        /// </summary>
        public int MaxID
        {
            get 
            {
                PERSONNEL p = new PERSONNEL();
                p.LoadFromRawSql("SELECT MAX(PERSONNELID) FROM PERSONNEL");
                return p.DefaultView.Table.Rows[0].IsNull(0) ? 0 : Convert.ToInt32(p.DefaultView.Table.Rows[0][0]);
            }
        }
		#endregion
	}
}
