using System;
using System.Data;

using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Read-only entity over the PERSONNELVIEW view: the personnel with a display name of the
	/// form "LAST, FIRST". Nothing is ever written back.
	/// </summary>
	public abstract class _PERSONNELVIEW : FirebirdSqlEntity
	{
		#region Constructors
		public _PERSONNELVIEW()
		{
			this.QuerySource = "PERSONNELVIEW";
			this.MappingName = "PERSONNELVIEW";
		}
		#endregion
		
		/// <summary>
		/// Loads every row of the view with no filter. The result of Query.Load is returned
		/// unchanged to the caller.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
		
		#region FlushData
		/// <summary>
		/// The where clause cache is cleared before the base flush, so the next access to Where
		/// builds a fresh clause for the new query.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}
		#endregion
		
		#region Persistence Properties
		public virtual System.Int32 PERSONNELID
		{
			get
			{
				return base.Getint(ColumnNames.PERSONNELID);
			}
			set
			{
				base.Setint(ColumnNames.PERSONNELID, value);
			}
		}
		public virtual System.String DISPLAYNAME
		{
			get
			{
				return base.Getstring(ColumnNames.DISPLAYNAME);
			}
			set
			{
				base.Setstring(ColumnNames.DISPLAYNAME, value);
			}
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// The string property maps a database null to string.Empty and back again.
		/// </summary>
		public virtual System.String s_PERSONNELID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PERSONNELID) ? string.Empty : base.GetintAsString(ColumnNames.PERSONNELID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PERSONNELID);
				else
					this.PERSONNELID = base.SetintAsString(ColumnNames.PERSONNELID, value);
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Created once per entity and kept until FlushData clears it.
		/// </summary>
		public _PERSONNELVIEW.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _PERSONNELVIEW.WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		private _PERSONNELVIEW.WhereClause _whereClause = null;
		#endregion
		
		#region Nested Classes
		
		#region Parameters Nested Class
		
		/// <summary>
		/// Each getter returns a new FbParameter on every call.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter PERSONNELID
			{
				get
				{
					return new FbParameter("@PERSONNELID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter EMPLOYMENTSTATUS
			{
				get
				{
					return new FbParameter("@EMPLOYMENTSTATUS", FbDbType.VarChar, 10);
				}
			}
		}
		#endregion
		
		#region ColumnNames Nested Class
		// Makes enumeration of Column Names easier
		public class ColumnNames
		{
			public const string PERSONNELID = "PERSONNELID";
			public const string DISPLAYNAME = "DISPLAYNAME";
			public const string EMPLOYMENTSTATUS = "EMPLOYMENTSTATUS";
		}
		#endregion
		
		#region WhereClause Nested Class
		/// <summary>
		/// Filter builder for the view. A named property hands out one cached parameter.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}
					return _tearOff;
				}
			}
			#region PERSONNELID
			public WhereParameter PERSONNELID
			{
				get
				{
					if(_PERSONNELID_W == null)
					{
						_PERSONNELID_W = TearOff.PERSONNELID;
					}
					return _PERSONNELID_W;
				}
			}
			#endregion
			#region EMPLOYMENTSTATUS
			public WhereParameter EMPLOYMENTSTATUS
			{
				get
				{
					if(_EMPLOYMENTSTATUS_W == null)
					{
						_EMPLOYMENTSTATUS_W = TearOff.EMPLOYMENTSTATUS;
					}
					return _EMPLOYMENTSTATUS_W;
				}
			}
			#endregion

			private BusinessEntity _entity;
			private WhereParameter _PERSONNELID_W = null;
			private WhereParameter _EMPLOYMENTSTATUS_W = null;
		
			/// <summary>
			/// Each getter here builds a new WhereParameter and adds it to the query immediately.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				#region PERSONNELID
				public WhereParameter PERSONNELID
				{
					get
					{
						WhereParameter where = new WhereParameter("PERSONNELID", Parameters.PERSONNELID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region EMPLOYMENTSTATUS
				public WhereParameter EMPLOYMENTSTATUS
				{
					get
					{
						WhereParameter where = new WhereParameter("EMPLOYMENTSTATUS", Parameters.EMPLOYMENTSTATUS);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				private WhereClause _clause;
			}
			
			private TearOffWhereParameter _tearOff;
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
