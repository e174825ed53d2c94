/*
 * Wraps the MyGeneration dOOdads entity classes for fuel logs and service schedules so that each
 * instance takes its connection string from VehicleMaintenanceDataAccessBase when it is built.
 * SERVICESCHEDULES can also load rows during construction, either every schedule or those matching
 * one key, and then renames the loaded table to "ServiceSchedule".
 */
using System;
using MyGeneration.dOOdads;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleMaintenance.BusinessLogic {
	public class FUELLOGS : _FUELLOG {
		public FUELLOGS() {
			this.ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}
	}

	public class SERVICESCHEDULES : _SERVICESCHEDULE { 
		public SERVICESCHEDULES() {
			this.ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}

		/// <summary>
		/// With false, only the connection string is set and nothing is loaded.
		/// </summary>
		public SERVICESCHEDULES(bool fillDataset) {
			this.ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
			if (fillDataset) {
				string sql = "SERVICESCHEDULES";
				this.LoadFromSql(sql);
				this.DefaultView.Table.TableName = "ServiceSchedule";
			}
		}

		public SERVICESCHEDULES(int keyId, string keyIdentifier) {
			this.ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
			if (keyIdentifier == null) {
				throw new ArgumentNullException("keyIdentifier", "The service entry dataset cannot be created with a null keyIdentifier");
			}
			string sql;
			System.Collections.Specialized.ListDictionary parameter;
			// The key name is matched without regard to case, so "VehicleId" and "VEHICLEID" pick
			// the same query; any other name loads nothing and leaves the object empty.
			switch (keyIdentifier.ToUpper(System.Globalization.CultureInfo.InvariantCulture)) {
				case "SERVICESCHEDULEID": sql = "SERVICESCHEDULE_SEL";
					parameter = new System.Collections.Specialized.ListDictionary();
					parameter.Add("@SERVICESCHEDULEID", keyId);
					this.LoadFromSql(sql, parameter);
					this.DefaultView.Table.TableName = "ServiceSchedule";
					break;
				case "VEHICLEID": sql = "SERVICESCHEDULE_SEL_BYVEHID";
					parameter = new System.Collections.Specialized.ListDictionary();
					parameter.Add("@VEHICLE_ID", keyId);
					this.LoadFromSql(sql, parameter);
					this.DefaultView.Table.TableName = "ServiceSchedule";
					break;
			}
		}  
	}
}
