using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    /// <summary>
    /// Vendor-part link entity on the shared connection string.
    /// </summary>
    public class VENDORPART : _VENDORPART
    {
        public VENDORPART()
        {
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
        }
    }
}
