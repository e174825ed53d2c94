/*
 * Applies the contact save rules to vendors: the shared connection string, a write-permission
 * check skipped only by SaveAsAdministrator, and static added, updated and deleted events raised
 * after the save. It also exposes the current DataRow publicly and reads the highest VENDORID
 * through a separate instance.
 */
using System;
using System.Data;

namespace TelreRo.VehicleManager.BLL
{
	public class VENDOR : TelreRo.VehicleManager.DAL._VENDOR
	{

        public VENDOR()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}

        #region Events

        public static event EventHandler VendorAdded;
        public static event EventHandler VendorUpdated;
        public static event EventHandler VendorDeleted;

        #endregion

        #region Comparison Functions

        /// <summary>
        /// Returns base.DataRow so outside code can read the row's state and its versions.
        /// </summary>
        public DataRow DataRow
        {
            get { return base.DataRow; }
        }

        public static int MaxID
        {
            get 
            {
                VENDOR v = new VENDOR();
                v.LoadFromRawSql("SELECT MAX(VENDORID) FROM VENDOR");
                // MAX over an empty table gives DBNull, which maps to 0; a fresh instance keeps
                // the query off this object's rows.
                return v.DefaultView.Table.Rows[0].IsNull(0) ? 0 : Convert.ToInt32(v.DefaultView.Table.Rows[0][0]);
            }
        }
        public void SaveAsAdministrator()
        {
            Save(false);
        }

        public override void Save()
        {
            Save(true);
        }

        private void Save(bool CheckSecurity)
        {
            if (CheckSecurity && !DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot save Vendor record while logged in with read-only access");
            }

            // The checks run deletions first, then additions, then modifications, and only the
            // first kind found is saved and fires its event; with nothing pending, base.Save is
            // not called. Deleted and updated handlers get the GetChanges copy as sender, while
            // added handlers get this object.
            DataTable tbl = DefaultView.Table.GetChanges(DataRowState.Deleted);
            if (tbl != null)
            {
                base.Save();
                if (VendorDeleted != null)
                {
                    VendorDeleted(tbl, null);
                }
            }
            else if (DefaultView.Table.GetChanges(DataRowState.Added) != null)
            {
                base.Save();
                if (VendorAdded != null)
                {
                    VendorAdded(this, null);
                }
            }
            else
            {
                tbl = DefaultView.Table.GetChanges(DataRowState.Modified);
                if (tbl != null)
                {
                    base.Save();
                    if (VendorUpdated != null)
                    {
                        VendorUpdated(tbl, null);
                    }
                }
            }
        }
		#endregion
	}
}
