/*
 * Binds the parts view to the shared connection string and adds a read-only wrapper over VENDORID
 * that returns null instead of an int when the column is null.
 */
namespace TelreRo.VehicleManager.BLL
{
	public class PARTSVIEW : TelreRo.VehicleManager.DAL._PARTSVIEW
	{

		public PARTSVIEW()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}

        public object NULLABLEVENDOR_ID
        {
            get
            {
                if (IsColumnNull("VENDORID"))
                {
                    return null;
                }
                return base.VENDORID;
            }
        }
	}
}
