using System;
using System.Data;

using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Read-only entity over the LICENSEINSURANCERENEWAL view: the license and insurance renewal
	/// dates of each vehicle. Nothing is ever written back.
	/// </summary>
	public abstract class _LICENSEINSURANCERENEWAL : FirebirdSqlEntity
	{
		#region Constructors
		public _LICENSEINSURANCERENEWAL()
		{
			this.QuerySource = "LICENSEINSURANCERENEWAL";
			this.MappingName = "LICENSEINSURANCERENEWAL";
		}
		#endregion
		
		#region Command Building
		
		/// <summary>
		/// The view is only read, so no insert, update or delete command is built for it.
		/// </summary>
		protected override IDbCommand GetInsertCommand() {
			return null;
		}
		protected override IDbCommand GetUpdateCommand() {
			return null;
		}
		protected override IDbCommand GetDeleteCommand() {
			return null;
		}
		#endregion
	}
}
