/*
 * System log entity that stamps each new row with the local creation time, machine name and user
 * name when AddNew is called.
 */
using System;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class SystemLog : _SYSTEMLOG
    {
        public SystemLog()
        {
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
        }

        public override void AddNew()
        {
            // The defaults are written after base.AddNew because they need the new row to exist.
            base.AddNew();
            setDefaultValues();
        }

        private void setDefaultValues()
        {
            //set default values for time, machine info
            base.CreatedDateTime = DateTime.Now;

            // If reading either environment value throws, the field falls back to the text
            // "Unknown" instead of failing the AddNew.
            try
            {
                base.MachineName = System.Environment.MachineName;
            }
            catch
            {
                base.MachineName = "Unknown";
            }

            try
            {
                base.MachineUser = System.Environment.UserName;
            }
            catch
            {
                base.MachineUser = "Unknown";
            }
        }
    }
}
