/*
 * Maps the EXPENSE table of a Firebird database onto a dOOdads business entity. Loading goes
 * through the PL_EXPENSE and PK_EXPENSE procedures. Saving goes through commands that call
 * PI_EXPENSE, PU_EXPENSE and PD_EXPENSE, each built with parameters whose SourceColumn ties them
 * to a column of the entity's rows. Typed properties and their s_ string twins read and write
 * those columns, with the string forms mapping empty text to database null. The nested Where and
 * Aggregate clauses add parameters to the entity's Query and cache them per column until a reset
 * or FlushData drops them.
 */
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so a derived class supplies the concrete entity; it carries the EXPENSE row data
	/// plus the lazily built where and aggregate clauses.
	/// </summary>
	public abstract class _EXPENSE : FirebirdSqlEntity
	{
		/// <summary>
		/// Created on the first access to Where and cleared by FlushData, so an entity reuses one
		/// where clause between flushes.
		/// </summary>
		private _EXPENSE.WhereClause _whereClause;
		/// <summary>
		/// Created on the first access to Aggregate and cleared by FlushData, like the where
		/// clause.
		/// </summary>
		private _EXPENSE.AggregateClause _aggregateClause;

		/// <summary>
		/// Names the table as both the query source and the mapping name, so loads and saves of
		/// this entity refer to EXPENSE.
		/// </summary>
		public _EXPENSE()
		{
			this.QuerySource = "EXPENSE";
			this.MappingName = "EXPENSE";
			Dialect = 3;
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// The clause references are dropped before the base flush so that the next Where or
		/// Aggregate access builds new clauses instead of returning ones that still cache
		/// parameters from before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}		
		
		/// <summary>
		/// Calls PL_EXPENSE with a null parameter list; the result is whatever LoadFromSql reports
		/// for that load.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parms = null;
			return base.LoadFromSql("PL_EXPENSE", parms);
		}
		
		/// <summary>
		/// Loads through PK_EXPENSE with the key as its only parameter, taken fresh from
		/// Parameters.EXPENSEID and keyed by that parameter object.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int EXPENSEID)
		{
			ListDictionary parms = new ListDictionary();
			parms.Add(_EXPENSE.Parameters.EXPENSEID, EXPENSEID);

			return base.LoadFromSql("PK_EXPENSE", parms);
		}
		
			
		/// <summary>
		/// Typed accessor that reads and writes the column by its name through the base Getint and
		/// Setint helpers; every typed property below follows this pattern with helpers matching
		/// its column type.
		/// </summary>
		public virtual int EXPENSEID
		{
			get
			{
				return base.Getint(ColumnNames.EXPENSEID);
			}
			
			set
			{
				base.Setint(ColumnNames.EXPENSEID, value);
			}
		}
		
		public virtual int SERVICE_ID
		{
			get
			{
				return base.Getint(ColumnNames.SERVICE_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.SERVICE_ID, value);
			}
		}
		
		public virtual string EXPENSETYPE
		{
			get
			{
				return base.Getstring(ColumnNames.EXPENSETYPE);
			}
			
			set
			{
				base.Setstring(ColumnNames.EXPENSETYPE, value);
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
		
		/// <summary>
		/// AMOUNT and QUANTITY are held as float, matching the Float parameters declared for them
		/// in Parameters.
		/// </summary>
		public virtual float AMOUNT
		{
			get
			{
				return base.Getfloat(ColumnNames.AMOUNT);
			}
			
			set
			{
				base.Setfloat(ColumnNames.AMOUNT, value);
			}
		}
		
		public virtual string UNITOFMEASURE
		{
			get
			{
				return base.Getstring(ColumnNames.UNITOFMEASURE);
			}
			
			set
			{
				base.Setstring(ColumnNames.UNITOFMEASURE, value);
			}
		}
		
		public virtual float QUANTITY
		{
			get
			{
				return base.Getfloat(ColumnNames.QUANTITY);
			}
			
			set
			{
				base.Setfloat(ColumnNames.QUANTITY, value);
			}
		}
		
		public virtual int PART_ID
		{
			get
			{
				return base.Getint(ColumnNames.PART_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.PART_ID, value);
			}
		}
		
		/// <summary>
		/// String form of the key. A null column reads as string.Empty, and assigning string.Empty
		/// writes a database null instead of converting. Other text, such as "42", is converted by
		/// SetintAsString, and the result is stored through the typed EXPENSEID property. A null
		/// string does not equal string.Empty, so it goes to the conversion call rather than to
		/// SetColumnNull. The other s_ properties work the same way.
		/// </summary>
		public virtual string s_EXPENSEID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPENSEID) ? string.Empty : base.GetintAsString(ColumnNames.EXPENSEID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSEID);
				else
					this.EXPENSEID = base.SetintAsString(ColumnNames.EXPENSEID, value);
			}
		}
		
		public virtual string s_SERVICE_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SERVICE_ID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICE_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICE_ID);
				else
					this.SERVICE_ID = base.SetintAsString(ColumnNames.SERVICE_ID, value);
			}
		}
		
		public virtual string s_EXPENSETYPE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPENSETYPE) ? string.Empty : base.GetstringAsString(ColumnNames.EXPENSETYPE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSETYPE);
				else
					this.EXPENSETYPE = base.SetstringAsString(ColumnNames.EXPENSETYPE, value);
			}
		}
		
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
		/// For this float column, assigning "" makes AMOUNT null and s_AMOUNT read back as "".
		/// Assigning "12.5" goes through SetfloatAsString and then the AMOUNT setter.
		/// </summary>
		public virtual string s_AMOUNT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AMOUNT) ? string.Empty : base.GetfloatAsString(ColumnNames.AMOUNT);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AMOUNT);
				else
					this.AMOUNT = base.SetfloatAsString(ColumnNames.AMOUNT, value);
			}
		}
		
		public virtual string s_UNITOFMEASURE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UNITOFMEASURE) ? string.Empty : base.GetstringAsString(ColumnNames.UNITOFMEASURE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UNITOFMEASURE);
				else
					this.UNITOFMEASURE = base.SetstringAsString(ColumnNames.UNITOFMEASURE, value);
			}
		}
		
		public virtual string s_QUANTITY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.QUANTITY) ? string.Empty : base.GetfloatAsString(ColumnNames.QUANTITY);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.QUANTITY);
				else
					this.QUANTITY = base.SetfloatAsString(ColumnNames.QUANTITY, value);
			}
		}
		
		public virtual string s_PART_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PART_ID) ? string.Empty : base.GetintAsString(ColumnNames.PART_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_ID);
				else
					this.PART_ID = base.SetintAsString(ColumnNames.PART_ID, value);
			}
		}
		
		/// <summary>
		/// Built on first access and kept until FlushData, so repeated reads such as Where.AMOUNT
		/// on one entity reach the same clause and its cached parameters.
		/// </summary>
		public _EXPENSE.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _EXPENSE.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
	
		/// <summary>
		/// Built on first access and kept until FlushData, so every read between flushes returns
		/// the same aggregate clause.
		/// </summary>
		public _EXPENSE.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _EXPENSE.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}

		/// <summary>
		/// The eight placeholders are bound by position, so CreateParameters must add the
		/// parameters in the order the procedure expects.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
				FbCommand cmd = new FbCommand();
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "EXECUTE PROCEDURE PI_EXPENSE (?,?,?,?,?,?,?,?)";
				
				CreateParameters(cmd);
				
				FbParameter p;
				// The key parameter is looked up by name and switched to InputOutput, so a key
				// value the procedure hands back can flow into the row's EXPENSEID column through
				// its SourceColumn mapping.
				p = cmd.Parameters[Parameters.EXPENSEID.ParameterName];
				p.Direction = ParameterDirection.InputOutput;
				
				return cmd;
		}
	
		/// <summary>
		/// Update sends all eight columns, key included, in the same order as insert, but here the
		/// key stays an input only.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
				FbCommand cmd = new FbCommand();
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "EXECUTE PROCEDURE PU_EXPENSE (?,?,?,?,?,?,?,?)";
				
				CreateParameters(cmd);
				
				return cmd;
		}
		
		/// <summary>
		/// Delete binds only the key, read from the row's current version.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
				FbCommand cmd = new FbCommand();
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "EXECUTE PROCEDURE PD_EXPENSE (?)";
				
				FbParameter p;
				p = cmd.Parameters.Add(Parameters.EXPENSEID);
				p.SourceColumn = ColumnNames.EXPENSEID;
				p.SourceVersion = DataRowVersion.Current;

				return cmd;
		}

		/// <summary>
		/// Adds one parameter per column in a fixed order that matches the positional placeholders
		/// of the insert and update commands. Each parameter takes its value from the column named
		/// in SourceColumn, in the row's Current version, so edited values are the ones sent.
		/// Returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
				FbParameter p;
				p = cmd.Parameters.Add(Parameters.EXPENSEID);
				p.SourceColumn = ColumnNames.EXPENSEID;
				p.SourceVersion = DataRowVersion.Current;
				p = cmd.Parameters.Add(Parameters.SERVICE_ID);
				p.SourceColumn = ColumnNames.SERVICE_ID;
				p.SourceVersion = DataRowVersion.Current;
				p = cmd.Parameters.Add(Parameters.EXPENSETYPE);
				p.SourceColumn = ColumnNames.EXPENSETYPE;
				p.SourceVersion = DataRowVersion.Current;
				p = cmd.Parameters.Add(Parameters.DESCRIPTION);
				p.SourceColumn = ColumnNames.DESCRIPTION;
				p.SourceVersion = DataRowVersion.Current;
				p = cmd.Parameters.Add(Parameters.AMOUNT);
				p.SourceColumn = ColumnNames.AMOUNT;
				p.SourceVersion = DataRowVersion.Current;
				p = cmd.Parameters.Add(Parameters.UNITOFMEASURE);
				p.SourceColumn = ColumnNames.UNITOFMEASURE;
				p.SourceVersion = DataRowVersion.Current;
				p = cmd.Parameters.Add(Parameters.QUANTITY);
				p.SourceColumn = ColumnNames.QUANTITY;
				p.SourceVersion = DataRowVersion.Current;
				p = cmd.Parameters.Add(Parameters.PART_ID);
				p.SourceColumn = ColumnNames.PART_ID;
				p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		#region Parameters
		
		/// <summary>
		/// Each property returns a new FbParameter on every access, so every command and every
		/// where or aggregate parameter gets its own object, and no parameter is shared between
		/// collections. Names carry an @ prefix; the VarChar sizes are 25 or 100, and Integer and
		/// Float use size 0.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter EXPENSEID 
			{
				get
				{
					return new FbParameter("@EXPENSEID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter SERVICE_ID 
			{
				get
				{
					return new FbParameter("@SERVICE_ID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter EXPENSETYPE 
			{
				get
				{
					return new FbParameter("@EXPENSETYPE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter DESCRIPTION 
			{
				get
				{
					return new FbParameter("@DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
			public static FbParameter AMOUNT 
			{
				get
				{
					return new FbParameter("@AMOUNT", FbDbType.Float, 0);
				}
			}
			public static FbParameter UNITOFMEASURE 
			{
				get
				{
					return new FbParameter("@UNITOFMEASURE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter QUANTITY 
			{
				get
				{
					return new FbParameter("@QUANTITY", FbDbType.Float, 0);
				}
			}
			public static FbParameter PART_ID 
			{
				get
				{
					return new FbParameter("@PART_ID", FbDbType.Integer, 0);
				}
			}
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Column names as used in the data rows and in the SourceColumn mappings of the commands.
		/// </summary>
		public class ColumnNames
		{ 
            public const string EXPENSEID = "EXPENSEID";
            public const string SERVICE_ID = "SERVICE_ID";
            public const string EXPENSETYPE = "EXPENSETYPE";
            public const string DESCRIPTION = "DESCRIPTION";
            public const string AMOUNT = "AMOUNT";
            public const string UNITOFMEASURE = "UNITOFMEASURE";
            public const string QUANTITY = "QUANTITY";
            public const string PART_ID = "PART_ID";

			/// <summary>
			/// Built lazily on the first ToPropertyName call and reused by every later call.
			/// </summary>
			private static Hashtable ht = null;
			
			/// <summary>
			/// Returns the property name for a column name, or null when the name is not a key.
			/// Lookups are exact, so "AMOUNT" yields "AMOUNT" while "amount" yields null.
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[EXPENSEID] = _EXPENSE.PropertyNames.EXPENSEID;
					ht[SERVICE_ID] = _EXPENSE.PropertyNames.SERVICE_ID;
					ht[EXPENSETYPE] = _EXPENSE.PropertyNames.EXPENSETYPE;
					ht[DESCRIPTION] = _EXPENSE.PropertyNames.DESCRIPTION;
					ht[AMOUNT] = _EXPENSE.PropertyNames.AMOUNT;
					ht[UNITOFMEASURE] = _EXPENSE.PropertyNames.UNITOFMEASURE;
					ht[QUANTITY] = _EXPENSE.PropertyNames.QUANTITY;
					ht[PART_ID] = _EXPENSE.PropertyNames.PART_ID;

				}

				return (string)ht[columnName];
			}

		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Property names of the typed accessors, with ToColumnName as the inverse of
		/// ColumnNames.ToPropertyName.
		/// </summary>
		public class PropertyNames
		{
            public const string EXPENSEID = "EXPENSEID";
            public const string SERVICE_ID = "SERVICE_ID";
            public const string EXPENSETYPE = "EXPENSETYPE";
            public const string DESCRIPTION = "DESCRIPTION";
            public const string AMOUNT = "AMOUNT";
            public const string UNITOFMEASURE = "UNITOFMEASURE";
            public const string QUANTITY = "QUANTITY";
            public const string PART_ID = "PART_ID";

			/// <summary>
			/// A table separate from the one in ColumnNames, filled on the first ToColumnName call.
			/// </summary>
			private static Hashtable ht = null;

			/// <summary>
			/// Returns null for any name not listed, including the s_ string property names.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[EXPENSEID] = _EXPENSE.ColumnNames.EXPENSEID;
					ht[SERVICE_ID] = _EXPENSE.ColumnNames.SERVICE_ID;
					ht[EXPENSETYPE] = _EXPENSE.ColumnNames.EXPENSETYPE;
					ht[DESCRIPTION] = _EXPENSE.ColumnNames.DESCRIPTION;
					ht[AMOUNT] = _EXPENSE.ColumnNames.AMOUNT;
					ht[UNITOFMEASURE] = _EXPENSE.ColumnNames.UNITOFMEASURE;
					ht[QUANTITY] = _EXPENSE.ColumnNames.QUANTITY;
					ht[PART_ID] = _EXPENSE.ColumnNames.PART_ID;

				}

				return (string)ht[propertyName];
			}
			
		}
		#endregion
		
				
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, each formed from the typed property name with an s_
		/// prefix.
		/// </summary>
		public class StringPropertyNames
		{
            public const string EXPENSEID = "s_EXPENSEID";
            public const string SERVICE_ID = "s_SERVICE_ID";
            public const string EXPENSETYPE = "s_EXPENSETYPE";
            public const string DESCRIPTION = "s_DESCRIPTION";
            public const string AMOUNT = "s_AMOUNT";
            public const string UNITOFMEASURE = "s_UNITOFMEASURE";
            public const string QUANTITY = "s_QUANTITY";
            public const string PART_ID = "s_PART_ID";
		}
		#endregion
		
		#region WhereClause

		/// <summary>
		/// Gathers filter parameters for the entity's Query. Its column properties hold at most one
		/// cached parameter per column, while TearOff hands out uncached ones.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause; the cached column properties below also go through it.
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
			/// Every property access builds a new WhereParameter and adds it to the query. Reading
			/// TearOff.AMOUNT twice therefore adds two conditions on AMOUNT, for instance a lower
			/// and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter EXPENSEID
				{
					get
					{
						// The first argument is the column name and the second a fresh typed
						// parameter. The parameter is added to the query before it is returned, so
						// the caller works on an object the query already holds.
						WhereParameter parm = new WhereParameter("EXPENSEID", _EXPENSE.Parameters.EXPENSEID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter SERVICE_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter("SERVICE_ID", _EXPENSE.Parameters.SERVICE_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter EXPENSETYPE
				{
					get
					{
						WhereParameter parm = new WhereParameter("EXPENSETYPE", _EXPENSE.Parameters.EXPENSETYPE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter DESCRIPTION
				{
					get
					{
						WhereParameter parm = new WhereParameter("DESCRIPTION", _EXPENSE.Parameters.DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter AMOUNT
				{
					get
					{
						WhereParameter parm = new WhereParameter("AMOUNT", _EXPENSE.Parameters.AMOUNT);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter UNITOFMEASURE
				{
					get
					{
						WhereParameter parm = new WhereParameter("UNITOFMEASURE", _EXPENSE.Parameters.UNITOFMEASURE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter parm = new WhereParameter("QUANTITY", _EXPENSE.Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter PART_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter("PART_ID", _EXPENSE.Parameters.PART_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Adds the EXPENSEID condition to the query on first access only. Later reads return
			/// the same object, so setting it twice changes one condition rather than adding a
			/// second. The other column properties follow this pattern.
			/// </summary>
			public WhereParameter EXPENSEID
			{
				get
				{
					if(_EXPENSEID_W == null)
					{
						_EXPENSEID_W = TearOff.EXPENSEID;
					}
					
					return _EXPENSEID_W;
				}
			}
			
			public WhereParameter SERVICE_ID
			{
				get
				{
					if(_SERVICE_ID_W == null)
					{
						_SERVICE_ID_W = TearOff.SERVICE_ID;
					}
					
					return _SERVICE_ID_W;
				}
			}
			
			public WhereParameter EXPENSETYPE
			{
				get
				{
					if(_EXPENSETYPE_W == null)
					{
						_EXPENSETYPE_W = TearOff.EXPENSETYPE;
					}
					
					return _EXPENSETYPE_W;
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
			
			public WhereParameter AMOUNT
			{
				get
				{
					if(_AMOUNT_W == null)
					{
						_AMOUNT_W = TearOff.AMOUNT;
					}
					
					return _AMOUNT_W;
				}
			}
			
			public WhereParameter UNITOFMEASURE
			{
				get
				{
					if(_UNITOFMEASURE_W == null)
					{
						_UNITOFMEASURE_W = TearOff.UNITOFMEASURE;
					}
					
					return _UNITOFMEASURE_W;
				}
			}
			
			public WhereParameter QUANTITY
			{
				get
				{
					if(_QUANTITY_W == null)
					{
						_QUANTITY_W = TearOff.QUANTITY;
					}
					
					return _QUANTITY_W;
				}
			}
			
			public WhereParameter PART_ID
			{
				get
				{
					if(_PART_ID_W == null)
					{
						_PART_ID_W = TearOff.PART_ID;
					}
					
					return _PART_ID_W;
				}
			}
			
			/// <summary>
			/// The entity whose Query receives every parameter made by this clause and its
			/// tear-off.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		
			/// <summary>
			/// One cache slot per column; null means no condition on that column has been added
			/// through the cached properties since the last reset.
			/// </summary>
			private WhereParameter _EXPENSEID_W = null;
			private WhereParameter _SERVICE_ID_W = null;
			private WhereParameter _EXPENSETYPE_W = null;
			private WhereParameter _DESCRIPTION_W = null;
			private WhereParameter _AMOUNT_W = null;
			private WhereParameter _UNITOFMEASURE_W = null;
			private WhereParameter _QUANTITY_W = null;
			private WhereParameter _PART_ID_W = null;

			/// <summary>
			/// Both halves are needed. Clearing only the slots would leave the old conditions in
			/// the query. Flushing only the query would let the properties keep returning objects
			/// that were never re-added after the flush.
			/// </summary>
			public void WhereClauseReset()
			{
				_EXPENSEID_W = null;
				_SERVICE_ID_W = null;
				_EXPENSETYPE_W = null;
				_DESCRIPTION_W = null;
				_AMOUNT_W = null;
				_UNITOFMEASURE_W = null;
				_QUANTITY_W = null;
				_PART_ID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
		
		}
		#endregion
		
		#region AggregateClause

		/// <summary>
		/// Mirrors WhereClause for aggregate parameters, adding them to the entity's Query through
		/// AddAggregateParameter.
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
			/// As with the where tear-off, each access creates and adds a new AggregateParameter,
			/// so the same column can be aggregated more than once.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter EXPENSEID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("EXPENSEID", _EXPENSE.Parameters.EXPENSEID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter SERVICE_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("SERVICE_ID", _EXPENSE.Parameters.SERVICE_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter EXPENSETYPE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("EXPENSETYPE", _EXPENSE.Parameters.EXPENSETYPE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter DESCRIPTION
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("DESCRIPTION", _EXPENSE.Parameters.DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter AMOUNT
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("AMOUNT", _EXPENSE.Parameters.AMOUNT);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter UNITOFMEASURE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("UNITOFMEASURE", _EXPENSE.Parameters.UNITOFMEASURE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("QUANTITY", _EXPENSE.Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter PART_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("PART_ID", _EXPENSE.Parameters.PART_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				private AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached like the where properties: the first read adds one aggregate parameter for
			/// the column, and later reads reuse it until AggregateClauseReset.
			/// </summary>
			public AggregateParameter EXPENSEID
			{
				get
				{
					if(_EXPENSEID_W == null)
					{
						_EXPENSEID_W = TearOff.EXPENSEID;
					}
					
					return _EXPENSEID_W;
				}
			}
			
			public AggregateParameter SERVICE_ID
			{
				get
				{
					if(_SERVICE_ID_W == null)
					{
						_SERVICE_ID_W = TearOff.SERVICE_ID;
					}
					
					return _SERVICE_ID_W;
				}
			}
			
			public AggregateParameter EXPENSETYPE
			{
				get
				{
					if(_EXPENSETYPE_W == null)
					{
						_EXPENSETYPE_W = TearOff.EXPENSETYPE;
					}
					
					return _EXPENSETYPE_W;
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
			
			public AggregateParameter AMOUNT
			{
				get
				{
					if(_AMOUNT_W == null)
					{
						_AMOUNT_W = TearOff.AMOUNT;
					}
					
					return _AMOUNT_W;
				}
			}
			
			public AggregateParameter UNITOFMEASURE
			{
				get
				{
					if(_UNITOFMEASURE_W == null)
					{
						_UNITOFMEASURE_W = TearOff.UNITOFMEASURE;
					}
					
					return _UNITOFMEASURE_W;
				}
			}
			
			public AggregateParameter QUANTITY
			{
				get
				{
					if(_QUANTITY_W == null)
					{
						_QUANTITY_W = TearOff.QUANTITY;
					}
					
					return _QUANTITY_W;
				}
			}
			
			public AggregateParameter PART_ID
			{
				get
				{
					if(_PART_ID_W == null)
					{
						_PART_ID_W = TearOff.PART_ID;
					}
					
					return _PART_ID_W;
				}
			}
			
			/// <summary>
			/// The entity whose Query receives every aggregate parameter made by this clause.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		
			/// <summary>
			/// One slot per column; null means that column's cached aggregate has not been added
			/// since the last reset.
			/// </summary>
			private AggregateParameter _EXPENSEID_W = null;
			private AggregateParameter _SERVICE_ID_W = null;
			private AggregateParameter _EXPENSETYPE_W = null;
			private AggregateParameter _DESCRIPTION_W = null;
			private AggregateParameter _AMOUNT_W = null;
			private AggregateParameter _UNITOFMEASURE_W = null;
			private AggregateParameter _QUANTITY_W = null;
			private AggregateParameter _PART_ID_W = null;

			/// <summary>
			/// Clears every cached slot and then flushes the query's aggregate parameters. The next
			/// property read then adds a fresh parameter that the query holds.
			/// </summary>
			public void AggregateClauseReset()
			{
				_EXPENSEID_W = null;
				_SERVICE_ID_W = null;
				_EXPENSETYPE_W = null;
				_DESCRIPTION_W = null;
				_AMOUNT_W = null;
				_UNITOFMEASURE_W = null;
				_QUANTITY_W = null;
				_PART_ID_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
		
		}		
		#endregion
		
	}
}
