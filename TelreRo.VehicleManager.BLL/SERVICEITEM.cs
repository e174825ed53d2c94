/*
 * Binds the generated service item data object to the shared vehicle maintenance connection
 * string.
 */
namespace TelreRo.VehicleManager.BLL
{
	public class SERVICEITEM : TelreRo.VehicleManager.DAL._SERVICEITEM
	{
        public SERVICEITEM()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}
	}
}
