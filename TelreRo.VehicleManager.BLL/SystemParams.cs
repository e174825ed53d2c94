/*
 * Saves system parameter rows with UpdatedDateTime stamped to local DateTime.Now, behind a
 * write-permission check unless SaveAsAdministrator is used.
 */
namespace TelreRo.VehicleManager.BLL
{
	public class SystemParams : TelreRo.VehicleManager.DAL._SYSTEMPARAMS
	{

		public SystemParams()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}

        #region Base Methods
        public override void Save()
        {
            if (!DatabaseSecurity.CheckAuthorizationToModify())
            {
                throw new AuthorizationFailedException("Cannot save System Parameter record while logged in with read-only access");
            }
            this.UpdatedDateTime = System.DateTime.Now;
            base.Save();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Calls base.Save directly, so the permission check in Save is skipped, but it still
        /// stamps the update time itself.
        /// </summary>
        public void SaveAsAdministrator()
        {
            this.UpdatedDateTime = System.DateTime.Now;
            base.Save();
        }
        #endregion
    }
}
