/*
 * Binds the generated pick list data object to the shared vehicle maintenance connection string.
 */
namespace TelreRo.VehicleManager.BLL
{
	public class PickList : TelreRo.VehicleManager.DAL._PickList
	{
        public PickList()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}
	}
}
