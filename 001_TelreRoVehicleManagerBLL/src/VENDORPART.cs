using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    /// <summary>
    /// Vendor-part link entity with no connection string set here.
    /// </summary>
    public class VENDORPART : _VENDORPART
    {
        public VENDORPART()
        {
        }
    }
}
