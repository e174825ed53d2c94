/*
 * Links a vehicle-and-driver view row to its driver by loading a PERSONNELVIEW for the row's
 * PERSONNEL_ID.
 */
namespace TelreRo.VehicleManager.BLL
{
    public class VEHICLEDRIVERVIEW : TelreRo.VehicleManager.DAL._VEHICLEANDDRIVER
    {
        #region Constructors

        public VEHICLEDRIVERVIEW()
        {
            ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
        }

        #endregion

        #region Read-Only Properties

        public PERSONNELVIEW DriverOperator
        {
            get
            {
                // Each read runs a new query and returns a new object, so callers should keep the
                // result rather than read the property repeatedly. A null PERSONNEL_ID gives an
                // empty, unloaded view whose PersonItem is the default with ID -1.
                if (IsColumnNull("PERSONNEL_ID"))
                {
                    return new PERSONNELVIEW();
                }
                else
                {
                    PERSONNELVIEW tmpPersonnel = new PERSONNELVIEW();
                    tmpPersonnel.Where.PERSONNELID.Value = this.PERSONNEL_ID;
                    tmpPersonnel.Where.PERSONNELID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    tmpPersonnel.Query.Load();
                    return tmpPersonnel;
                }
            }
        }
        #endregion
    }
}
