/*
 * Binds the generated service data object to the shared vehicle maintenance connection string.
 */
namespace TelreRo.VehicleManager.BLL
{
	public class SERVICE : TelreRo.VehicleManager.DAL._SERVICE
	{

		public SERVICE()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}
	}
}
