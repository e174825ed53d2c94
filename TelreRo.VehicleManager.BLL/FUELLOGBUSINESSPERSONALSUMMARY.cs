/*
 * Points the generated business/personal fuel log summary data object at the shared vehicle
 * maintenance connection string.
 */
namespace TelreRo.VehicleManager.BLL
{
	public class FUELLOGBUSINESSPERSONALSUMMARY : TelreRo.VehicleManager.DAL._FUELLOGBUSINESSPERSONALSUMMARY
	{
        public FUELLOGBUSINESSPERSONALSUMMARY()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}
	}
}
