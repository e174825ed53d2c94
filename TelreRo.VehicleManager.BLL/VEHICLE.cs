/*
 * Vehicle entity on the shared connection that can load its assigned driver or operator on demand.
 */
using System.Windows.Forms;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class VEHICLE : _VEHICLE
    {
        public VEHICLE()
        {
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
        }

        public PERSONNELVIEW DriverOperator
        {
            get
            {
                // With no assigned person, an empty, unqueried view is returned rather than null,
                // so callers should check its RowCount.
                if (this.IsColumnNull("PERSONNEL_ID"))
                {
                    return new PERSONNELVIEW();
                }
                else
                {
                    // Each read of this property runs a new query, filtering by PERSONNELID
                    // against this vehicle's PERSONNEL_ID.
                    PERSONNELVIEW _person = new PERSONNELVIEW();

                    _person.Where.PERSONNELID.Value = PERSONNEL_ID;
                    _person.Where.PERSONNELID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                    _person.Query.Load();

                    return _person;
                }
            }
        }
    }
}
