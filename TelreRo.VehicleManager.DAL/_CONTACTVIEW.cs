using System;
using System.Data;

using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Read-only entity over the CONTACTVIEW view: the contacts with the name of their vendor.
	/// Only the vendor column is exposed. Nothing is ever written back.
	/// </summary>
	public abstract class _CONTACTVIEW : FirebirdSqlEntity
	{
		#region Constructors
		public _CONTACTVIEW()
		{
			this.QuerySource = "CONTACTVIEW";
			this.MappingName = "CONTACTVIEW";
		}
		#endregion
		
		#region Persistence Properties
		public virtual System.Int32 VENDOR_ID
		{
			get
			{
				return base.Getint(ColumnNames.VENDOR_ID);
			}
			set
			{
				base.Setint(ColumnNames.VENDOR_ID, value);
			}
		}
		#endregion
		
		#region Nested Classes
		
		#region ColumnNames Nested Class
		// Makes enumeration of Column Names easier
		public class ColumnNames
		{
			public const string VENDOR_ID = "VENDOR_ID";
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
