/*
 * Maps the SystemParams table onto a dOOdads Firebird entity, exposing each of its six columns as
 * a typed property and as a string property that reads and writes NULL as an empty string. Reads
 * go through LoadFromSql with the PL_SYSTEMPARAMS or PK_SYSTEMPARAMS procedure. Saves go through
 * PI, PU and PD procedure commands, whose parameters are bound to DataRow columns. The Where and
 * Aggregate clause objects are created lazily per entity and register filter or aggregate
 * parameters on the entity's Query. FlushData drops both cached clauses so the next access starts
 * from fresh clause objects.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using System.Collections.Specialized;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so it is used through a derived class; every column access below goes through the
	/// base entity's Get/Set helpers keyed by column name.
	/// </summary>
	public abstract class _SYSTEMPARAMS : FirebirdSqlEntity
	{		
		/// <summary>
		/// Table and mapping names are both "SystemParams", and Firebird SQL dialect 3 is selected
		/// on the base entity.
		/// </summary>
		public _SYSTEMPARAMS()
		{
			this.QuerySource = "SystemParams";
			this.MappingName = "SystemParams";
			Dialect = 3;
		}

		
		public override void AddNew()
		{
			
			base.AddNew();
			
		}
		
		/// <summary>
		/// The cached clause objects are cleared before the base flush, so a later Where or
		/// Aggregate access builds a new clause instead of handing back parameters cached against
		/// the flushed state.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;		
			base.FlushData();
		}
		
		/// <summary>
		/// A null parameter list is passed, so PL_SYSTEMPARAMS is called with no inputs; the
		/// boolean comes straight from the base LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			
			return base.LoadFromSql("PL_SYSTEMPARAMS", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int SystemParamID)
		{
			ListDictionary parameters = new ListDictionary();
			
			parameters.Add(_SYSTEMPARAMS.Parameters.SystemParamID, SystemParamID);
						
			return base.LoadFromSql("PK_SYSTEMPARAMS", parameters);
		}

		#region Parameters
		
		/// <summary>
		/// Every getter builds a new FbParameter on each access, so two commands or two where
		/// parameters never share one instance. The sizes are 25 characters for key and name and 50
		/// for value; integer and timestamp use 0.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter SystemParamID
			{
				get
				{
					return new FbParameter("@SystemParamID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter ParameterKey
			{
				get
				{
					return new FbParameter("@ParameterKey", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter ParameterName
			{
				get
				{
					return new FbParameter("@ParameterName", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter ParameterValue
			{
				get
				{
					return new FbParameter("@ParameterValue", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter CreatedDateTime
			{
				get
				{
					return new FbParameter("@CreatedDateTime", FbDbType.TimeStamp, 0);
				}
			}
			
			public static FbParameter UpdatedDateTime
			{
				get
				{
					return new FbParameter("@UpdatedDateTime", FbDbType.TimeStamp, 0);
				}
			}
			
		}
		#endregion	
	
		#region ColumnNames
		
		/// <summary>
		/// Column names and property names are identical strings here, so both lookup tables map
		/// each name to itself.
		/// </summary>
		public class ColumnNames
		{ 
		
			public const string SystemParamID = "SystemParamID";
			public const string ParameterKey = "ParameterKey";
			public const string ParameterName = "ParameterName";
			public const string ParameterValue = "ParameterValue";
			public const string CreatedDateTime = "CreatedDateTime";
			public const string UpdatedDateTime = "UpdatedDateTime";
		
			/// <summary>
			/// The table is filled on the first call only. An unknown name is not in the Hashtable,
			/// whose indexer then yields null, so the method returns null instead of throwing. For
			/// example, "ParameterKey" gives "ParameterKey" and "Foo" gives null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SystemParamID] = _SYSTEMPARAMS.PropertyNames.SystemParamID;
					ht[ParameterKey] = _SYSTEMPARAMS.PropertyNames.ParameterKey;
					ht[ParameterName] = _SYSTEMPARAMS.PropertyNames.ParameterName;
					ht[ParameterValue] = _SYSTEMPARAMS.PropertyNames.ParameterValue;
					ht[CreatedDateTime] = _SYSTEMPARAMS.PropertyNames.CreatedDateTime;
					ht[UpdatedDateTime] = _SYSTEMPARAMS.PropertyNames.UpdatedDateTime;
				}

				return (string)ht[columnName];
			}
			
			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
		
			public const string SystemParamID = "SystemParamID";
			public const string ParameterKey = "ParameterKey";
			public const string ParameterName = "ParameterName";
			public const string ParameterValue = "ParameterValue";
			public const string CreatedDateTime = "CreatedDateTime";
			public const string UpdatedDateTime = "UpdatedDateTime";
		
			/// <summary>
			/// Mirror of ToPropertyName with the same lazy fill and the same null result for
			/// unknown names.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SystemParamID] = _SYSTEMPARAMS.ColumnNames.SystemParamID;
					ht[ParameterKey] = _SYSTEMPARAMS.ColumnNames.ParameterKey;
					ht[ParameterName] = _SYSTEMPARAMS.ColumnNames.ParameterName;
					ht[ParameterValue] = _SYSTEMPARAMS.ColumnNames.ParameterValue;
					ht[CreatedDateTime] = _SYSTEMPARAMS.ColumnNames.CreatedDateTime;
					ht[UpdatedDateTime] = _SYSTEMPARAMS.ColumnNames.UpdatedDateTime;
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
		
			public const string SystemParamID = "s_SystemParamID";
			public const string ParameterKey = "s_ParameterKey";
			public const string ParameterName = "s_ParameterName";
			public const string ParameterValue = "s_ParameterValue";
			public const string CreatedDateTime = "s_CreatedDateTime";
			public const string UpdatedDateTime = "s_UpdatedDateTime";
		}
		#endregion		
	
		#region Properties
	
		/// <summary>
		/// Typed accessors read and write the current row by column name through the base helpers.
		/// </summary>
		public virtual int SystemParamID
		{
			get
			{
				return base.Getint(ColumnNames.SystemParamID);
			}			
			
			set
			{
				base.Setint(ColumnNames.SystemParamID, value);
			}
		}
	
		public virtual string ParameterKey
		{
			get
			{
				return base.Getstring(ColumnNames.ParameterKey);
			}			
			
			set
			{
				base.Setstring(ColumnNames.ParameterKey, value);
			}
		}
	
		public virtual string ParameterName
		{
			get
			{
				return base.Getstring(ColumnNames.ParameterName);
			}			
			
			set
			{
				base.Setstring(ColumnNames.ParameterName, value);
			}
		}
	
		public virtual string ParameterValue
		{
			get
			{
				return base.Getstring(ColumnNames.ParameterValue);
			}			
			
			set
			{
				base.Setstring(ColumnNames.ParameterValue, value);
			}
		}
	
		public virtual DateTime CreatedDateTime
		{
			get
			{
				return base.GetDateTime(ColumnNames.CreatedDateTime);
			}			
			
			set
			{
				base.SetDateTime(ColumnNames.CreatedDateTime, value);
			}
		}
	
		public virtual DateTime UpdatedDateTime
		{
			get
			{
				return base.GetDateTime(ColumnNames.UpdatedDateTime);
			}			
			
			set
			{
				base.SetDateTime(ColumnNames.UpdatedDateTime, value);
			}
		}
	
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// The getter turns a NULL column into string.Empty. The setter treats only string.Empty as
		/// NULL. Any other string, null included, goes through the base string-to-int conversion
		/// and is then assigned through the typed property.
		/// </summary>
		public virtual string s_SystemParamID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SystemParamID) ? string.Empty : base.GetintAsString(ColumnNames.SystemParamID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SystemParamID);
				else
					this.SystemParamID = base.SetintAsString(ColumnNames.SystemParamID, value);
			}
		}
		
		/// <summary>
		/// Because string.Empty is mapped to NULL, an empty key cannot be stored. Setting
		/// s_ParameterKey to "" makes the column NULL, and reading it back gives "" again.
		/// </summary>
		public virtual string s_ParameterKey
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ParameterKey) ? string.Empty : base.GetstringAsString(ColumnNames.ParameterKey);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ParameterKey);
				else
					this.ParameterKey = base.SetstringAsString(ColumnNames.ParameterKey, value);
			}
		}
		
		public virtual string s_ParameterName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ParameterName) ? string.Empty : base.GetstringAsString(ColumnNames.ParameterName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ParameterName);
				else
					this.ParameterName = base.SetstringAsString(ColumnNames.ParameterName, value);
			}
		}
		
		/// <summary>
		/// Same empty-to-NULL rule as the key. A value of "" is stored as NULL, not as an empty
		/// VarChar(50).
		/// </summary>
		public virtual string s_ParameterValue
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ParameterValue) ? string.Empty : base.GetstringAsString(ColumnNames.ParameterValue);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ParameterValue);
				else
					this.ParameterValue = base.SetstringAsString(ColumnNames.ParameterValue, value);
			}
		}
		
		/// <summary>
		/// Date text is converted by the base entity's DateTime string helpers in both directions,
		/// and the empty string again stands for NULL.
		/// </summary>
		public virtual string s_CreatedDateTime
		{
			get
			{
				return this.IsColumnNull(ColumnNames.CreatedDateTime) ? string.Empty : base.GetDateTimeAsString(ColumnNames.CreatedDateTime);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CreatedDateTime);
				else
					this.CreatedDateTime = base.SetDateTimeAsString(ColumnNames.CreatedDateTime, value);
			}
		}
		
		public virtual string s_UpdatedDateTime
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UpdatedDateTime) ? string.Empty : base.GetDateTimeAsString(ColumnNames.UpdatedDateTime);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UpdatedDateTime);
				else
					this.UpdatedDateTime = base.SetDateTimeAsString(ColumnNames.UpdatedDateTime, value);
			}
		}
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Each column property creates its WhereParameter once, through TearOff, and caches it.
		/// Repeated access returns the same object, so the filter is registered on the Query only
		/// once. Use TearOff directly to add a second condition on the same column, such as both
		/// ends of a date range.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity) 
			{
				_entity = entity;
			}
			
			/// <summary>
			/// One tear-off object per clause, created on first use.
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
		
	
			/// <summary>
			/// First access registers a SystemParamID filter with the Query. Later accesses return
			/// that same parameter until WhereClauseReset.
			/// </summary>
			public WhereParameter SystemParamID
			{
				get
				{ 
					if(_SystemParamID_W == null)
					{
						_SystemParamID_W = TearOff.SystemParamID;
					}

					return _SystemParamID_W;
				}
			}
			
			public WhereParameter ParameterKey
			{
				get
				{ 
					if(_ParameterKey_W == null)
					{
						_ParameterKey_W = TearOff.ParameterKey;
					}

					return _ParameterKey_W;
				}
			}
			
			public WhereParameter ParameterName
			{
				get
				{ 
					if(_ParameterName_W == null)
					{
						_ParameterName_W = TearOff.ParameterName;
					}

					return _ParameterName_W;
				}
			}
			
			public WhereParameter ParameterValue
			{
				get
				{ 
					if(_ParameterValue_W == null)
					{
						_ParameterValue_W = TearOff.ParameterValue;
					}

					return _ParameterValue_W;
				}
			}
			
			public WhereParameter CreatedDateTime
			{
				get
				{ 
					if(_CreatedDateTime_W == null)
					{
						_CreatedDateTime_W = TearOff.CreatedDateTime;
					}

					return _CreatedDateTime_W;
				}
			}
			
			public WhereParameter UpdatedDateTime
			{
				get
				{ 
					if(_UpdatedDateTime_W == null)
					{
						_UpdatedDateTime_W = TearOff.UpdatedDateTime;
					}

					return _UpdatedDateTime_W;
				}
			}
			
			/// <summary>
			/// Both halves are needed. Clearing only the caches would leave the old filters in the
			/// Query. Flushing only the Query would leave the properties returning parameters that
			/// are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_SystemParamID_W = null;
				
				_ParameterKey_W = null;
				
				_ParameterName_W = null;
				
				_ParameterValue_W = null;
				
				_CreatedDateTime_W = null;
				
				_UpdatedDateTime_W = null;

				_entity.Query.FlushWhereParameters();
			}
		
			#region TearOff's
			/// <summary>
			/// Unlike the cached properties on WhereClause, each getter here builds a new
			/// WhereParameter and adds it to the Query, so two reads add two filters.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause) 
				{
					_clause = clause;
				}
				
		
				public WhereParameter SystemParamID
				{
					get
					{
						// The parameter pairs the column name with a fresh FbParameter carrying
						// the column's database type and size.
						WhereParameter parameter = new WhereParameter(ColumnNames.SystemParamID, _SYSTEMPARAMS.Parameters.SystemParamID);

						_clause._entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}
				
				public WhereParameter ParameterKey
				{
					get
					{
						WhereParameter parameter = new WhereParameter(ColumnNames.ParameterKey, _SYSTEMPARAMS.Parameters.ParameterKey);

						_clause._entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}
				
				public WhereParameter ParameterName
				{
					get
					{
						WhereParameter parameter = new WhereParameter(ColumnNames.ParameterName, _SYSTEMPARAMS.Parameters.ParameterName);

						_clause._entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}
				
				public WhereParameter ParameterValue
				{
					get
					{
						WhereParameter parameter = new WhereParameter(ColumnNames.ParameterValue, _SYSTEMPARAMS.Parameters.ParameterValue);

						_clause._entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}
				
				public WhereParameter CreatedDateTime
				{
					get
					{
						WhereParameter parameter = new WhereParameter(ColumnNames.CreatedDateTime, _SYSTEMPARAMS.Parameters.CreatedDateTime);

						_clause._entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}
				
				public WhereParameter UpdatedDateTime
				{
					get
					{
						WhereParameter parameter = new WhereParameter(ColumnNames.UpdatedDateTime, _SYSTEMPARAMS.Parameters.UpdatedDateTime);

						_clause._entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}

				/// <summary>
				/// Reaches the owning entity through the clause's private _entity, which is visible
				/// because this class is nested inside WhereClause.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter Members
			
			/// <summary>
			/// One cached filter per column. Each stays null until its property is first read and
			/// is set back to null by WhereClauseReset.
			/// </summary>
			private WhereParameter _SystemParamID_W = null;
			private WhereParameter _ParameterKey_W = null;
			private WhereParameter _ParameterName_W = null;
			private WhereParameter _ParameterValue_W = null;
			private WhereParameter _CreatedDateTime_W = null;
			private WhereParameter _UpdatedDateTime_W = null;
			
			#endregion
			
			/// <summary>
			/// The entity whose Query receives every parameter built through this clause.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Created on first access and kept until FlushData clears it, so chained filters added
		/// through Where all land on one clause.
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
		/// Same caching scheme as WhereClause, except the parameters go to the Query's aggregate
		/// list instead of its filter list.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity) 
			{
				_entity = entity;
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
		
	
			public AggregateParameter SystemParamID
			{
				get
				{ 
					if(_SystemParamID_W == null)
					{
						_SystemParamID_W = TearOff.SystemParamID;
					}

					return _SystemParamID_W;
				}
			}
			
			public AggregateParameter ParameterKey
			{
				get
				{ 
					if(_ParameterKey_W == null)
					{
						_ParameterKey_W = TearOff.ParameterKey;
					}

					return _ParameterKey_W;
				}
			}
			
			public AggregateParameter ParameterName
			{
				get
				{ 
					if(_ParameterName_W == null)
					{
						_ParameterName_W = TearOff.ParameterName;
					}

					return _ParameterName_W;
				}
			}
			
			public AggregateParameter ParameterValue
			{
				get
				{ 
					if(_ParameterValue_W == null)
					{
						_ParameterValue_W = TearOff.ParameterValue;
					}

					return _ParameterValue_W;
				}
			}
			
			public AggregateParameter CreatedDateTime
			{
				get
				{ 
					if(_CreatedDateTime_W == null)
					{
						_CreatedDateTime_W = TearOff.CreatedDateTime;
					}

					return _CreatedDateTime_W;
				}
			}
			
			public AggregateParameter UpdatedDateTime
			{
				get
				{ 
					if(_UpdatedDateTime_W == null)
					{
						_UpdatedDateTime_W = TearOff.UpdatedDateTime;
					}

					return _UpdatedDateTime_W;
				}
			}
			
			/// <summary>
			/// Clears the per-column caches and flushes the Query's aggregate parameters, for the
			/// same paired reason as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				_SystemParamID_W = null;
				
				_ParameterKey_W = null;
				
				_ParameterName_W = null;
				
				_ParameterValue_W = null;
				
				_CreatedDateTime_W = null;
				
				_UpdatedDateTime_W = null;

				_entity.Query.FlushAggregateParameters();
			}
		
			#region TearOff's
			/// <summary>
			/// Each getter adds a new AggregateParameter to the Query, so calling it twice on one
			/// column registers two aggregates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause) 
				{
					_clause = clause;
				}
				
		
				public AggregateParameter SystemParamID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.SystemParamID, _SYSTEMPARAMS.Parameters.SystemParamID);

						_clause._entity.Query.AddAggregateParameter(parameter);

						return parameter;
					}
				}
				
				public AggregateParameter ParameterKey
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.ParameterKey, _SYSTEMPARAMS.Parameters.ParameterKey);

						_clause._entity.Query.AddAggregateParameter(parameter);

						return parameter;
					}
				}
				
				public AggregateParameter ParameterName
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.ParameterName, _SYSTEMPARAMS.Parameters.ParameterName);

						_clause._entity.Query.AddAggregateParameter(parameter);

						return parameter;
					}
				}
				
				public AggregateParameter ParameterValue
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.ParameterValue, _SYSTEMPARAMS.Parameters.ParameterValue);

						_clause._entity.Query.AddAggregateParameter(parameter);

						return parameter;
					}
				}
				
				public AggregateParameter CreatedDateTime
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.CreatedDateTime, _SYSTEMPARAMS.Parameters.CreatedDateTime);

						_clause._entity.Query.AddAggregateParameter(parameter);

						return parameter;
					}
				}
				
				public AggregateParameter UpdatedDateTime
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.UpdatedDateTime, _SYSTEMPARAMS.Parameters.UpdatedDateTime);

						_clause._entity.Query.AddAggregateParameter(parameter);

						return parameter;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			#region AggregateParameter Members
			
			/// <summary>
			/// One cached aggregate per column, null until first read or after
			/// AggregateClauseReset.
			/// </summary>
			private AggregateParameter _SystemParamID_W = null;
			private AggregateParameter _ParameterKey_W = null;
			private AggregateParameter _ParameterName_W = null;
			private AggregateParameter _ParameterValue_W = null;
			private AggregateParameter _CreatedDateTime_W = null;
			private AggregateParameter _UpdatedDateTime_W = null;
			
			#endregion
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
		
		/// <summary>
		/// Lazily created like Where and dropped by FlushData.
		/// </summary>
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
		
		#region Special Case Insert method

		#region GetInsertCommand
		
		/// <summary>
		/// The six placeholders are filled by position from the parameters CreateParameters adds,
		/// in its order: id, key, name, value, created, updated. SystemParamID is made InputOutput
		/// so a value that PI_SYSTEMPARAMS returns for it can flow back into the row's column.
		/// </summary>
		override protected IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_SYSTEMPARAMS (?,?,?,?,?,?)";
			
			CreateParameters(cmd);
			
			FbParameter p;
			// The lookup uses the name "@SystemParamID" taken from a fresh FbParameter. The
			// instance found is the one already added to the command, not the one used for the
			// name.
			p = cmd.Parameters[_SYSTEMPARAMS.Parameters.SystemParamID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			
			return cmd;
		}
		
		#endregion
		#endregion
		
		#region Special Case Update method

		#region GetUpdateCommand
		
		/// <summary>
		/// All six parameters stay input-only. PU_SYSTEMPARAMS receives the row's current values in
		/// CreateParameters' order.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SYSTEMPARAMS (?,?,?,?,?,?)";
			
			CreateParameters(cmd);
			return cmd;
		}
		
		#endregion
		#endregion
		
		#region Special Case Delete method
		
		#region GetDeleteCommand
		
		/// <summary>
		/// Only the key is sent, so the single placeholder matches the one parameter added below.
		/// </summary>
		override protected IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_SYSTEMPARAMS (?)";

			
			FbParameter p;
			// Bound to the row's Current version of SystemParamID, since the delete procedure
			// needs only the key.
			p = cmd.Parameters.Add(Parameters.SystemParamID);
			p.SourceColumn = ColumnNames.SystemParamID;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		#endregion
		#endregion
		

		#region CreateParameters
			
		/// <summary>
		/// The order of the Add calls is the positional order the PI and PU placeholders rely on;
		/// reordering them would send values to the wrong procedure arguments. Each parameter takes
		/// its value from its SourceColumn in the row's Current version. The command is returned,
		/// but both callers use the one they passed in.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{			
			FbParameter p;
			
			p = cmd.Parameters.Add(Parameters.SystemParamID);
			p.SourceColumn = ColumnNames.SystemParamID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ParameterKey);
			p.SourceColumn = ColumnNames.ParameterKey;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ParameterName);
			p.SourceColumn = ColumnNames.ParameterName;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ParameterValue);
			p.SourceColumn = ColumnNames.ParameterValue;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CreatedDateTime);
			p.SourceColumn = ColumnNames.CreatedDateTime;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.UpdatedDateTime);
			p.SourceColumn = ColumnNames.UpdatedDateTime;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		#endregion
		
	} // End of Class
} //End of namespace
