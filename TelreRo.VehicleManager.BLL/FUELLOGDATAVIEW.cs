/*
 * Binds the generated fuel log data view object to the shared vehicle maintenance connection
 * string.
 */
namespace TelreRo.VehicleManager.BLL
{
	public class FUELLOGDATAVIEW : TelreRo.VehicleManager.DAL._FUELLOGDATAVIEW
	{
        public FUELLOGDATAVIEW()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}
	}
}
