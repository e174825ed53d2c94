/*
 * Maps the SERVICE table of a Firebird database onto a dOOdads business entity. Loading goes
 * through the stored procedures PL_SERVICE (every row) and PK_SERVICE (one key). Inserts, updates
 * and deletes are FbCommand calls to PI_SERVICE, PU_SERVICE and PD_SERVICE, whose parameters are
 * bound to row columns by name. Typed properties and their s_ string twins read and write the
 * current row through the base class accessors, with an empty string standing for database NULL.
 * The Where and Aggregate properties lazily create clause objects that register parameters on the
 * entity's Query, and FlushData drops both so the next access starts from new objects.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so instances come from a derived class; everything here builds on the
	/// FirebirdSqlEntity base from dOOdads.
	/// </summary>
	public abstract class _SERVICE : FirebirdSqlEntity
	{	
		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData; null means no
		/// clause object exists yet.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
		
		public _SERVICE()
		{
			// QuerySource and MappingName both name the SERVICE table, and the Dialect value is
			// handed to the Firebird base entity.
			this.QuerySource = "SERVICE";
			this.MappingName = "SERVICE";
			this.Dialect = 3;
		}
		
		/// <summary>
		/// Adds no behaviour of its own beyond the base call; it stays virtual, so a derived class
		/// can still override it.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// The clause fields are cleared before the base flush, so the next read of Where or
			// Aggregate builds a fresh object instead of returning one made before the flush.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

        public bool LoadAll()
        {
            // No parameters are sent to PL_SERVICE, so the null dictionary stands for an empty
            // argument list; the result is whatever the base LoadFromSql returns.
            ListDictionary parameters = null;
            return base.LoadFromSql("PL_SERVICE",parameters);
        }

		public virtual bool LoadByPrimaryKey(int SERVICEID)
		{
			// The dictionary key is a freshly built @SERVICEID FbParameter and the value is the
			// integer key, so PK_SERVICE receives exactly this one argument.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_SERVICE.Parameters.SERVICEID, SERVICEID);
            return base.LoadFromSql("PK_SERVICE",parameters);
		}

		#region Parameters

		/// <summary>
		/// Each property builds a new FbParameter on every read, so commands and where or aggregate
		/// parameters never share an instance. The @-prefixed names are what GetInsertCommand looks
		/// up, and the numeric types pass size 0.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter SERVICEID 
			{
				get
				{
					return new FbParameter("@SERVICEID",  FbDbType.Integer , 0);
				}
			}
			
			public static FbParameter SERVICEITEM_ID 
			{
				get
				{
					return new FbParameter("@SERVICEITEM_ID",  FbDbType.Integer , 0);
				}
			}
			
			public static FbParameter VEHICLE_ID 
			{
				get
				{
					return new FbParameter("@VEHICLE_ID",  FbDbType.Integer , 0);
				}
			}
			
			public static FbParameter COMPLETIONDATE 
			{
				get
				{
					return new FbParameter("@COMPLETIONDATE",  FbDbType.Date , 0);
				}
			}
			
			public static FbParameter ODOMETERREADING 
			{
				get
				{
					return new FbParameter("@ODOMETERREADING",  FbDbType.Float , 0);
				}
			}
			
			public static FbParameter COMPLETIONODOMETERREADING 
			{
				get
				{
					return new FbParameter("@COMPLETIONODOMETERREADING",  FbDbType.Float , 0);
				}
			}
			
			public static FbParameter NOTES 
			{
				get
				{
					// NOTES is the only text parameter and the only one with a non-zero size,
					// 4096.
					return new FbParameter("@NOTES",  FbDbType.VarChar , 4096);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames

		/// <summary>
		/// Database column names, which here match the property names character for character.
		/// </summary>
		public class ColumnNames
		{ 
			public const string SERVICEID = "SERVICEID";
			public const string SERVICEITEM_ID = "SERVICEITEM_ID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string COMPLETIONDATE = "COMPLETIONDATE";
			public const string ODOMETERREADING = "ODOMETERREADING";
			public const string COMPLETIONODOMETERREADING = "COMPLETIONODOMETERREADING";
			public const string NOTES = "NOTES";

            static public string ToPropertyName(string columnName)
            {
				// The table is filled on the first call and reused afterwards; a name that is not
				// a key gives null from the Hashtable indexer, and the cast passes that through as
				// a null string.
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[SERVICEID] = SERVICEID;
					ht[SERVICEITEM_ID] = SERVICEITEM_ID;
					ht[VEHICLE_ID] = VEHICLE_ID;
					ht[COMPLETIONDATE] = COMPLETIONDATE;
					ht[ODOMETERREADING] = ODOMETERREADING;
					ht[COMPLETIONODOMETERREADING] = COMPLETIONODOMETERREADING;
					ht[NOTES] = NOTES;
				}
                return (string)ht[columnName];
            }

			/// <summary>
			/// Static, so one table serves every caller; it stays null until the first
			/// ToPropertyName call.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string SERVICEID = "SERVICEID";
			public const string SERVICEITEM_ID = "SERVICEITEM_ID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string COMPLETIONDATE = "COMPLETIONDATE";
			public const string ODOMETERREADING = "ODOMETERREADING";
			public const string COMPLETIONODOMETERREADING = "COMPLETIONODOMETERREADING";
			public const string NOTES = "NOTES";

			/// <summary>
			/// Maps a property name to its column. For example, ToColumnName("NOTES") returns
			/// ColumnNames.NOTES, which is "NOTES", while "s_NOTES" is not a key and gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[SERVICEID] = ColumnNames.SERVICEID;
					ht[SERVICEITEM_ID] = ColumnNames.SERVICEITEM_ID;
					ht[VEHICLE_ID] = ColumnNames.VEHICLE_ID;
					ht[COMPLETIONDATE] = ColumnNames.COMPLETIONDATE;
					ht[ODOMETERREADING] = ColumnNames.ODOMETERREADING;
					ht[COMPLETIONODOMETERREADING] = ColumnNames.COMPLETIONODOMETERREADING;
					ht[NOTES] = ColumnNames.NOTES;
				}
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// Separate from the ColumnNames table, although both hold the same seven pairs.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string twins below, each the property name with an s_ prefix; neither
		/// lookup table contains them.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string SERVICEID = "s_SERVICEID";
			public const string SERVICEITEM_ID = "s_SERVICEITEM_ID";
			public const string VEHICLE_ID = "s_VEHICLE_ID";
			public const string COMPLETIONDATE = "s_COMPLETIONDATE";
			public const string ODOMETERREADING = "s_ODOMETERREADING";
			public const string COMPLETIONODOMETERREADING = "s_COMPLETIONODOMETERREADING";
			public const string NOTES = "s_NOTES";
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Reads and writes the SERVICEID column of the current row through the base typed
		/// accessors; each column below follows the same pattern with its own type.
		/// </summary>
		public virtual int SERVICEID
		{
			get
			{
				return base.Getint(ColumnNames.SERVICEID);
			}
			
			set
			{
				base.Setint(ColumnNames.SERVICEID, value);
			}
		}
		
		public virtual string s_SERVICEID
		{
			get
			{
				// A NULL column reads as an empty string instead of going through the
				// int-to-string conversion.
				return IsColumnNull(ColumnNames.SERVICEID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICEID);
			}
			
			set
			{
				// Only the exact empty string clears the column to NULL. Any other text is
				// converted by SetintAsString and stored through the virtual SERVICEID setter, so
				// an override of that setter in a derived class also runs.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICEID);
				else
					this.SERVICEID = base.SetintAsString(ColumnNames.SERVICEID, value);
			}
		}
		
		public virtual int SERVICEITEM_ID
		{
			get
			{
				return base.Getint(ColumnNames.SERVICEITEM_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.SERVICEITEM_ID, value);
			}
		}
		
		public virtual string s_SERVICEITEM_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.SERVICEITEM_ID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICEITEM_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICEITEM_ID);
				else
					this.SERVICEITEM_ID = base.SetintAsString(ColumnNames.SERVICEITEM_ID, value);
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
		
		public virtual string s_VEHICLE_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.VEHICLE_ID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLE_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLE_ID);
				else
					this.VEHICLE_ID = base.SetintAsString(ColumnNames.VEHICLE_ID, value);
			}
		}
		
		/// <summary>
		/// A DateTime property, matching the FbDbType.Date parameter used for this column in
		/// commands.
		/// </summary>
		public virtual DateTime COMPLETIONDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.COMPLETIONDATE);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.COMPLETIONDATE, value);
			}
		}
		
		public virtual string s_COMPLETIONDATE
		{
			get
			{
				return IsColumnNull(ColumnNames.COMPLETIONDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.COMPLETIONDATE);
			}
			
			set
			{
				// As with the other s_ setters, an empty string stores NULL, and other text goes
				// through SetDateTimeAsString before the typed setter.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COMPLETIONDATE);
				else
					this.COMPLETIONDATE = base.SetDateTimeAsString(ColumnNames.COMPLETIONDATE, value);
			}
		}
		
		/// <summary>
		/// A float property, matching the FbDbType.Float parameter; COMPLETIONODOMETERREADING below
		/// has the same type.
		/// </summary>
		public virtual float ODOMETERREADING
		{
			get
			{
				return base.Getfloat(ColumnNames.ODOMETERREADING);
			}
			
			set
			{
				base.Setfloat(ColumnNames.ODOMETERREADING, value);
			}
		}
		
		public virtual string s_ODOMETERREADING
		{
			get
			{
				return IsColumnNull(ColumnNames.ODOMETERREADING) ? string.Empty : base.GetfloatAsString(ColumnNames.ODOMETERREADING);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERREADING);
				else
					this.ODOMETERREADING = base.SetfloatAsString(ColumnNames.ODOMETERREADING, value);
			}
		}
		
		public virtual float COMPLETIONODOMETERREADING
		{
			get
			{
				return base.Getfloat(ColumnNames.COMPLETIONODOMETERREADING);
			}
			
			set
			{
				base.Setfloat(ColumnNames.COMPLETIONODOMETERREADING, value);
			}
		}
		
		public virtual string s_COMPLETIONODOMETERREADING
		{
			get
			{
				return IsColumnNull(ColumnNames.COMPLETIONODOMETERREADING) ? string.Empty : base.GetfloatAsString(ColumnNames.COMPLETIONODOMETERREADING);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COMPLETIONODOMETERREADING);
				else
					this.COMPLETIONODOMETERREADING = base.SetfloatAsString(ColumnNames.COMPLETIONODOMETERREADING, value);
			}
		}
		
		/// <summary>
		/// NOTES is already a string, so its s_ twin differs only in reading NULL as an empty
		/// string and storing an empty string as NULL.
		/// </summary>
		public virtual string NOTES
		{
			get
			{
				return base.Getstring(ColumnNames.NOTES);
			}
			
			set
			{
				base.Setstring(ColumnNames.NOTES, value);
			}
		}
		
		public virtual string s_NOTES
		{
			get
			{
				return IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NOTES);
				else
					this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
			}
		}
		
		#endregion
		
		#region Where Clause
		public WhereClause Where
		{
			get
			{
				// One WhereClause per entity until FlushData clears the field, so conditions set
				// through it accumulate on the same clause.
				if(this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);
				}
		
				return this._whereClause;
			}
		}
		#endregion

		#region Aggregate Clause
		public AggregateClause Aggregate
		{
			get
			{	
				// Built lazily like Where, and likewise dropped by FlushData.
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new AggregateClause(this);
				}
		
				return this._aggregateClause;
			}
		}
		#endregion		
		
		#region IDbCommand

		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The seven ? placeholders line up with the seven parameters that CreateParameters
			// adds, in the same order, so adding or reordering a column means changing both.
			cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICE (?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			FbParameter p;
			
			// The string indexer depends on the @SERVICEID name set in Parameters. SERVICEID is
			// the only InputOutput parameter, so a value that PI_SERVICE returns for it can flow
			// back to the bound SERVICEID column.
			p = cmd.Parameters["@SERVICEID"];
			p.Direction = ParameterDirection.InputOutput;

			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICE (?,?,?,?,?,?,?)";
			// Unlike the insert, every parameter stays input only, and SERVICEID goes in with the
			// row's current value.
			CreateParameters(cmd);
			return cmd;			
		}	
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the key is sent, matching the single placeholder, so the delete needs none of
			// the other columns.
			cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICE (?)";
			FbParameter p;
			p = cmd.Parameters.Add(_SERVICE.Parameters.SERVICEID);
			p.SourceColumn = ColumnNames.SERVICEID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}


		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to the row's Current values.
		/// It returns the same command it was given, which both callers ignore.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_SERVICE.Parameters.SERVICEID);
			p.SourceColumn = ColumnNames.SERVICEID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICE.Parameters.SERVICEITEM_ID);
			p.SourceColumn = ColumnNames.SERVICEITEM_ID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICE.Parameters.VEHICLE_ID);
			p.SourceColumn = ColumnNames.VEHICLE_ID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICE.Parameters.COMPLETIONDATE);
			p.SourceColumn = ColumnNames.COMPLETIONDATE;
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_SERVICE.Parameters.ODOMETERREADING);
			p.SourceColumn = ColumnNames.ODOMETERREADING;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICE.Parameters.COMPLETIONODOMETERREADING);
			p.SourceColumn = ColumnNames.COMPLETIONODOMETERREADING;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICE.Parameters.NOTES);
			p.SourceColumn = ColumnNames.NOTES;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		#endregion
	
		#region Where Clause
		/// <summary>
		/// Holds one cached WhereParameter per column for the owning entity; only the entity's
		/// Query is used.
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
					// One TearOffWhereParameter per clause, created on first use.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Each property read creates a new WhereParameter and adds it to the entity's Query.
			/// For example, reading TearOff.VEHICLE_ID twice yields two separate conditions on that
			/// column, such as a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter SERVICEID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICE.ColumnNames.SERVICEID, _SERVICE.Parameters.SERVICEID);
						// Registration happens inside the getter, so merely reading the property
						// changes the query.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter SERVICEITEM_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICE.ColumnNames.SERVICEITEM_ID, _SERVICE.Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VEHICLE_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICE.ColumnNames.VEHICLE_ID, _SERVICE.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter COMPLETIONDATE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICE.ColumnNames.COMPLETIONDATE, _SERVICE.Parameters.COMPLETIONDATE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ODOMETERREADING
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICE.ColumnNames.ODOMETERREADING, _SERVICE.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter COMPLETIONODOMETERREADING
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICE.ColumnNames.COMPLETIONODOMETERREADING, _SERVICE.Parameters.COMPLETIONODOMETERREADING);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICE.ColumnNames.NOTES, _SERVICE.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// Reached back through to get the entity's Query; set once by the constructor.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			#region WhereParameter Properties
			
			public WhereParameter SERVICEID
			{
				get
				{
					// The first read takes one parameter from TearOff and caches it, so later
					// reads return and configure that same condition instead of adding another.
					// The other six column properties below work the same way.
					if(_SERVICEID_W == null)
					{
						_SERVICEID_W = TearOff.SERVICEID;
					}
					
					return _SERVICEID_W;
				}
			}
			
			public WhereParameter SERVICEITEM_ID
			{
				get
				{
					if(_SERVICEITEM_ID_W == null)
					{
						_SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}
					
					return _SERVICEITEM_ID_W;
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
			
			public WhereParameter COMPLETIONDATE
			{
				get
				{
					if(_COMPLETIONDATE_W == null)
					{
						_COMPLETIONDATE_W = TearOff.COMPLETIONDATE;
					}
					
					return _COMPLETIONDATE_W;
				}
			}
			
			public WhereParameter ODOMETERREADING
			{
				get
				{
					if(_ODOMETERREADING_W == null)
					{
						_ODOMETERREADING_W = TearOff.ODOMETERREADING;
					}
					
					return _ODOMETERREADING_W;
				}
			}
			
			public WhereParameter COMPLETIONODOMETERREADING
			{
				get
				{
					if(_COMPLETIONODOMETERREADING_W == null)
					{
						_COMPLETIONODOMETERREADING_W = TearOff.COMPLETIONODOMETERREADING;
					}
					
					return _COMPLETIONODOMETERREADING_W;
				}
			}
			
			public WhereParameter NOTES
			{
				get
				{
					if(_NOTES_W == null)
					{
						_NOTES_W = TearOff.NOTES;
					}
					
					return _NOTES_W;
				}
			}
			#endregion
			
			/// <summary>
			/// The caches are nulled together with the Query flush, so the next property read goes
			/// back through TearOff and registers a new parameter rather than returning one created
			/// before the flush.
			/// </summary>
			public void WhereClauseReset()
			{
				_SERVICEID_W = null;
				_SERVICEITEM_ID_W = null;
				_VEHICLE_ID_W = null;
				_COMPLETIONDATE_W = null;
				_ODOMETERREADING_W = null;
				_COMPLETIONODOMETERREADING_W = null;
				_NOTES_W = null;
				this._entity.Query.FlushWhereParameters();
			}
	
			private BusinessEntity _entity;
			/// <summary>
			/// One cache slot per column; null means that column has no cached condition yet.
			/// </summary>
			private WhereParameter _SERVICEID_W = null;
			private WhereParameter _SERVICEITEM_ID_W = null;
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _COMPLETIONDATE_W = null;
			private WhereParameter _ODOMETERREADING_W = null;
			private WhereParameter _COMPLETIONODOMETERREADING_W = null;
			private WhereParameter _NOTES_W = null;

			/// <summary>
			/// Created lazily by the TearOff property and not cleared by WhereClauseReset, since it
			/// holds no per-query state of its own.
			/// </summary>
			private TearOffWhereParameter _tearOff = null;
		}
	
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregate parameters, with the same lazy TearOff, per-column
		/// caching and reset, but it registers through AddAggregateParameter.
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
					// Only one tear-off object per aggregate clause, created on first use.
					if(_tearOff == null)
					{
						_tearOff = new TearOffAggregateParameter(this);
					}

					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			/// <summary>
			/// Each read creates a new AggregateParameter and adds it to the Query, so reading the
			/// same column twice here gives two separate aggregate entries over that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter SERVICEID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICE.ColumnNames.SERVICEID, _SERVICE.Parameters.SERVICEID);
						// As in the where tear-off, reading the property is what adds the
						// parameter to the query.
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter SERVICEITEM_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICE.ColumnNames.SERVICEITEM_ID, _SERVICE.Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter VEHICLE_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICE.ColumnNames.VEHICLE_ID, _SERVICE.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter COMPLETIONDATE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICE.ColumnNames.COMPLETIONDATE, _SERVICE.Parameters.COMPLETIONDATE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter ODOMETERREADING
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICE.ColumnNames.ODOMETERREADING, _SERVICE.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter COMPLETIONODOMETERREADING
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICE.ColumnNames.COMPLETIONODOMETERREADING, _SERVICE.Parameters.COMPLETIONODOMETERREADING);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICE.ColumnNames.NOTES, _SERVICE.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				private AggregateClause _clause;
			}
			#endregion

			#region AggregateParameter Properties
			
            public AggregateParameter SERVICEID
            {
                get
                {
					// Cached after the first read, so repeated access configures one aggregate
					// entry rather than adding more; the other columns behave the same.
					if(_SERVICEID_W == null)
					{
						_SERVICEID_W = TearOff.SERVICEID;
					}
					
					return _SERVICEID_W;
				}
			}
			
            public AggregateParameter SERVICEITEM_ID
            {
                get
                {
					if(_SERVICEITEM_ID_W == null)
					{
						_SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}
					
					return _SERVICEITEM_ID_W;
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
			
            public AggregateParameter COMPLETIONDATE
            {
                get
                {
					if(_COMPLETIONDATE_W == null)
					{
						_COMPLETIONDATE_W = TearOff.COMPLETIONDATE;
					}
					
					return _COMPLETIONDATE_W;
				}
			}
			
            public AggregateParameter ODOMETERREADING
            {
                get
                {
					if(_ODOMETERREADING_W == null)
					{
						_ODOMETERREADING_W = TearOff.ODOMETERREADING;
					}
					
					return _ODOMETERREADING_W;
				}
			}
			
            public AggregateParameter COMPLETIONODOMETERREADING
            {
                get
                {
					if(_COMPLETIONODOMETERREADING_W == null)
					{
						_COMPLETIONODOMETERREADING_W = TearOff.COMPLETIONODOMETERREADING;
					}
					
					return _COMPLETIONODOMETERREADING_W;
				}
			}
			
            public AggregateParameter NOTES
            {
                get
                {
					if(_NOTES_W == null)
					{
						_NOTES_W = TearOff.NOTES;
					}
					
					return _NOTES_W;
				}
			}
			#endregion
			
			/// <summary>
			/// As with WhereClauseReset, the caches are cleared together with the Query flush, so
			/// later reads register new parameters instead of reusing ones created before the
			/// flush.
			/// </summary>
			public void AggregateClauseReset()
			{
                this._SERVICEID_W = null;
                this._SERVICEITEM_ID_W = null;
                this._VEHICLE_ID_W = null;
                this._COMPLETIONDATE_W = null;
                this._ODOMETERREADING_W = null;
                this._COMPLETIONODOMETERREADING_W = null;
                this._NOTES_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
	
			private BusinessEntity _entity;
			/// <summary>
			/// Cache slots for aggregate parameters, one per column; null means that column has
			/// none yet.
			/// </summary>
			private AggregateParameter _SERVICEID_W = null;
			private AggregateParameter _SERVICEITEM_ID_W = null;
			private AggregateParameter _VEHICLE_ID_W = null;
			private AggregateParameter _COMPLETIONDATE_W = null;
			private AggregateParameter _ODOMETERREADING_W = null;
			private AggregateParameter _COMPLETIONODOMETERREADING_W = null;
			private AggregateParameter _NOTES_W = null;

			/// <summary>
			/// Created lazily by TearOff and left in place by AggregateClauseReset.
			/// </summary>
			private TearOffAggregateParameter _tearOff = null;
		}

		#endregion
		
	}
}
