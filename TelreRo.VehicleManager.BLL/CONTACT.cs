/*
 * Adds business rules to the generated contact data object. Every instance points at the shared
 * vehicle maintenance connection string. Saves are guarded by a write-permission check unless made
 * through SaveAsAdministrator, and static class-level events are raised after deletes, inserts or
 * updates are saved. A wrapper over VENDOR_ID lets callers pass null or DBNull, and MaxID reads
 * the highest CONTACTID through a separate instance.
 */
using System;
using System.Data;

namespace TelreRo.VehicleManager.BLL
{
	public class CONTACT : TelreRo.VehicleManager.DAL._CONTACT
	{
        public CONTACT()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}

        #region Events

        /// <summary>
        /// Static, so a handler attached once hears saves from every CONTACT instance.
        /// </summary>
        public static event EventHandler ContactAdded;
        public static event EventHandler ContactUpdated;
        public static event EventHandler ContactDeleted;

        #endregion


		#region Utility Functions

		/// <summary>
		/// The getter gives null for a database NULL instead of an int. The setter expects a boxed
		/// int or DBNull, and any other boxed type fails the (int) unboxing cast.
		/// </summary>
		public object NULLABLEVENDOR_ID
		{
			get 
			{
				return IsColumnNull("VENDOR_ID") ? (object)null : base.VENDOR_ID;
			}
			set 
			{
				if(value.GetType() != typeof(System.DBNull))
				{
					base.VENDOR_ID = (int)value;
				}
				else
					this.SetColumnNull("VENDOR_ID");
			}
		}

		#endregion
		#region Comparison Functions

        /// <summary>
        /// MAX over an empty table is NULL, which gives 0.
        /// </summary>
        public static int MaxID
        {
            get 
            {
                // A separate instance keeps this query from replacing rows loaded in any caller's
                // object.
                CONTACT c = new CONTACT();
                c.LoadFromRawSql("SELECT MAX(CONTACTID) FROM CONTACT");
                return c.DefaultView.Table.Rows[0].IsNull(0) ? 0 : Convert.ToInt32(c.DefaultView.Table.Rows[0][0]);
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
                throw new AuthorizationFailedException("Cannot save Contact record while logged in with read-only access");
            }

            // GetChanges returns a copy of the matching rows, or null when there are none.
            // Deletions are checked first, then additions, then modifications, and only the first
            // kind found leads to base.Save and its one event; with nothing pending, nothing is
            // saved. Deleted and updated handlers receive that copied table as sender, while added
            // handlers receive this object.
            DataTable tbl = DefaultView.Table.GetChanges(DataRowState.Deleted);
            if (tbl != null)
            {
                base.Save();
                if (ContactDeleted != null)
                {
                    ContactDeleted(tbl, null);
                }
            }
            else if (DefaultView.Table.GetChanges(DataRowState.Added) != null)
            {
                base.Save();
                if (ContactAdded != null)
                {
                    ContactAdded(this, null);
                }
            }
            else
            {
                tbl = DefaultView.Table.GetChanges(DataRowState.Modified);
                if (tbl != null)
                {
                    base.Save();
                    if (ContactUpdated != null)
                    {
                        ContactUpdated(tbl, null);
                    }
                }
            }
        }
		#endregion
	}
}
