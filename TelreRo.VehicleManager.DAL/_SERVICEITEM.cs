/*
 * Maps the SERVICEITEM table onto a dOOdads FirebirdSqlEntity. Typed and string-formatted
 * properties read and write the row's five columns by column name, and loads pass named stored
 * procedures to LoadFromSql. Inserts, updates and deletes build Firebird EXECUTE PROCEDURE
 * commands whose parameters are bound to row columns. Filters and aggregates go through the Where
 * and Aggregate objects, which create each column's parameter on first access, register it on the
 * entity's Query and cache it until a reset or FlushData discards the clause objects. Parameters,
 * ColumnNames and PropertyNames supply the shared names that tie these parts together.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers work with a derived entity class; everything here goes through the base
	/// entity's column storage and Query object.
	/// </summary>
	public abstract class _SERVICEITEM : FirebirdSqlEntity
	{
		public _SERVICEITEM()
		{
			// QuerySource and MappingName both name the same table, so queries and row mapping
			// refer to one source.
			this.QuerySource = "SERVICEITEM";
			this.MappingName = "SERVICEITEM";
			this.Dialect = 3;
		}
		
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Drops the cached WhereClause and AggregateClause objects before the base flush, so the
		/// next Where or Aggregate access builds a new object with empty per-column caches instead
		/// of handing back parameters from earlier queries.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Passes a null parameter dictionary because the PL_SERVICEITEM procedure name is sent to
		/// LoadFromSql with no arguments; the bool result comes straight from LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{
			
			ListDictionary parameters = null;
			
			return base.LoadFromSql("PL_SERVICEITEM", parameters);
		}						
		
		/// <summary>
		/// Keys the dictionary by an FbParameter object rather than a name string, so the base can
		/// take the parameter's name and type from that object and pair it with the given id value.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int SERVICEITEMID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_SERVICEITEM.Parameters.SERVICEITEMID, SERVICEITEMID);
			
			return base.LoadFromSql("PK_SERVICEITEM", parameters);
		}
		
		#region Parameters
		
		/// <summary>
		/// Each getter builds a new FbParameter on every access, so every command or dictionary
		/// that adds one gets its own instance and setting Direction or SourceColumn on it changes
		/// no other command. Names carry the @ prefix; the VarChar sizes (25 or 100) set the
		/// parameter length, and the integer uses size 0.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter SERVICEITEMID
			{
				get
				{
					return new FbParameter("@SERVICEITEMID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter TYPE
			{
				get
				{
					return new FbParameter("@TYPE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter DESCRIPTION
			{
				get
				{
					return new FbParameter("@DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter FREQUENCYTIME
			{
				get
				{
					return new FbParameter("@FREQUENCYTIME", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter FREQUENCYODOMETER
			{
				get
				{
					return new FbParameter("@FREQUENCYODOMETER", FbDbType.VarChar, 25);
				}
			}
		
		}
		
		#endregion

		#region ColumnNames
		
		/// <summary>
		/// Column names and property names hold identical strings, so the two lookups below map
		/// each known name to itself.
		/// </summary>
		public class ColumnNames
		{ 
			public const string SERVICEITEMID = "SERVICEITEMID";
			public const string TYPE = "TYPE";
			public const string DESCRIPTION = "DESCRIPTION";
			public const string FREQUENCYTIME = "FREQUENCYTIME";
			public const string FREQUENCYODOMETER = "FREQUENCYODOMETER";		

			/// <summary>
			/// The table is filled on the first call and reused afterwards. Lookup is by exact,
			/// case-sensitive string; an unknown name such as "serviceitemid" finds no entry, and
			/// the Hashtable indexer then returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICEITEMID] = _SERVICEITEM.PropertyNames.SERVICEITEMID;
					ht[TYPE] = _SERVICEITEM.PropertyNames.TYPE;
					ht[DESCRIPTION] = _SERVICEITEM.PropertyNames.DESCRIPTION;
					ht[FREQUENCYTIME] = _SERVICEITEM.PropertyNames.FREQUENCYTIME;
					ht[FREQUENCYODOMETER] = _SERVICEITEM.PropertyNames.FREQUENCYODOMETER;
				}
				return (string)ht[columnName];
			}
			
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string SERVICEITEMID = "SERVICEITEMID";
			public const string TYPE = "TYPE";
			public const string DESCRIPTION = "DESCRIPTION";
			public const string FREQUENCYTIME = "FREQUENCYTIME";
			public const string FREQUENCYODOMETER = "FREQUENCYODOMETER";		

			/// <summary>
			/// Mirror of ToPropertyName with its own lazily built table; an unknown or differently
			/// cased name also yields null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICEITEMID] = _SERVICEITEM.ColumnNames.SERVICEITEMID;
					ht[TYPE] = _SERVICEITEM.ColumnNames.TYPE;
					ht[DESCRIPTION] = _SERVICEITEM.ColumnNames.DESCRIPTION;
					ht[FREQUENCYTIME] = _SERVICEITEM.ColumnNames.FREQUENCYTIME;
					ht[FREQUENCYODOMETER] = _SERVICEITEM.ColumnNames.FREQUENCYODOMETER;
				}
				return (string)ht[propertyName];
			}
			
			static private Hashtable ht = null; 
			 
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, each being the column name with an "s_" prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string SERVICEITEMID = "s_SERVICEITEMID";
			public const string TYPE = "s_TYPE";
			public const string DESCRIPTION = "s_DESCRIPTION";
			public const string FREQUENCYTIME = "s_FREQUENCYTIME";
			public const string FREQUENCYODOMETER = "s_FREQUENCYODOMETER";		
		
		}
		#endregion		
		
		#region Properties
	
		/// <summary>
		/// Value is read from and written to the current row through the base accessors, keyed by
		/// the column name constant, so renaming a column only requires changing ColumnNames.
		/// </summary>
		public virtual int SERVICEITEMID
		{
			get
			{
				return base.Getint(ColumnNames.SERVICEITEMID);
			}
			
			set
			{
				base.Setint(ColumnNames.SERVICEITEMID, value);
			}
		}
		
		public virtual string TYPE
		{
			get
			{
				return base.Getstring(ColumnNames.TYPE);
			}
			
			set
			{
				base.Setstring(ColumnNames.TYPE, value);
			}
		}
		
		public virtual string DESCRIPTION
		{
			get
			{
				return base.Getstring(ColumnNames.DESCRIPTION);
			}
			
			set
			{
				base.Setstring(ColumnNames.DESCRIPTION, value);
			}
		}
		
		public virtual string FREQUENCYTIME
		{
			get
			{
				return base.Getstring(ColumnNames.FREQUENCYTIME);
			}
			
			set
			{
				base.Setstring(ColumnNames.FREQUENCYTIME, value);
			}
		}
		
		public virtual string FREQUENCYODOMETER
		{
			get
			{
				return base.Getstring(ColumnNames.FREQUENCYODOMETER);
			}
			
			set
			{
				base.Setstring(ColumnNames.FREQUENCYODOMETER, value);
			}
		}
		
		#endregion	
				
		#region String Properties
		
		/// <summary>
		/// String form of the key for binding to text. A null column reads as string.Empty, and
		/// assigning string.Empty writes a database null. Any other string, including null, goes
		/// through SetintAsString, whose result is then stored through the typed SERVICEITEMID
		/// property.
		/// </summary>
		public virtual string s_SERVICEITEMID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SERVICEITEMID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICEITEMID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICEITEMID);
				else
					this.SERVICEITEMID = base.SetintAsString(ColumnNames.SERVICEITEMID, value);
			}
		}
		
		/// <summary>
		/// Same empty-string-equals-null rule as s_SERVICEITEMID, with SetstringAsString converting
		/// the value before it is stored through TYPE.
		/// </summary>
		public virtual string s_TYPE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TYPE) ? string.Empty : base.GetstringAsString(ColumnNames.TYPE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TYPE);
				else
					this.TYPE = base.SetstringAsString(ColumnNames.TYPE, value);
			}
		}
		
		/// <summary>
		/// Empty string and database null are interchangeable here, so a blank DESCRIPTION cannot
		/// be stored as distinct from a null one.
		/// </summary>
		public virtual string s_DESCRIPTION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.DESCRIPTION);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DESCRIPTION);
				else
					this.DESCRIPTION = base.SetstringAsString(ColumnNames.DESCRIPTION, value);
			}
		}
		
		/// <summary>
		/// Same null mapping as the other string properties; FREQUENCYTIME is held as text, so any
		/// conversion is left to SetstringAsString.
		/// </summary>
		public virtual string s_FREQUENCYTIME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FREQUENCYTIME) ? string.Empty : base.GetstringAsString(ColumnNames.FREQUENCYTIME);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FREQUENCYTIME);
				else
					this.FREQUENCYTIME = base.SetstringAsString(ColumnNames.FREQUENCYTIME, value);
			}
		}
		
		/// <summary>
		/// Same null mapping; FREQUENCYODOMETER is also text, so the value is stored as given after
		/// SetstringAsString.
		/// </summary>
		public virtual string s_FREQUENCYODOMETER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FREQUENCYODOMETER) ? string.Empty : base.GetstringAsString(ColumnNames.FREQUENCYODOMETER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FREQUENCYODOMETER);
				else
					this.FREQUENCYODOMETER = base.SetstringAsString(ColumnNames.FREQUENCYODOMETER, value);
			}
		}
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Holds the entity whose Query receives every filter parameter; one instance lives in
		/// _whereClause until FlushData discards it.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause and reused; it carries no state of its own beyond the
			/// back-reference to this clause.
			/// </summary>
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
			/// Every property read here makes a new WhereParameter and adds it to the entity's
			/// Query, so reading TearOff.TYPE twice adds two TYPE conditions. That is how a column
			/// gets filtered more than once, for example a range with two bounds.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter SERVICEITEMID
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_SERVICEITEM.ColumnNames.SERVICEITEMID, _SERVICEITEM.Parameters.SERVICEITEMID);
						// Reaches the clause's private _entity field, which a nested class may do;
						// registration happens inside the getter, so merely reading the property
						// changes the query.
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter TYPE
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_SERVICEITEM.ColumnNames.TYPE, _SERVICEITEM.Parameters.TYPE);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter DESCRIPTION
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_SERVICEITEM.ColumnNames.DESCRIPTION, _SERVICEITEM.Parameters.DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter FREQUENCYTIME
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_SERVICEITEM.ColumnNames.FREQUENCYTIME, _SERVICEITEM.Parameters.FREQUENCYTIME);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter FREQUENCYODOMETER
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_SERVICEITEM.ColumnNames.FREQUENCYODOMETER, _SERVICEITEM.Parameters.FREQUENCYODOMETER);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first parameter made for this column, so repeated reads of
			/// Where.SERVICEITEMID return and register the same object only once.
			/// </summary>
			public WhereParameter SERVICEITEMID
			{
				get
				{
					if(_SERVICEITEMID_W == null)
					{
						_SERVICEITEMID_W = TearOff.SERVICEITEMID;
					}
					return _SERVICEITEMID_W;
				}
			}
		
			public WhereParameter TYPE
			{
				get
				{
					if(_TYPE_W == null)
					{
						_TYPE_W = TearOff.TYPE;
					}
					return _TYPE_W;
				}
			}
		
			public WhereParameter DESCRIPTION
			{
				get
				{
					if(_DESCRIPTION_W == null)
					{
						_DESCRIPTION_W = TearOff.DESCRIPTION;
					}
					return _DESCRIPTION_W;
				}
			}
		
			public WhereParameter FREQUENCYTIME
			{
				get
				{
					if(_FREQUENCYTIME_W == null)
					{
						_FREQUENCYTIME_W = TearOff.FREQUENCYTIME;
					}
					return _FREQUENCYTIME_W;
				}
			}
		
			public WhereParameter FREQUENCYODOMETER
			{
				get
				{
					if(_FREQUENCYODOMETER_W == null)
					{
						_FREQUENCYODOMETER_W = TearOff.FREQUENCYODOMETER;
					}
					return _FREQUENCYODOMETER_W;
				}
			}		
			
			/// <summary>
			/// Nulls every cached parameter before flushing the Query's where list, so the next
			/// property read makes and registers a fresh parameter; without nulling, a read after
			/// the flush would return a parameter that is no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				this._SERVICEITEMID_W = null;
				this._TYPE_W = null;
				this._DESCRIPTION_W = null;
				this._FREQUENCYTIME_W = null;
				this._FREQUENCYODOMETER_W = null;
				this._entity.Query.FlushWhereParameters();
			}			


			private WhereParameter _SERVICEITEMID_W = null;		
			private WhereParameter _TYPE_W = null;		
			private WhereParameter _DESCRIPTION_W = null;		
			private WhereParameter _FREQUENCYTIME_W = null;		
			private WhereParameter _FREQUENCYODOMETER_W = null;
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same structure as WhereClause, but its parameters go to the Query's aggregate list
		/// instead of the filter list.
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
			/// <summary>
			/// Each read creates and registers another AggregateParameter, so two reads of one
			/// column add two aggregates for it.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter SERVICEITEMID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SERVICEITEM.ColumnNames.SERVICEITEMID, _SERVICEITEM.Parameters.SERVICEITEMID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter TYPE
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SERVICEITEM.ColumnNames.TYPE, _SERVICEITEM.Parameters.TYPE);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter DESCRIPTION
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SERVICEITEM.ColumnNames.DESCRIPTION, _SERVICEITEM.Parameters.DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter FREQUENCYTIME
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SERVICEITEM.ColumnNames.FREQUENCYTIME, _SERVICEITEM.Parameters.FREQUENCYTIME);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter FREQUENCYODOMETER
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SERVICEITEM.ColumnNames.FREQUENCYODOMETER, _SERVICEITEM.Parameters.FREQUENCYODOMETER);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The cache field reuses the _W suffix of the where clause; it still caches the single
			/// aggregate parameter for this column.
			/// </summary>
			public AggregateParameter SERVICEITEMID
			{
				get
				{
					if(_SERVICEITEMID_W == null)
					{
						_SERVICEITEMID_W = TearOff.SERVICEITEMID;
					}
					return _SERVICEITEMID_W;
				}
			}
		
			public AggregateParameter TYPE
			{
				get
				{
					if(_TYPE_W == null)
					{
						_TYPE_W = TearOff.TYPE;
					}
					return _TYPE_W;
				}
			}
		
			public AggregateParameter DESCRIPTION
			{
				get
				{
					if(_DESCRIPTION_W == null)
					{
						_DESCRIPTION_W = TearOff.DESCRIPTION;
					}
					return _DESCRIPTION_W;
				}
			}
		
			public AggregateParameter FREQUENCYTIME
			{
				get
				{
					if(_FREQUENCYTIME_W == null)
					{
						_FREQUENCYTIME_W = TearOff.FREQUENCYTIME;
					}
					return _FREQUENCYTIME_W;
				}
			}
		
			public AggregateParameter FREQUENCYODOMETER
			{
				get
				{
					if(_FREQUENCYODOMETER_W == null)
					{
						_FREQUENCYODOMETER_W = TearOff.FREQUENCYODOMETER;
					}
					return _FREQUENCYODOMETER_W;
				}
			}		
			
			/// <summary>
			/// Clears the five cached aggregate parameters, then flushes the Query's aggregate
			/// list, keeping cache and query in step as WhereClauseReset does.
			/// </summary>
			public void AggregateClauseReset()
			{
				this._SERVICEITEMID_W = null;
				this._TYPE_W = null;
				this._DESCRIPTION_W = null;
				this._FREQUENCYTIME_W = null;
				this._FREQUENCYODOMETER_W = null;
				this._entity.Query.FlushAggregateParameters();
			}			


			private AggregateParameter _SERVICEITEMID_W = null;		
			private AggregateParameter _TYPE_W = null;		
			private AggregateParameter _DESCRIPTION_W = null;		
			private AggregateParameter _FREQUENCYTIME_W = null;		
			private AggregateParameter _FREQUENCYODOMETER_W = null;
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
		#endregion

		private WhereClause _whereClause = null;
		/// <summary>
		/// Created on first access and bound to this entity; FlushData resets the field so a later
		/// access starts a new clause.
		/// </summary>
		public WhereClause Where
		{
			get 
			{ 
				if(this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);
				}
				
				return this._whereClause; 
			}
		}
		
		private AggregateClause _aggregateClause = null;
		public AggregateClause Aggregate
		{
			get
			{
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new AggregateClause(this);
				}
				
				return this._aggregateClause; 
			}
		}
		
		/// <summary>
		/// The five ? placeholders are filled positionally, so their count and order must match the
		/// five parameters CreateParameters adds: SERVICEITEMID, TYPE, DESCRIPTION, FREQUENCYTIME,
		/// FREQUENCYODOMETER.
		/// </summary>
		override protected IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICEITEM (?,?,?,?,?)";
			this.CreateParameters(cmd);
			
			
			FbParameter p;
			// The key parameter is looked up by its name "@SERVICEITEMID"; the Parameters getter
			// returns a new object, but only its name is used here to find the one already added
			// to the command.
			p = cmd.Parameters[_SERVICEITEM.Parameters.SERVICEITEMID.ParameterName];
			// InputOutput lets the procedure send a value back through SERVICEITEMID, which,
			// through its SourceColumn binding, can be written into the row's key column after the
			// insert.
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
			
		}	
		
		/// <summary>
		/// Sends all five columns in the same order as the insert; the key stays input-only, so the
		/// procedure receives it to pick the row.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICEITEM (?,?,?,?,?)";
			this.CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Only the key is sent, so the PD_SERVICEITEM procedure gets nothing but the id of the row
		/// to remove.
		/// </summary>
		override protected IDbCommand GetDeleteCommand()
		{	
			
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICEITEM (?)";
			
			FbParameter p;
			p = cmd.Parameters.Add(_SERVICEITEM.Parameters.SERVICEITEMID);
			p.SourceColumn = ColumnNames.SERVICEITEMID;
			// Current version means the row's present key value is sent; if a row's key had been
			// changed before deletion, the changed value would be the one passed.
			p.SourceVersion = DataRowVersion.Current;
			return cmd; 
		}
		
		/// <summary>
		/// Adds one parameter per column in placeholder order, binding each to its row column
		/// through SourceColumn so values come from the DataRow being saved. The same command
		/// object is returned, which both the insert and update builders rely on for their
		/// five-placeholder text.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_SERVICEITEM.Parameters.SERVICEITEMID);
			p.SourceColumn = ColumnNames.SERVICEITEMID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SERVICEITEM.Parameters.TYPE);
			p.SourceColumn = ColumnNames.TYPE;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SERVICEITEM.Parameters.DESCRIPTION);
			p.SourceColumn = ColumnNames.DESCRIPTION;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SERVICEITEM.Parameters.FREQUENCYTIME);
			p.SourceColumn = ColumnNames.FREQUENCYTIME;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SERVICEITEM.Parameters.FREQUENCYODOMETER);
			p.SourceColumn = ColumnNames.FREQUENCYODOMETER;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	}
}
