using System;
using System.Data;

using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Read-only entity over the VEHICLEPARTSVIEW view: the parts of each vehicle with their
	/// vendor. Only the vendor column is exposed. Nothing is ever written back.
	/// </summary>
	public abstract class _VEHICLEPARTSVIEW : FirebirdSqlEntity
	{
		#region Constructors
		public _VEHICLEPARTSVIEW()
		{
			this.QuerySource = "VEHICLEPARTSVIEW";
			this.MappingName = "VEHICLEPARTSVIEW";
		}
		#endregion
		
		#region Persistence Properties
		public virtual System.Int32 VENDORID
		{
			get
			{
				return base.Getint(ColumnNames.VENDORID);
			}
			set
			{
				base.Setint(ColumnNames.VENDORID, value);
			}
		}
		#endregion
		
		#region Nested Classes
		
		#region ColumnNames Nested Class
		// Makes enumeration of Column Names easier
		public class ColumnNames
		{
			public const string VENDORID = "VENDORID";
		}
		#endregion
		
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
