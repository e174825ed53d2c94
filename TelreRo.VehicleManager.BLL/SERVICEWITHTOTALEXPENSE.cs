/*
 * Binds the generated _VEHICLESERVICEWITHTOTALEXP data object to the shared vehicle maintenance
 * connection string under a new class name.
 */
namespace TelreRo.VehicleManager.BLL
{
	public class SERVICEWITHTOTALEXPENSE : TelreRo.VehicleManager.DAL._VEHICLESERVICEWITHTOTALEXP
	{

		public SERVICEWITHTOTALEXPENSE()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}
	}
}
