/*
 * Vehicle-parts view entity bound to the shared connection string, with a null-aware vendor
 * accessor.
 */
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class VEHICLEPARTSVIEW : _VEHICLEPARTSVIEW
    {
        public VEHICLEPARTSVIEW()
        {
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
        }

        public object NULLABLEVENDOR_ID
        {
            get
            {
                // Returns null when VENDORID is empty, otherwise the typed value.
                return IsColumnNull("VENDORID") ? (object)null : VENDORID;
            }
        }
    }
}
