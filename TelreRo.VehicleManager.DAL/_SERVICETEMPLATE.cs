/*
 * Maps a Firebird service-template table and its stored procedures onto a dOOdads entity with an
 * integer id column and a name column. Rows are loaded through LoadFromSql with a list procedure
 * or a primary-key procedure. Writes use the insert, update and delete commands built below, whose
 * parameters are bound to row columns through SourceColumn. Typed properties and their s_ string
 * wrappers read and write the current row by column name. Where and Aggregate expose lazily
 * created clause objects whose column properties register parameters on the entity's Query, and
 * FlushData drops both clause objects.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	public abstract class _SERVICETEMPLATE : FirebirdSqlEntity
	{		
		public _SERVICETEMPLATE()
		{
			this.QuerySource = "SERVICETEMPLATE";
			this.MappingName = "SERVICETEMPLATE";
			// Dialect 3 selects Firebird's SQL dialect 3 for this entity's queries.
			this.Dialect = 3;
		}		
	
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Nulling the cached clauses makes the next Where or Aggregate access build a new
			// clause instead of returning one that still holds parameter objects from before the
			// flush.
			this._whereClause = null;
			this._aggregateClause = null;		
			base.FlushData();
		}
		
		// Loads all rows through the list stored procedure
		public bool LoadAll()
		{
			// The list procedure is called with no arguments, so a null parameter dictionary is
			// passed.
			ListDictionary parameters = null;
          
			return base.LoadFromSql("PL_SERVICETEMPLATE", parameters);
		}

		#region Load By Primary Key
		// This method provides access to the PK Loader stored procedure. 
		public virtual bool LoadByPrimaryKey(int SERVICETEMPLATEID)
		{
			ListDictionary parameters = new ListDictionary();
			// Parameters.SERVICETEMPLATEID builds a fresh FbParameter named @SERVICETEMPLATEID,
			// which becomes the dictionary key for the id value.
			parameters.Add(_SERVICETEMPLATE.Parameters.SERVICETEMPLATEID, SERVICETEMPLATEID);
			return base.LoadFromSql("PK_SERVICETEMPLATE", parameters);
		}	
		#endregion
		
		#region Properties
			
		public virtual int SERVICETEMPLATEID
		{
			get
			{
				return base.Getint(ColumnNames.SERVICETEMPLATEID);
			}
			
			set
			{
				base.Setint(ColumnNames.SERVICETEMPLATEID, value);
			}
		}
		
		public virtual string TEMPLATENAME
		{
			get
			{
				return base.Getstring(ColumnNames.TEMPLATENAME);
			}
			
			set
			{
				base.Setstring(ColumnNames.TEMPLATENAME, value);
			}
		}
		
		
		#endregion
		
		#region String Properties

		public virtual string s_SERVICETEMPLATEID
		{
			get
			{
				// A database null is returned as an empty string, so a null id and an empty result
				// look the same to callers.
				return this.IsColumnNull(ColumnNames.SERVICETEMPLATEID) ? String.Empty : base.GetintAsString(ColumnNames.SERVICETEMPLATEID);
			}
			
			set
			{
				// The empty string is the only input that stores a null. Any other text is
				// converted by SetintAsString and then assigned through the typed
				// SERVICETEMPLATEID property.
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICETEMPLATEID);
				else
					this.SERVICETEMPLATEID = base.SetintAsString(ColumnNames.SERVICETEMPLATEID, value);
			}
		}
		
		public virtual string s_TEMPLATENAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TEMPLATENAME) ? String.Empty : base.GetstringAsString(ColumnNames.TEMPLATENAME);
			}
			
			set
			{
				// As with the id, an empty string stores a database null, so an empty name can
				// never be saved as a value through this setter.
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.TEMPLATENAME);
				else
					this.TEMPLATENAME = base.SetstringAsString(ColumnNames.TEMPLATENAME, value);
			}
		}
		

		#endregion		
		
		#region Where Clause
        /// <summary>
        /// The clause keeps one cached WhereParameter per column. The first read of a column
        /// property creates it through TearOff, which also adds it to the entity's Query. Later
        /// reads return that same object, so reading the property repeatedly adds nothing further.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
				this._entity = entity;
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
			
			#region WhereParameter TearOff's
			/// <summary>
			/// Each getter here creates and registers a new parameter on every call, so one column
			/// can carry several conditions, for example a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter SERVICETEMPLATEID
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.SERVICETEMPLATEID, Parameters.SERVICETEMPLATEID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter TEMPLATENAME
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.TEMPLATENAME, Parameters.TEMPLATENAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter SERVICETEMPLATEID
			{
				get 
				{
					if(_SERVICETEMPLATEID_W == null)
					{
						_SERVICETEMPLATEID_W = TearOff.SERVICETEMPLATEID;
					}
				
					return _SERVICETEMPLATEID_W;
				}
			}

			public WhereParameter TEMPLATENAME
			{
				get 
				{
					if(_TEMPLATENAME_W == null)
					{
						_TEMPLATENAME_W = TearOff.TEMPLATENAME;
					}
				
					return _TEMPLATENAME_W;
				}
			}
	
			/// <summary>
			/// Both steps are needed. Flushing only the Query would leave cached parameters that
			/// the column properties return without re-adding, so their conditions would be
			/// dropped. Clearing only the cache would leave the old parameters in the Query.
			/// </summary>
			public void WhereClauseReset()
			{
				_SERVICETEMPLATEID_W = null;
				_TEMPLATENAME_W = null;

				this._entity.Query.FlushWhereParameters();
			}	
			private WhereParameter _SERVICETEMPLATEID_W = null;
			private WhereParameter _TEMPLATENAME_W = null;
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
        }
		
		/// <summary>
		/// One WhereClause is created per entity and is given this entity, so its parameters land
		/// on this entity's Query. It lasts until FlushData clears it.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
			
				return _whereClause;
			}
		}
		
		private WhereClause _whereClause = null;
		#endregion	

		#region Aggregate Clause
        /// <summary>
        /// Mirrors WhereClause, with cached per-column AggregateParameters registered through
        /// AddAggregateParameter and cleared by AggregateClauseReset.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(BusinessEntity entity)
            {
				this._entity = entity;
            }
			
			public TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffAggregateParameter(this);
					}
	
					return _tearOff;
				}
			}
			
			#region AggregateParameter TearOff's
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				
				public AggregateParameter SERVICETEMPLATEID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.SERVICETEMPLATEID, Parameters.SERVICETEMPLATEID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter TEMPLATENAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.TEMPLATENAME, Parameters.TEMPLATENAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				private AggregateClause _clause;
			}
			#endregion
		
		
			public AggregateParameter SERVICETEMPLATEID
			{
				get 
				{
					if(_SERVICETEMPLATEID_W == null)
					{
						_SERVICETEMPLATEID_W = TearOff.SERVICETEMPLATEID;
					}
				
					return _SERVICETEMPLATEID_W;
				}
			}

			public AggregateParameter TEMPLATENAME
			{
				get 
				{
					if(_TEMPLATENAME_W == null)
					{
						_TEMPLATENAME_W = TearOff.TEMPLATENAME;
					}
				
					return _TEMPLATENAME_W;
				}
			}
	
			public void AggregateClauseReset()
			{
				_SERVICETEMPLATEID_W = null;
				_TEMPLATENAME_W = null;

				this._entity.Query.FlushAggregateParameters();
			}	
			private AggregateParameter _SERVICETEMPLATEID_W = null;
			private AggregateParameter _TEMPLATENAME_W = null;
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
        }	
		
		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
			
				return _aggregateClause;
			}
		}
		
		private AggregateClause _aggregateClause = null;
		#endregion	
				
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
                        	      			
			cmd.CommandType = CommandType.StoredProcedure;
			// The two placeholders correspond to the id and name parameters that CreateParameters
			// adds, in that order.
			cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICETEMPLATE (?,?)";

    		CreateParameters(cmd);
			FbParameter p;
			p = cmd.Parameters[Parameters.SERVICETEMPLATEID.ParameterName];
			// InputOutput lets the procedure pass an id value back through the parameter bound to
			// the SERVICETEMPLATEID column.
			p.Direction = ParameterDirection.InputOutput;
			return cmd; 
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();

			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICETEMPLATE (?,?)";

			CreateParameters(cmd);
			return cmd; 
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();

			cmd.CommandType = CommandType.StoredProcedure;
			// Delete needs only the key. The source column literal equals
			// ColumnNames.SERVICETEMPLATEID.
			cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICETEMPLATE (?)";

			FbParameter p;
			p = cmd.Parameters.Add(_SERVICETEMPLATE.Parameters.SERVICETEMPLATEID);
			p.SourceColumn = "SERVICETEMPLATEID";
			p.SourceVersion = DataRowVersion.Current;
			return cmd; 
		}
		
		/// <summary>
		/// The order of the Add calls matches the order of the ? placeholders in the insert and
		/// update texts. DataRowVersion.Current takes each value from the row's current version
		/// rather than its original one.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
    		FbParameter p;
			p = cmd.Parameters.Add(_SERVICETEMPLATE.Parameters.SERVICETEMPLATEID);
			p.SourceColumn = ColumnNames.SERVICETEMPLATEID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICETEMPLATE.Parameters.TEMPLATENAME);
			p.SourceColumn = ColumnNames.TEMPLATENAME;
			p.SourceVersion = DataRowVersion.Current;

			return cmd; 
		}
	
		#region Parameters
		/// <summary>
		/// Every getter returns a new FbParameter, so each command or dictionary gets its own
		/// instance. The 25 is the VarChar length for the name, and the 0 size applies to the
		/// integer id.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter SERVICETEMPLATEID
			{
				get
				{
					return new FbParameter("@SERVICETEMPLATEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter TEMPLATENAME
			{
				get
				{
					return new FbParameter("@TEMPLATENAME", FbDbType.VarChar, 25);
				}
			}
			
		}
		#endregion		

		#region ColumnNames
		
		public class ColumnNames
		{ 
			public const string SERVICETEMPLATEID = "SERVICETEMPLATEID";
			public const string TEMPLATENAME = "TEMPLATENAME";

			/// <summary>
			/// The lookup table is built on the first call. A column name that is not in the table
			/// gives null, because a Hashtable returns null for a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICETEMPLATEID] = _SERVICETEMPLATE.PropertyNames.SERVICETEMPLATEID;
					ht[TEMPLATENAME] = _SERVICETEMPLATE.PropertyNames.TEMPLATENAME;

				}				
				return (string)ht[columnName];
			}
			
			private static Hashtable ht = null; 
		}		
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string-wrapper properties, for code that binds to the text form of each
		/// column.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string SERVICETEMPLATEID = "s_SERVICETEMPLATEID";
			public const string TEMPLATENAME = "s_TEMPLATENAME";
		}		
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string SERVICETEMPLATEID = "SERVICETEMPLATEID";
			public const string TEMPLATENAME = "TEMPLATENAME";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName: it is built lazily on first use and returns
			/// null for an unknown property name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{		
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICETEMPLATEID] = _SERVICETEMPLATE.ColumnNames.SERVICETEMPLATEID;
					ht[TEMPLATENAME] = _SERVICETEMPLATE.ColumnNames.TEMPLATENAME;

				}
				return (string)ht[propertyName];
			}
			
			private static Hashtable ht = null; 
		}		
		#endregion				
	}
}
