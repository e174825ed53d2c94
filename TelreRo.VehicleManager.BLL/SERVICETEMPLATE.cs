using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    /// <summary>
    /// Service template entity on the shared connection string.
    /// </summary>
    public class SERVICETEMPLATE : _SERVICETEMPLATE
    {
        public SERVICETEMPLATE()
        {
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
        }
    }
}
