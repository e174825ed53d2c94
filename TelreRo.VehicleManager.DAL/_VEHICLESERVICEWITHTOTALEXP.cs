/*
 * Maps the VEHICLESERVICEWITHTOTALEXP source onto a dOOdads entity for Firebird, exposing its
 * twelve columns in three forms: typed properties, string properties and query-building helpers.
 * The typed properties read and write the entity's current row through the base Get/Set methods,
 * keyed by the ColumnNames constants. The s_ properties wrap them so that an empty string stands
 * for a database null in both directions. Filters and aggregates are built by reading properties
 * on Where and Aggregate; each read creates a WhereParameter or AggregateParameter from a
 * ColumnNames key and a fresh FbParameter, then registers it on the shared base Query, which
 * LoadAll runs. FlushData drops both clause objects so their next use starts over, and no insert,
 * update or delete command is supplied.
 */
using System;
using System.Data;
using System.Collections;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so it is only used through a derived class; the members here give that class its
	/// column mapping, value access and query helpers.
	/// </summary>
	public abstract class _VEHICLESERVICEWITHTOTALEXP : FirebirdSqlEntity
	{
		public _VEHICLESERVICEWITHTOTALEXP()
		{
			// Queries and column mapping both point at the same database object name; LoadAll
			// depends on QuerySource being set here before any load runs.
			this.QuerySource = "VEHICLESERVICEWITHTOTALEXP";
			this.MappingName = "VEHICLESERVICEWITHTOTALEXP";
		}
		
		/// <summary>
		/// Runs the base Query against QuerySource and returns its result flag. Where or aggregate
		/// parameters already registered on the Query are not cleared by this method.
		/// </summary>
		public bool LoadAll()
        {
            return base.Query.Load();
        }
		
		/// <summary>
		/// Clears the cached clause objects before the base flush. The next access to Where or
		/// Aggregate then builds a new clause bound to this entity, instead of handing back one
		/// whose cached parameters came from before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;		
			base.FlushData();
		}
		
		#region Parameters Class
		
		/// <summary>
		/// Factory for the Firebird parameter paired with each column. Each getter builds a new
		/// FbParameter on every call, so no parameter object is shared between two where or
		/// aggregate entries. Fixed-width types pass a size of 0, and VarChar types pass their
		/// declared length.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter SERVICEID
			{
				get
				{
					return new FbParameter("@SERVICEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter COMPLETION_DATE
			{
				get
				{
					return new FbParameter("@COMPLETION_DATE", FbDbType.Date, 0);
				}
			}
			
			/// <summary>
			/// Declared as Float to match the float ODOMETER_READING property, while TOTAL_EXPENSE
			/// below uses Double to match its double property.
			/// </summary>
			public static FbParameter ODOMETER_READING
			{
				get
				{
					return new FbParameter("@ODOMETER_READING", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter MODEL_YEAR
			{
				get
				{
					return new FbParameter("@MODEL_YEAR", FbDbType.Integer, 0);
				}
			}
			
			/// <summary>
			/// VarChar parameters carry the column width as their size; MODEL, MAKE, VIN,
			/// VEHICLE_NUMBER and TYPE all use 25.
			/// </summary>
			public static FbParameter MODEL
			{
				get
				{
					return new FbParameter("@MODEL", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter MAKE
			{
				get
				{
					return new FbParameter("@MAKE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter VIN
			{
				get
				{
					return new FbParameter("@VIN", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter VEHICLE_NUMBER
			{
				get
				{
					return new FbParameter("@VEHICLE_NUMBER", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter TYPE
			{
				get
				{
					return new FbParameter("@TYPE", FbDbType.VarChar, 25);
				}
			}
			
			/// <summary>
			/// SERVICE_DESCRIPTION is wider at 100, and SERVICE_NOTES further down uses 4096.
			/// </summary>
			public static FbParameter SERVICE_DESCRIPTION
			{
				get
				{
					return new FbParameter("@SERVICE_DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter TOTAL_EXPENSE
			{
				get
				{
					return new FbParameter("@TOTAL_EXPENSE", FbDbType.Double, 0);
				}
			}
			
			public static FbParameter SERVICE_NOTES
			{
				get
				{
					return new FbParameter("@SERVICE_NOTES", FbDbType.VarChar, 4096);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Column names as used in the data source; the typed and string properties use these as
		/// keys into the entity's row.
		/// </summary>
		public class ColumnNames
		{ 
			public const string SERVICEID = "SERVICEID";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MODEL = "MODEL";
			public const string MAKE = "MAKE";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string TYPE = "TYPE";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string TOTAL_EXPENSE = "TOTAL_EXPENSE";
			public const string SERVICE_NOTES = "SERVICE_NOTES";

		
			/// <summary>
			/// Translates a column name to its property name. The two sets of names are identical
			/// here, so the table maps each name to itself: ToPropertyName("VIN") returns "VIN". An
			/// unknown or differently cased name returns null, because the default Hashtable
			/// compares keys case-sensitively and its indexer yields null for a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call and reused by every later call.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICEID] = SERVICEID;
					ht[COMPLETION_DATE] = COMPLETION_DATE;
					ht[ODOMETER_READING] = ODOMETER_READING;
					ht[MODEL_YEAR] = MODEL_YEAR;
					ht[MODEL] = MODEL;
					ht[MAKE] = MAKE;
					ht[VIN] = VIN;
					ht[VEHICLE_NUMBER] = VEHICLE_NUMBER;
					ht[TYPE] = TYPE;
					ht[SERVICE_DESCRIPTION] = SERVICE_DESCRIPTION;
					ht[TOTAL_EXPENSE] = TOTAL_EXPENSE;
					ht[SERVICE_NOTES] = SERVICE_NOTES;
				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so it is shared across all instances; it stays null until ToPropertyName
			/// first runs.
			/// </summary>
			static private Hashtable ht = null; 			 
		}
		#endregion	
		
		#region PropertyNames
		
		/// <summary>
		/// Property names for the typed properties; ToColumnName is the reverse lookup of
		/// ColumnNames.ToPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			public const string SERVICEID = "SERVICEID";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MODEL = "MODEL";
			public const string MAKE = "MAKE";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string TYPE = "TYPE";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string TOTAL_EXPENSE = "TOTAL_EXPENSE";
			public const string SERVICE_NOTES = "SERVICE_NOTES";

		
			/// <summary>
			/// Uses the same identity lookup as ToPropertyName but keeps its own static table. A
			/// property name maps to the equal column name, and an unknown name yields null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICEID] = SERVICEID;
					ht[COMPLETION_DATE] = COMPLETION_DATE;
					ht[ODOMETER_READING] = ODOMETER_READING;
					ht[MODEL_YEAR] = MODEL_YEAR;
					ht[MODEL] = MODEL;
					ht[MAKE] = MAKE;
					ht[VIN] = VIN;
					ht[VEHICLE_NUMBER] = VEHICLE_NUMBER;
					ht[TYPE] = TYPE;
					ht[SERVICE_DESCRIPTION] = SERVICE_DESCRIPTION;
					ht[TOTAL_EXPENSE] = TOTAL_EXPENSE;
					ht[SERVICE_NOTES] = SERVICE_NOTES;
				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 			 
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, formed by putting s_ before each property name, for
		/// example "s_TOTAL_EXPENSE".
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string SERVICEID = "s_SERVICEID";
			public const string COMPLETION_DATE = "s_COMPLETION_DATE";
			public const string ODOMETER_READING = "s_ODOMETER_READING";
			public const string MODEL_YEAR = "s_MODEL_YEAR";
			public const string MODEL = "s_MODEL";
			public const string MAKE = "s_MAKE";
			public const string VIN = "s_VIN";
			public const string VEHICLE_NUMBER = "s_VEHICLE_NUMBER";
			public const string TYPE = "s_TYPE";
			public const string SERVICE_DESCRIPTION = "s_SERVICE_DESCRIPTION";
			public const string TOTAL_EXPENSE = "s_TOTAL_EXPENSE";
			public const string SERVICE_NOTES = "s_SERVICE_NOTES";

		}
		#endregion

		#region Properties

		/// <summary>
		/// Typed properties read and write the current row by column name through the base
		/// accessors. How a null column reads back is left to the base Get methods, which is why
		/// the s_ properties check IsColumnNull first.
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
		
		/// <summary>
		/// Read and written through the DateTime accessors, while its filter parameter is declared
		/// as FbDbType.Date.
		/// </summary>
		public virtual DateTime COMPLETION_DATE 
		{
			get
			{
				return base.GetDateTime(ColumnNames.COMPLETION_DATE);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.COMPLETION_DATE, value);
			}
		}
		
		public virtual float ODOMETER_READING 
		{
			get
			{
				return base.Getfloat(ColumnNames.ODOMETER_READING);
			}
			
			set
			{
				base.Setfloat(ColumnNames.ODOMETER_READING, value);
			}
		}
		
		public virtual int MODEL_YEAR 
		{
			get
			{
				return base.Getint(ColumnNames.MODEL_YEAR);
			}
			
			set
			{
				base.Setint(ColumnNames.MODEL_YEAR, value);
			}
		}
		
		public virtual string MODEL 
		{
			get
			{
				return base.Getstring(ColumnNames.MODEL);
			}
			
			set
			{
				base.Setstring(ColumnNames.MODEL, value);
			}
		}
		
		public virtual string MAKE 
		{
			get
			{
				return base.Getstring(ColumnNames.MAKE);
			}
			
			set
			{
				base.Setstring(ColumnNames.MAKE, value);
			}
		}
		
		public virtual string VIN 
		{
			get
			{
				return base.Getstring(ColumnNames.VIN);
			}
			
			set
			{
				base.Setstring(ColumnNames.VIN, value);
			}
		}
		
		public virtual string VEHICLE_NUMBER 
		{
			get
			{
				return base.Getstring(ColumnNames.VEHICLE_NUMBER);
			}
			
			set
			{
				base.Setstring(ColumnNames.VEHICLE_NUMBER, value);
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
		
		public virtual string SERVICE_DESCRIPTION 
		{
			get
			{
				return base.Getstring(ColumnNames.SERVICE_DESCRIPTION);
			}
			
			set
			{
				base.Setstring(ColumnNames.SERVICE_DESCRIPTION, value);
			}
		}
		
		public virtual double TOTAL_EXPENSE 
		{
			get
			{
				return base.Getdouble(ColumnNames.TOTAL_EXPENSE);
			}
			
			set
			{
				base.Setdouble(ColumnNames.TOTAL_EXPENSE, value);
			}
		}
		
		public virtual string SERVICE_NOTES 
		{
			get
			{
				return base.Getstring(ColumnNames.SERVICE_NOTES);
			}
			
			set
			{
				base.Setstring(ColumnNames.SERVICE_NOTES, value);
			}
		}
		
		#endregion

		#region String Properties

			
		/// <summary>
		/// String wrappers around the typed properties, suited to text input, in which an empty
		/// string stands for a database null.
		/// </summary>
		public virtual string s_SERVICEID
		{
			get
			{
				// Checks for null first, so a null SERVICEID reads as an empty string instead of
				// going through the int accessor.
				return this.IsColumnNull(ColumnNames.SERVICEID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICEID);
			}
			
			set
			{
				// Only the exact empty string clears the column. A null reference fails this
				// comparison and is passed to SetintAsString like any other text. For non-empty
				// text, the int that SetintAsString returns is stored through the SERVICEID
				// property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICEID);
				else
					this.SERVICEID = base.SetintAsString(ColumnNames.SERVICEID, value);
			}
		}
			
		/// <summary>
		/// Follows the same pattern for the date. The text comes from GetDateTimeAsString and goes
		/// back through SetDateTimeAsString, so any format rules live in the base class.
		/// </summary>
		public virtual string s_COMPLETION_DATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.COMPLETION_DATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.COMPLETION_DATE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COMPLETION_DATE);
				else
					this.COMPLETION_DATE = base.SetDateTimeAsString(ColumnNames.COMPLETION_DATE, value);
			}
		}
			
		public virtual string s_ODOMETER_READING
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ODOMETER_READING) ? string.Empty : base.GetfloatAsString(ColumnNames.ODOMETER_READING);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETER_READING);
				else
					this.ODOMETER_READING = base.SetfloatAsString(ColumnNames.ODOMETER_READING, value);
			}
		}
			
		public virtual string s_MODEL_YEAR
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MODEL_YEAR) ? string.Empty : base.GetintAsString(ColumnNames.MODEL_YEAR);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL_YEAR);
				else
					this.MODEL_YEAR = base.SetintAsString(ColumnNames.MODEL_YEAR, value);
			}
		}
			
		public virtual string s_MODEL
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MODEL) ? string.Empty : base.GetstringAsString(ColumnNames.MODEL);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL);
				else
					this.MODEL = base.SetstringAsString(ColumnNames.MODEL, value);
			}
		}
			
		public virtual string s_MAKE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MAKE) ? string.Empty : base.GetstringAsString(ColumnNames.MAKE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MAKE);
				else
					this.MAKE = base.SetstringAsString(ColumnNames.MAKE, value);
			}
		}
			
		public virtual string s_VIN
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VIN) ? string.Empty : base.GetstringAsString(ColumnNames.VIN);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VIN);
				else
					this.VIN = base.SetstringAsString(ColumnNames.VIN, value);
			}
		}
			
		public virtual string s_VEHICLE_NUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLE_NUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLE_NUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLE_NUMBER);
				else
					this.VEHICLE_NUMBER = base.SetstringAsString(ColumnNames.VEHICLE_NUMBER, value);
			}
		}
			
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
			
		public virtual string s_SERVICE_DESCRIPTION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SERVICE_DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.SERVICE_DESCRIPTION);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICE_DESCRIPTION);
				else
					this.SERVICE_DESCRIPTION = base.SetstringAsString(ColumnNames.SERVICE_DESCRIPTION, value);
			}
		}
			
		/// <summary>
		/// Setting an empty string stores null rather than 0, so a later read of s_TOTAL_EXPENSE
		/// returns an empty string again.
		/// </summary>
		public virtual string s_TOTAL_EXPENSE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TOTAL_EXPENSE) ? string.Empty : base.GetdoubleAsString(ColumnNames.TOTAL_EXPENSE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TOTAL_EXPENSE);
				else
					this.TOTAL_EXPENSE = base.SetdoubleAsString(ColumnNames.TOTAL_EXPENSE, value);
			}
		}
			
		public virtual string s_SERVICE_NOTES
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SERVICE_NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.SERVICE_NOTES);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICE_NOTES);
				else
					this.SERVICE_NOTES = base.SetstringAsString(ColumnNames.SERVICE_NOTES, value);
			}
		}
		

		#endregion	
		
		#region Where Clause
		/// <summary>
		/// Holds the filter conditions for one entity, with two ways to add them. The cached
		/// properties on this class add a column's condition once and return the same
		/// WhereParameter afterwards. TearOff adds a new condition on every access, so two
		/// conditions on one column need TearOff.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so that every condition can be added to its Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first access and then reused; it holds only a back reference to this
			/// clause.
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
			/// Builds conditions without caching. Each getter makes a new WhereParameter and adds
			/// it to the entity's Query at once, so merely reading a property changes the query:
			/// reading TearOff.MAKE twice registers two MAKE conditions.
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
						// Pairs the column name with a fresh typed FbParameter taken from
						// Parameters.
						WhereParameter where = new WhereParameter(ColumnNames.SERVICEID, Parameters.SERVICEID);
						// Registration happens inside the getter, before the caller sets anything
						// on the returned object.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter COMPLETION_DATE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.COMPLETION_DATE, Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ODOMETER_READING
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ODOMETER_READING, Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter MODEL_YEAR
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MODEL_YEAR, Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MODEL, Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MAKE, Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.VIN, Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter VEHICLE_NUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.VEHICLE_NUMBER, Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter TYPE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TYPE, Parameters.TYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter SERVICE_DESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.SERVICE_DESCRIPTION, Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter TOTAL_EXPENSE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TOTAL_EXPENSE, Parameters.TOTAL_EXPENSE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter SERVICE_NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.SERVICE_NOTES, Parameters.SERVICE_NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Back reference used to reach the owning entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers a condition through TearOff and stores it. Later reads
			/// return that same object without adding another, so setting values on Where.SERVICEID
			/// twice works on one condition.
			/// </summary>
			public WhereParameter SERVICEID
			{
				get
				{
					if(_SERVICEID_W == null)
					{
						_SERVICEID_W = TearOff.SERVICEID;
					}

					return _SERVICEID_W;
				}
			}
		
			public WhereParameter COMPLETION_DATE
			{
				get
				{
					if(_COMPLETION_DATE_W == null)
					{
						_COMPLETION_DATE_W = TearOff.COMPLETION_DATE;
					}

					return _COMPLETION_DATE_W;
				}
			}
		
			public WhereParameter ODOMETER_READING
			{
				get
				{
					if(_ODOMETER_READING_W == null)
					{
						_ODOMETER_READING_W = TearOff.ODOMETER_READING;
					}

					return _ODOMETER_READING_W;
				}
			}
		
			public WhereParameter MODEL_YEAR
			{
				get
				{
					if(_MODEL_YEAR_W == null)
					{
						_MODEL_YEAR_W = TearOff.MODEL_YEAR;
					}

					return _MODEL_YEAR_W;
				}
			}
		
			public WhereParameter MODEL
			{
				get
				{
					if(_MODEL_W == null)
					{
						_MODEL_W = TearOff.MODEL;
					}

					return _MODEL_W;
				}
			}
		
			public WhereParameter MAKE
			{
				get
				{
					if(_MAKE_W == null)
					{
						_MAKE_W = TearOff.MAKE;
					}

					return _MAKE_W;
				}
			}
		
			public WhereParameter VIN
			{
				get
				{
					if(_VIN_W == null)
					{
						_VIN_W = TearOff.VIN;
					}

					return _VIN_W;
				}
			}
		
			public WhereParameter VEHICLE_NUMBER
			{
				get
				{
					if(_VEHICLE_NUMBER_W == null)
					{
						_VEHICLE_NUMBER_W = TearOff.VEHICLE_NUMBER;
					}

					return _VEHICLE_NUMBER_W;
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
		
			public WhereParameter SERVICE_DESCRIPTION
			{
				get
				{
					if(_SERVICE_DESCRIPTION_W == null)
					{
						_SERVICE_DESCRIPTION_W = TearOff.SERVICE_DESCRIPTION;
					}

					return _SERVICE_DESCRIPTION_W;
				}
			}
		
			public WhereParameter TOTAL_EXPENSE
			{
				get
				{
					if(_TOTAL_EXPENSE_W == null)
					{
						_TOTAL_EXPENSE_W = TearOff.TOTAL_EXPENSE;
					}

					return _TOTAL_EXPENSE_W;
				}
			}
		
			public WhereParameter SERVICE_NOTES
			{
				get
				{
					if(_SERVICE_NOTES_W == null)
					{
						_SERVICE_NOTES_W = TearOff.SERVICE_NOTES;
					}

					return _SERVICE_NOTES_W;
				}
			}
		
			/// <summary>
			/// Forgets every cached condition, then clears the Query's where parameters. Both steps
			/// are needed. Clearing only the cache would leave the old conditions in the Query.
			/// Flushing only the Query would leave the cached properties returning the old objects
			/// without registering them again, because their slots are no longer null.
			/// </summary>
			public void WhereClauseReset()
			{
				_SERVICEID_W = null;
					_COMPLETION_DATE_W = null;
					_ODOMETER_READING_W = null;
					_MODEL_YEAR_W = null;
					_MODEL_W = null;
					_MAKE_W = null;
					_VIN_W = null;
					_VEHICLE_NUMBER_W = null;
					_TYPE_W = null;
					_SERVICE_DESCRIPTION_W = null;
					_TOTAL_EXPENSE_W = null;
					_SERVICE_NOTES_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Entity whose Query receives every condition; it is fixed at construction.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// One cache slot per column. Each slot is null until that column's cached property is
			/// first read, and again after WhereClauseReset.
			/// </summary>
			private WhereParameter _SERVICEID_W = null;
			private WhereParameter _COMPLETION_DATE_W = null;
			private WhereParameter _ODOMETER_READING_W = null;
			private WhereParameter _MODEL_YEAR_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _VEHICLE_NUMBER_W = null;
			private WhereParameter _TYPE_W = null;
			private WhereParameter _SERVICE_DESCRIPTION_W = null;
			private WhereParameter _TOTAL_EXPENSE_W = null;
			private WhereParameter _SERVICE_NOTES_W = null;

			/// <summary>
			/// Created lazily by TearOff.
			/// </summary>
			private TearOffWhereParameter _tearOff;

		}

		/// <summary>
		/// Created on first access and kept until FlushData clears it, so conditions cached on it
		/// persist across reads of Where.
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
		/// Mirror of WhereClause for aggregates. The cached properties register one
		/// AggregateParameter per column, TearOff registers a new one on every read, and all of
		/// them reach the entity's Query through AddAggregateParameter.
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
			/// Each getter adds a new AggregateParameter to the Query simply by being read, so two
			/// reads of TearOff.TOTAL_EXPENSE produce two aggregate entries for that column.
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
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SERVICEID, Parameters.SERVICEID);
						// As with the where tear-off, the parameter is added during the read
						// itself, before the caller configures it.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter COMPLETION_DATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.COMPLETION_DATE, Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ODOMETER_READING
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ODOMETER_READING, Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter MODEL_YEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MODEL_YEAR, Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MODEL, Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MAKE, Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.VIN, Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter VEHICLE_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.VEHICLE_NUMBER, Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter TYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.TYPE, Parameters.TYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter SERVICE_DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SERVICE_DESCRIPTION, Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter TOTAL_EXPENSE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.TOTAL_EXPENSE, Parameters.TOTAL_EXPENSE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter SERVICE_NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SERVICE_NOTES, Parameters.SERVICE_NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers through TearOff and stores the result; later reads return
			/// the stored object without adding another entry.
			/// </summary>
			public AggregateParameter SERVICEID
			{
				get
				{
					if(_SERVICEID_W == null)
					{
						_SERVICEID_W = TearOff.SERVICEID;
					}

					return _SERVICEID_W;
				}
			}
		
			public AggregateParameter COMPLETION_DATE
			{
				get
				{
					if(_COMPLETION_DATE_W == null)
					{
						_COMPLETION_DATE_W = TearOff.COMPLETION_DATE;
					}

					return _COMPLETION_DATE_W;
				}
			}
		
			public AggregateParameter ODOMETER_READING
			{
				get
				{
					if(_ODOMETER_READING_W == null)
					{
						_ODOMETER_READING_W = TearOff.ODOMETER_READING;
					}

					return _ODOMETER_READING_W;
				}
			}
		
			public AggregateParameter MODEL_YEAR
			{
				get
				{
					if(_MODEL_YEAR_W == null)
					{
						_MODEL_YEAR_W = TearOff.MODEL_YEAR;
					}

					return _MODEL_YEAR_W;
				}
			}
		
			public AggregateParameter MODEL
			{
				get
				{
					if(_MODEL_W == null)
					{
						_MODEL_W = TearOff.MODEL;
					}

					return _MODEL_W;
				}
			}
		
			public AggregateParameter MAKE
			{
				get
				{
					if(_MAKE_W == null)
					{
						_MAKE_W = TearOff.MAKE;
					}

					return _MAKE_W;
				}
			}
		
			public AggregateParameter VIN
			{
				get
				{
					if(_VIN_W == null)
					{
						_VIN_W = TearOff.VIN;
					}

					return _VIN_W;
				}
			}
		
			public AggregateParameter VEHICLE_NUMBER
			{
				get
				{
					if(_VEHICLE_NUMBER_W == null)
					{
						_VEHICLE_NUMBER_W = TearOff.VEHICLE_NUMBER;
					}

					return _VEHICLE_NUMBER_W;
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
		
			public AggregateParameter SERVICE_DESCRIPTION
			{
				get
				{
					if(_SERVICE_DESCRIPTION_W == null)
					{
						_SERVICE_DESCRIPTION_W = TearOff.SERVICE_DESCRIPTION;
					}

					return _SERVICE_DESCRIPTION_W;
				}
			}
		
			public AggregateParameter TOTAL_EXPENSE
			{
				get
				{
					if(_TOTAL_EXPENSE_W == null)
					{
						_TOTAL_EXPENSE_W = TearOff.TOTAL_EXPENSE;
					}

					return _TOTAL_EXPENSE_W;
				}
			}
		
			public AggregateParameter SERVICE_NOTES
			{
				get
				{
					if(_SERVICE_NOTES_W == null)
					{
						_SERVICE_NOTES_W = TearOff.SERVICE_NOTES;
					}

					return _SERVICE_NOTES_W;
				}
			}
		
			/// <summary>
			/// Clears the aggregate caches and the Query's aggregate parameters together, for the
			/// same reason as WhereClauseReset. Where conditions are left as they are.
			/// </summary>
			public void AggregateClauseReset()
			{
				_SERVICEID_W = null;
					_COMPLETION_DATE_W = null;
					_ODOMETER_READING_W = null;
					_MODEL_YEAR_W = null;
					_MODEL_W = null;
					_MAKE_W = null;
					_VIN_W = null;
					_VEHICLE_NUMBER_W = null;
					_TYPE_W = null;
					_SERVICE_DESCRIPTION_W = null;
					_TOTAL_EXPENSE_W = null;
					_SERVICE_NOTES_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// Entity whose Query receives every aggregate entry; it is set once in the
			/// constructor.
			/// </summary>
			private BusinessEntity _entity;
			private AggregateParameter _SERVICEID_W = null;
			private AggregateParameter _COMPLETION_DATE_W = null;
			private AggregateParameter _ODOMETER_READING_W = null;
			private AggregateParameter _MODEL_YEAR_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _VEHICLE_NUMBER_W = null;
			private AggregateParameter _TYPE_W = null;
			private AggregateParameter _SERVICE_DESCRIPTION_W = null;
			private AggregateParameter _TOTAL_EXPENSE_W = null;
			private AggregateParameter _SERVICE_NOTES_W = null;

			private TearOffAggregateParameter _tearOff;

		}

		/// <summary>
		/// Created lazily like Where and discarded by FlushData.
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

		/// <summary>
		/// Returns no insert command, so this class supplies no command for writing rows; update
		/// and delete below do the same.
		/// </summary>
		protected override IDbCommand GetInsertCommand() 
		{ 
			return null; 
		}
		
		protected override IDbCommand GetUpdateCommand() 
		{ 
			return null; 
		}
		
		protected override IDbCommand GetDeleteCommand() 
		{ 
			return null; 
		}		
	}
}
