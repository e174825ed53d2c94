/*
 * Maps rows of the VEHICLEPART table, each holding three integer columns, onto a dOOdads business
 * entity for Firebird. Loading goes through procedure names passed to base.LoadFromSql. Inserts,
 * updates and deletes are built as stored-procedure commands whose parameters take their values
 * from the columns of the row being saved. Typed and string properties read and write those
 * columns, the string ones treating an empty string as null. Where and Aggregate lazily create
 * clause objects that push filter or aggregate parameters into the base Query, and FlushData drops
 * both so the next access starts fresh.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so it cannot be instantiated directly; every member here binds to the VEHICLEPART
	/// table through its three integer columns.
	/// </summary>
	public abstract class _VEHICLEPART : FirebirdSqlEntity
	{ 
		#region Constructors
		/// <summary>
		/// Query source and mapping name are both set to VEHICLEPART, so reads and writes target
		/// the same table name.
		/// </summary>
		public _VEHICLEPART()
		{
			this.QuerySource = "VEHICLEPART";
			this.MappingName = "VEHICLEPART";
			this.Dialect = 3;
		}
		#endregion
		
		#region Overrides
		public override void AddNew()
		{ 
			base.AddNew();
		}
		
		/// <summary>
		/// Clearing both cached clause objects before base.FlushData means the next Where or
		/// Aggregate access builds a new clause rather than reusing parameters cached for an
		/// earlier query.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;		
			base.FlushData();
		}
		#endregion
		
		#region LoadAll Methods
		/// <summary>
		/// A null parameter list means the PL_VEHICLEPART procedure is called without arguments.
		/// </summary>
		public  bool LoadAll()
		{
   			ListDictionary parameters = null; 

			return base.LoadFromSql("PL_VEHICLEPART", parameters); 		
		}		
		#endregion
		
		#region LoadByPrimaryKey Methods
		public virtual bool LoadByPrimaryKey(int VEHICLEPARTID)
		{
			ListDictionary parameters = new ListDictionary(); 
			parameters.Add(_VEHICLEPART.Parameters.VEHICLEPARTID, VEHICLEPARTID);

			return base.LoadFromSql("PK_VEHICLEPART", parameters); 		
		}
		#endregion
	
		#region Properties
		
		/// <summary>
		/// The typed properties read and write through the base int accessors, with the column key
		/// taken from ColumnNames.
		/// </summary>
		public virtual int VEHICLEPARTID
		{
			get
			{
				return base.Getint(ColumnNames.VEHICLEPARTID);
			}
			
			set
			{
				base.Setint(ColumnNames.VEHICLEPARTID, value);
			}
		}
		
		public virtual int VEHICLE_ID
		{
			get
			{
				return base.Getint(ColumnNames.VEHICLE_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.VEHICLE_ID, value);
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
		/// A null column reads as an empty string, and assigning an empty string sets the column to
		/// null instead of converting it. For example, setting s_VEHICLEPARTID to "" nulls the
		/// column, and reading it back yields "" again. Any other text goes through SetintAsString,
		/// and the result is stored via the typed property.
		/// </summary>
		virtual public string s_VEHICLEPARTID
		{
			get
			{
				return IsColumnNull(ColumnNames.VEHICLEPARTID) ? string.Empty : GetintAsString(ColumnNames.VEHICLEPARTID);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.VEHICLEPARTID);
				else
					this.VEHICLEPARTID = SetintAsString(ColumnNames.VEHICLEPARTID, value);
			}
		}
		
		virtual public string s_VEHICLE_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.VEHICLE_ID) ? string.Empty : GetintAsString(ColumnNames.VEHICLE_ID);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.VEHICLE_ID);
				else
					this.VEHICLE_ID = SetintAsString(ColumnNames.VEHICLE_ID, value);
			}
		}
		
		virtual public string s_PART_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.PART_ID) ? string.Empty : GetintAsString(ColumnNames.PART_ID);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.PART_ID);
				else
					this.PART_ID = SetintAsString(ColumnNames.PART_ID, value);
			}
		}
		
		
		#endregion
		
		/// <summary>
		/// Created on first access and cached until FlushData clears it, so successive calls return
		/// the same clause object.
		/// </summary>
		public WhereClause  Where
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
		
		#region Public Static Parameter Class
		/// <summary>
		/// Each getter returns a new FbParameter on every access, so a parameter added to one
		/// command is never the same instance as one added elsewhere.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter VEHICLEPARTID
			{
				get
				{ 
					return new FbParameter("@VEHICLEPARTID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter VEHICLE_ID
			{
				get
				{ 
					return new FbParameter("@VEHICLE_ID", FbDbType.Integer, 0);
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
		
		#region Private Members
		
		/// <summary>
		/// Null until Where is first read, and reset to null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Null until Aggregate is first read, and reset to null by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
			
		#endregion
		
		#region ColumnNames & PropertyNames class
		
		public class ColumnNames
		{
			public const string VEHICLEPARTID = "VEHICLEPARTID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string PART_ID = "PART_ID";

			/// <summary>
			/// The lookup table is built on the first call. A name not among the three columns
			/// returns null, because the Hashtable indexer yields null for missing keys. Column and
			/// property names are identical here, so a known name maps to itself.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEPARTID] = _VEHICLEPART.PropertyNames.VEHICLEPARTID;
					ht[VEHICLE_ID] = _VEHICLEPART.PropertyNames.VEHICLE_ID;
					ht[PART_ID] = _VEHICLEPART.PropertyNames.PART_ID;
				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null;			 
		}		
		
		public class PropertyNames
		{
			public const string VEHICLEPARTID = "VEHICLEPARTID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string PART_ID = "PART_ID";

			/// <summary>
			/// Reverse of ToPropertyName, with the same lazy build and the same null result for
			/// unknown names.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEPARTID] = _VEHICLEPART.ColumnNames.VEHICLEPARTID;
					ht[VEHICLE_ID] = _VEHICLEPART.ColumnNames.VEHICLE_ID;
					ht[PART_ID] = _VEHICLEPART.ColumnNames.PART_ID;
				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;			 
		}
		
		/// <summary>
		/// Names of the string-typed s_ properties, for code that refers to them by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string VEHICLEPARTID = "s_VEHICLEPARTID";
			public const string VEHICLE_ID = "s_VEHICLE_ID";
			public const string PART_ID = "s_PART_ID";
		}
		#endregion
		
		#region WhereClause Class
		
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
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				/// <summary>
				/// Every access creates a new WhereParameter and registers it with the entity's
				/// query. Reading it twice therefore adds two conditions on the same column, which
				/// is the way to put more than one condition on a column.
				/// </summary>
				public WhereParameter VEHICLEPARTID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.VEHICLEPARTID, Parameters.VEHICLEPARTID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter VEHICLE_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.VEHICLE_ID, Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter PART_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PART_ID, Parameters.PART_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

	
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first parameter taken from TearOff is cached, so repeated access yields one
			/// condition for the column instead of adding a new one each time.
			/// </summary>
			public WhereParameter VEHICLEPARTID
			{
				get
				{
					if(_VEHICLEPARTID_W == null)
					{
						_VEHICLEPARTID_W = TearOff.VEHICLEPARTID;
					}

					return _VEHICLEPARTID_W;
				}
			}

			public WhereParameter VEHICLE_ID
			{
				get
				{
					if(_VEHICLE_ID_W == null)
					{
						_VEHICLE_ID_W = TearOff.VEHICLE_ID;
					}

					return _VEHICLE_ID_W;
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
			/// Both steps are needed. Flushing the query alone would leave cached parameters here
			/// that are no longer registered, and later access would return them without adding
			/// them back.
			/// </summary>
			public void WhereClauseReset()
			{
				_VEHICLEPARTID_W = null;
				_VEHICLE_ID_W = null;
				_PART_ID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
		
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// Per-column caches filled by the matching properties and cleared by WhereClauseReset.
			/// </summary>
			private WhereParameter _VEHICLEPARTID_W = null;
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _PART_ID_W = null;

		}
		#endregion

		#region AggregateClause Class
		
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
				

				/// <summary>
				/// Same pattern as the where tear-offs: each access adds a new aggregate parameter
				/// to the query.
				/// </summary>
				public AggregateParameter VEHICLEPARTID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.VEHICLEPARTID, Parameters.VEHICLEPARTID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter VEHICLE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.VEHICLE_ID, Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter PART_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PART_ID, Parameters.PART_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter VEHICLEPARTID
			{
				get
				{
					if(_VEHICLEPARTID_W == null)
					{
						_VEHICLEPARTID_W = TearOff.VEHICLEPARTID;
					}

					return _VEHICLEPARTID_W;
				}
			}

			public AggregateParameter VEHICLE_ID
			{
				get
				{
					if(_VEHICLE_ID_W == null)
					{
						_VEHICLE_ID_W = TearOff.VEHICLE_ID;
					}

					return _VEHICLE_ID_W;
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
			/// Mirrors WhereClauseReset for aggregates, clearing the cache and flushing the query's
			/// aggregate parameters together.
			/// </summary>
			public void AggregateClauseReset()
			{
				_VEHICLEPARTID_W = null;
				_VEHICLE_ID_W = null;
				_PART_ID_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
		
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
			private AggregateParameter _VEHICLEPARTID_W = null;
			private AggregateParameter _VEHICLE_ID_W = null;
			private AggregateParameter _PART_ID_W = null;

		}
		#endregion

		
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The three placeholders are bound positionally, in the order CreateParameters adds
			// the parameters.
			cmd.CommandText = "EXECUTE PROCEDURE PI_VEHICLEPART (?,?,?)";
			CreateParameters(cmd);
			
			FbParameter p;
			// A fresh Parameters.VEHICLEPARTID is built only to read its name, which finds the
			// instance CreateParameters already added. Marking that instance InputOutput lets the
			// value the procedure returns for it be read back after execution.
			p = cmd.Parameters[Parameters.VEHICLEPARTID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
   		}
		
		protected override IDbCommand GetUpdateCommand()
		{	
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The update binds the same three columns, all as plain inputs.
			cmd.CommandText = "EXECUTE PROCEDURE PU_VEHICLEPART (?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{	
			FbCommand cmd = new FbCommand();
				cmd.CommandType = CommandType.StoredProcedure;
				// Only the key is bound, matching the single placeholder of PD_VEHICLEPART.
				cmd.CommandText = "EXECUTE PROCEDURE PD_VEHICLEPART (?)";
				FbParameter p;
				
				p = cmd.Parameters.Add(Parameters.VEHICLEPARTID);
				p.SourceColumn = ColumnNames.VEHICLEPARTID;
				p.SourceVersion = DataRowVersion.Current;
			
			
			return cmd;
		}
		
		/// <summary>
		/// The three parameters are added in column order. Each takes its value from the current
		/// version of the matching column in the row being saved, so reordering these calls changes
		/// which value fills which placeholder. The method returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(Parameters.VEHICLEPARTID);
				p.SourceColumn = ColumnNames.VEHICLEPARTID;
				p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.VEHICLE_ID);
				p.SourceColumn = ColumnNames.VEHICLE_ID;
				p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.PART_ID);
				p.SourceColumn = ColumnNames.PART_ID;
				p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	}

}
