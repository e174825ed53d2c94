/*
 * Expense view entity bound to the shared connection string; it adds nothing else to its base
 * class.
 */
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class EXPENSEVIEW : _EXPENSEVIEW
    {
        public EXPENSEVIEW()
        {
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
        }
    }
}
