using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    /// <summary>
    /// Service template entity with no connection string set here.
    /// </summary>
    public class SERVICETEMPLATE : _SERVICETEMPLATE
    {
        public SERVICETEMPLATE()
        {
        }
    }
}
