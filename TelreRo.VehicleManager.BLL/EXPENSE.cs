/*
 * Sums a vehicle's expenses through the GETTOTALEXPENSESBYVEHID stored procedure, turning a DBNull
 * result into 0.0.
 */
using System;
using System.Collections.Specialized;

namespace TelreRo.VehicleManager.BLL
{
	public class EXPENSE : TelreRo.VehicleManager.DAL._EXPENSE
	{
        public EXPENSE()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}

        public double TotalExpenses(Int32 VehicleID)
        {
            double totalexpenses = 0.00;
            ListDictionary lst = new ListDictionary();
            lst.Add("@veh_id", VehicleID);
            object obj = LoadFromSqlScalar("GETTOTALEXPENSESBYVEHID", lst);
            if (obj != System.DBNull.Value)
            {
                totalexpenses = Convert.ToDouble(obj);
            }
            return totalexpenses;
        }
	}
}
