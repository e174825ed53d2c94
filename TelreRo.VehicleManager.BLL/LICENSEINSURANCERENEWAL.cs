/*
 * Binds the generated license and insurance renewal data object to the shared vehicle maintenance
 * connection string.
 */
namespace TelreRo.VehicleManager.BLL
{
	public class LICENSEINSURANCERENEWAL : TelreRo.VehicleManager.DAL._LICENSEINSURANCERENEWAL
	{

		public LICENSEINSURANCERENEWAL()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}
	}
}
