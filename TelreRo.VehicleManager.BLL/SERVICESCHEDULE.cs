/*
 * Service schedule entity bound to the shared connection string; it adds nothing else to its base
 * class.
 */
using TelreRo.VehicleManager.DAL;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleManager.BLL
{
    public class SERVICESCHEDULE : _SERVICESCHEDULE
    {
        public SERVICESCHEDULE()
        {
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
        }
    }
}
