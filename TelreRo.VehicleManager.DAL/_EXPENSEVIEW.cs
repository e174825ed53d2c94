/*
 * Maps the rows of the EXPENSEVIEW database object onto a read-oriented dOOdads entity for
 * Firebird, with vehicle, service, expense and part columns. Each column gets a typed property and
 * a string property that turns an empty string into a database null. Filters and aggregates are
 * built through the lazily created Where and Aggregate objects. Each of their per-column members
 * constructs a parameter from the Parameters factory and registers it on the entity's Query, which
 * LoadAll then runs. FlushData drops both builders so the next query starts from new ones, and the
 * command overrides supply no insert, update or delete commands.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;

using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract base for the EXPENSEVIEW entity, so callers work with a derived class. All typed
	/// access goes through the base Get/Set helpers keyed by ColumnNames constants, which must
	/// match the column names the query returns.
	/// </summary>
	public abstract class _EXPENSEVIEW : FirebirdSqlEntity
	{
		#region Constructors
		/// <summary>
		/// Sets both the query source and the mapping name to the same EXPENSEVIEW name, so loading
		/// and column mapping refer to one database object; a rename of the view must change both
		/// strings.
		/// </summary>
		public _EXPENSEVIEW()
		{
			this.QuerySource = "EXPENSEVIEW";
			this.MappingName = "EXPENSEVIEW";
		}
		#endregion
		
		/// <summary>
		/// Runs the entity's Query with whatever Where and Aggregate parameters have been
		/// registered so far and returns the Load result; with none registered, no filter comes
		/// from this class.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
		
		#region FlushData
		/// <summary>
		/// Drops this class's two clause builders before the base flush, so the next access to
		/// Where or Aggregate builds new objects with empty per-column caches instead of handing
		/// back parameters from an earlier query.
		/// </summary>
		public override void FlushData()
		{
			// Only the reference is cleared here; WhereClauseReset is not called, so the old
			// builder's cached parameters are simply abandoned with it.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		#endregion
		
		#region Persistence Properties
		/// <summary>
		/// Typed access to MODEL_YEAR as an Int32 through Getint/Setint; for a null column use
		/// s_MODEL_YEAR or IsColumnNull, since this property has no null value of its own to
		/// return.
		/// </summary>
		public virtual System.Int32 MODEL_YEAR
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
		/// <summary>
		/// MAKE and the other string columns below follow one pattern: Getstring and Setstring
		/// keyed by the matching ColumnNames constant, so a column rename only needs the constant
		/// changed.
		/// </summary>
		public virtual System.String MAKE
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
		public virtual System.String MODEL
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
		public virtual System.String VIN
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
		public virtual System.String VEHICLE_NUMBER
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
		public virtual System.String LICENSE_NUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.LICENSE_NUMBER);
			}
			set
			{
				base.Setstring(ColumnNames.LICENSE_NUMBER, value);
			}
		}
		/// <summary>
		/// COMPLETION_DATE is read and written as a full DateTime, while the matching filter
		/// parameter in Parameters is typed FbDbType.Date.
		/// </summary>
		public virtual System.DateTime COMPLETION_DATE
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
		/// <summary>
		/// ODOMETER_READING is a Single here and its filter parameter is FbDbType.Float, so both
		/// sides agree on single precision.
		/// </summary>
		public virtual System.Single ODOMETER_READING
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
		/// <summary>
		/// NOTES pairs with the widest filter parameter in this class, a VarChar of size 4096.
		/// </summary>
		public virtual System.String NOTES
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
		public virtual System.String TYPE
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
		public virtual System.String SERVICE_DESCRIPTION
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
		public virtual System.String EXPENSE_TYPE
		{
			get
			{
				return base.Getstring(ColumnNames.EXPENSE_TYPE);
			}
			set
			{
				base.Setstring(ColumnNames.EXPENSE_TYPE, value);
			}
		}
		public virtual System.String EXPENSE_DESCRIPTION
		{
			get
			{
				return base.Getstring(ColumnNames.EXPENSE_DESCRIPTION);
			}
			set
			{
				base.Setstring(ColumnNames.EXPENSE_DESCRIPTION, value);
			}
		}
		/// <summary>
		/// EXPENSE_AMOUNT is the only Double column, read through Getdouble and filtered with an
		/// FbDbType.Double parameter.
		/// </summary>
		public virtual System.Double EXPENSE_AMOUNT
		{
			get
			{
				return base.Getdouble(ColumnNames.EXPENSE_AMOUNT);
			}
			set
			{
				base.Setdouble(ColumnNames.EXPENSE_AMOUNT, value);
			}
		}
		public virtual System.String UNIT_OF_MEASURE
		{
			get
			{
				return base.Getstring(ColumnNames.UNIT_OF_MEASURE);
			}
			set
			{
				base.Setstring(ColumnNames.UNIT_OF_MEASURE, value);
			}
		}
		/// <summary>
		/// QUANTITY, like ODOMETER_READING, is a Single and uses Getfloat/Setfloat.
		/// </summary>
		public virtual System.Single QUANTITY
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
		public virtual System.String PART_NAME
		{
			get
			{
				return base.Getstring(ColumnNames.PART_NAME);
			}
			set
			{
				base.Setstring(ColumnNames.PART_NAME, value);
			}
		}
		public virtual System.String PART_NUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.PART_NUMBER);
			}
			set
			{
				base.Setstring(ColumnNames.PART_NUMBER, value);
			}
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// String view of MODEL_YEAR: an empty string stands for a database null in both
		/// directions, which lets text inputs set or clear the column without a separate null flag.
		/// </summary>
		public virtual System.String s_MODEL_YEAR
		{
			get
			{
				// Checks IsColumnNull first, so a null column reads back as string.Empty rather
				// than going through the conversion helper.
				return this.IsColumnNull(ColumnNames.MODEL_YEAR) ? string.Empty : base.GetintAsString(ColumnNames.MODEL_YEAR);
			}
			set
			{
				// String equality in C# compares values, so only an exact empty string clears the
				// column; a null value does not match and goes to the else branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL_YEAR);
				else
					this.MODEL_YEAR = base.SetintAsString(ColumnNames.MODEL_YEAR, value);
			}
		}
		
		/// <summary>
		/// Same empty-means-null rule for a string column: setting "" stores a database null
		/// instead of an empty string, so MAKE can never hold an empty string through this
		/// property.
		/// </summary>
		public virtual System.String s_MAKE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MAKE) ? string.Empty : base.GetstringAsString(ColumnNames.MAKE);
			}
			set
			{
				// Because "" becomes null, reading s_MAKE afterwards gives string.Empty again via
				// the IsColumnNull check, while MAKE itself reads from a null column.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MAKE);
				else
					this.MAKE = base.SetstringAsString(ColumnNames.MAKE, value);
			}
		}
		
		public virtual System.String s_MODEL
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
		
		public virtual System.String s_VIN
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
		
		public virtual System.String s_VEHICLE_NUMBER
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
		
		public virtual System.String s_LICENSE_NUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LICENSE_NUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.LICENSE_NUMBER);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSE_NUMBER);
				else
					this.LICENSE_NUMBER = base.SetstringAsString(ColumnNames.LICENSE_NUMBER, value);
			}
		}
		
		/// <summary>
		/// Date text goes through GetDateTimeAsString and SetDateTimeAsString; the exact text
		/// format depends on those base helpers, so parsing and display should both go through this
		/// pair.
		/// </summary>
		public virtual System.String s_COMPLETION_DATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.COMPLETION_DATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.COMPLETION_DATE);
			}
			set
			{
				// Setting "" clears COMPLETION_DATE; any other text is converted and then written
				// by the typed COMPLETION_DATE setter.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COMPLETION_DATE);
				else
					this.COMPLETION_DATE = base.SetDateTimeAsString(ColumnNames.COMPLETION_DATE, value);
			}
		}
		
		/// <summary>
		/// Numeric text for the odometer is converted by the float helpers and written back as a
		/// Single through ODOMETER_READING.
		/// </summary>
		public virtual System.String s_ODOMETER_READING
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
		
		public virtual System.String s_NOTES
		{
			get
			{
				return this.IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NOTES);
				else
					this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
			}
		}
		
		public virtual System.String s_TYPE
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
		
		public virtual System.String s_SERVICE_DESCRIPTION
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
		
		public virtual System.String s_EXPENSE_TYPE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPENSE_TYPE) ? string.Empty : base.GetstringAsString(ColumnNames.EXPENSE_TYPE);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_TYPE);
				else
					this.EXPENSE_TYPE = base.SetstringAsString(ColumnNames.EXPENSE_TYPE, value);
			}
		}
		
		public virtual System.String s_EXPENSE_DESCRIPTION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPENSE_DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.EXPENSE_DESCRIPTION);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_DESCRIPTION);
				else
					this.EXPENSE_DESCRIPTION = base.SetstringAsString(ColumnNames.EXPENSE_DESCRIPTION, value);
			}
		}
		
		/// <summary>
		/// EXPENSE_AMOUNT text is handled by the double helpers, so its precision matches the
		/// Double property rather than the Single columns.
		/// </summary>
		public virtual System.String s_EXPENSE_AMOUNT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPENSE_AMOUNT) ? string.Empty : base.GetdoubleAsString(ColumnNames.EXPENSE_AMOUNT);
			}
			set
			{
				// An empty string clears the amount to null, which is different from setting "0",
				// which goes through the conversion and stores a number.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_AMOUNT);
				else
					this.EXPENSE_AMOUNT = base.SetdoubleAsString(ColumnNames.EXPENSE_AMOUNT, value);
			}
		}
		
		public virtual System.String s_UNIT_OF_MEASURE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UNIT_OF_MEASURE) ? string.Empty : base.GetstringAsString(ColumnNames.UNIT_OF_MEASURE);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UNIT_OF_MEASURE);
				else
					this.UNIT_OF_MEASURE = base.SetstringAsString(ColumnNames.UNIT_OF_MEASURE, value);
			}
		}
		
		/// <summary>
		/// QUANTITY text follows the float path, same as s_ODOMETER_READING.
		/// </summary>
		public virtual System.String s_QUANTITY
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
		
		public virtual System.String s_PART_NAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PART_NAME) ? string.Empty : base.GetstringAsString(ColumnNames.PART_NAME);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_NAME);
				else
					this.PART_NAME = base.SetstringAsString(ColumnNames.PART_NAME, value);
			}
		}
		
		/// <summary>
		/// Last of the string properties; StringPropertyNames holds their names, each the column
		/// name with an s_ prefix.
		/// </summary>
		public virtual System.String s_PART_NUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PART_NUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PART_NUMBER);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_NUMBER);
				else
					this.PART_NUMBER = base.SetstringAsString(ColumnNames.PART_NUMBER, value);
			}
		}
		
		#endregion

		#region Where Clause
		/// <summary>
		/// Creates the WhereClause on first use and reuses it afterwards, passing this entity so
		/// every parameter it makes is registered on this entity's Query.
		/// </summary>
		public _EXPENSEVIEW.WhereClause Where
		{
			get
			{
				// The null test is what lets FlushData force a fresh builder: after it clears the
				// field, the next access lands here and constructs a new one.
				if(_whereClause == null)
				{
					_whereClause = new _EXPENSEVIEW.WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		/// <summary>
		/// Holds the current filter builder; null until Where is first read and again after
		/// FlushData.
		/// </summary>
		private _EXPENSEVIEW.WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same lazy pattern as Where, for aggregate parameters registered on this entity's Query.
		/// </summary>
		public _EXPENSEVIEW.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _EXPENSEVIEW.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}

		/// <summary>
		/// Holds the current aggregate builder; null until Aggregate is first read and again after
		/// FlushData.
		/// </summary>
		private _EXPENSEVIEW.AggregateClause _aggregateClause = null;
		#endregion
		
		#region Nested Classes
		
		#region Parameters Nested Class
		
		/// <summary>
		/// Factory for Firebird parameters, one per column. Each getter builds a new FbParameter on
		/// every call, so callers never share a parameter object between two where or aggregate
		/// entries.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter MODEL_YEAR
			{
				get
				{
					return new FbParameter("@MODEL_YEAR", FbDbType.Integer, 0);
				}
			}
			public static FbParameter MAKE
			{
				get
				{
					// VarChar parameters carry a size; MAKE and most short text columns use 25.
					return new FbParameter("@MAKE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter MODEL
			{
				get
				{
					return new FbParameter("@MODEL", FbDbType.VarChar, 25);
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
			public static FbParameter LICENSE_NUMBER
			{
				get
				{
					return new FbParameter("@LICENSE_NUMBER", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter COMPLETION_DATE
			{
				get
				{
					// COMPLETION_DATE is passed as FbDbType.Date, with size 0.
					return new FbParameter("@COMPLETION_DATE", FbDbType.Date, 0);
				}
			}
			public static FbParameter ODOMETER_READING
			{
				get
				{
					return new FbParameter("@ODOMETER_READING", FbDbType.Float, 0);
				}
			}
			public static FbParameter NOTES
			{
				get
				{
					// NOTES uses size 4096, the largest in this class.
					return new FbParameter("@NOTES", FbDbType.VarChar, 4096);
				}
			}
			public static FbParameter TYPE
			{
				get
				{
					return new FbParameter("@TYPE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter SERVICE_DESCRIPTION
			{
				get
				{
					// SERVICE_DESCRIPTION and EXPENSE_DESCRIPTION both use VarChar size 100.
					return new FbParameter("@SERVICE_DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
			public static FbParameter EXPENSE_TYPE
			{
				get
				{
					return new FbParameter("@EXPENSE_TYPE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter EXPENSE_DESCRIPTION
			{
				get
				{
					return new FbParameter("@EXPENSE_DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
			public static FbParameter EXPENSE_AMOUNT
			{
				get
				{
					return new FbParameter("@EXPENSE_AMOUNT", FbDbType.Double, 0);
				}
			}
			public static FbParameter UNIT_OF_MEASURE
			{
				get
				{
					return new FbParameter("@UNIT_OF_MEASURE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter QUANTITY
			{
				get
				{
					return new FbParameter("@QUANTITY", FbDbType.Float, 0);
				}
			}
			public static FbParameter PART_NAME
			{
				get
				{
					// PART_NAME uses size 255, wider than PART_NUMBER's 100.
					return new FbParameter("@PART_NAME", FbDbType.VarChar, 255);
				}
			}
			public static FbParameter PART_NUMBER
			{
				get
				{
					return new FbParameter("@PART_NUMBER", FbDbType.VarChar, 100);
				}
			}
		}
		#endregion
		
		#region ColumnNames Nested Class
		
		// Makes enumeration of Column Names easier
		public class ColumnNames
		{
			/// <summary>
			/// Column names as the query returns them; the typed properties use these as keys, so
			/// each must match a column of EXPENSEVIEW exactly.
			/// </summary>
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MAKE = "MAKE";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string LICENSE_NUMBER = "LICENSE_NUMBER";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string NOTES = "NOTES";
			public const string TYPE = "TYPE";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string EXPENSE_TYPE = "EXPENSE_TYPE";
			public const string EXPENSE_DESCRIPTION = "EXPENSE_DESCRIPTION";
			public const string EXPENSE_AMOUNT = "EXPENSE_AMOUNT";
			public const string UNIT_OF_MEASURE = "UNIT_OF_MEASURE";
			public const string QUANTITY = "QUANTITY";
			public const string PART_NAME = "PART_NAME";
			public const string PART_NUMBER = "PART_NUMBER";

			/// <summary>
			/// Maps a column name to its property name through a Hashtable built on the first call.
			/// All 18 entries here map a name to an identical string, for example "VIN" gives
			/// "VIN".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled only when ht is still null, so the 18 assignments run once
				// per process and later calls are lookups.
				if(ht == null)
				{
					ht = new Hashtable();
					ht[MODEL_YEAR] = _EXPENSEVIEW.PropertyNames.MODEL_YEAR;
					ht[MAKE] = _EXPENSEVIEW.PropertyNames.MAKE;
					ht[MODEL] = _EXPENSEVIEW.PropertyNames.MODEL;
					ht[VIN] = _EXPENSEVIEW.PropertyNames.VIN;
					ht[VEHICLE_NUMBER] = _EXPENSEVIEW.PropertyNames.VEHICLE_NUMBER;
					ht[LICENSE_NUMBER] = _EXPENSEVIEW.PropertyNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _EXPENSEVIEW.PropertyNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _EXPENSEVIEW.PropertyNames.ODOMETER_READING;
					ht[NOTES] = _EXPENSEVIEW.PropertyNames.NOTES;
					ht[TYPE] = _EXPENSEVIEW.PropertyNames.TYPE;
					ht[SERVICE_DESCRIPTION] = _EXPENSEVIEW.PropertyNames.SERVICE_DESCRIPTION;
					ht[EXPENSE_TYPE] = _EXPENSEVIEW.PropertyNames.EXPENSE_TYPE;
					ht[EXPENSE_DESCRIPTION] = _EXPENSEVIEW.PropertyNames.EXPENSE_DESCRIPTION;
					ht[EXPENSE_AMOUNT] = _EXPENSEVIEW.PropertyNames.EXPENSE_AMOUNT;
					ht[UNIT_OF_MEASURE] = _EXPENSEVIEW.PropertyNames.UNIT_OF_MEASURE;
					ht[QUANTITY] = _EXPENSEVIEW.PropertyNames.QUANTITY;
					ht[PART_NAME] = _EXPENSEVIEW.PropertyNames.PART_NAME;
					ht[PART_NUMBER] = _EXPENSEVIEW.PropertyNames.PART_NUMBER;

				}
				
				// A Hashtable indexer returns null for a missing key and the cast keeps it null,
				// so an unknown or differently cased name such as "vin" returns null rather than
				// throwing.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Static, so the table is shared by every instance and by every call of
			/// ToPropertyName.
			/// </summary>
			private static Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames Nested Class
		/// <summary>
		/// Property names for the typed properties, plus the reverse lookup to column names.
		/// </summary>
		public class PropertyNames
		{
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MAKE = "MAKE";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string LICENSE_NUMBER = "LICENSE_NUMBER";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string NOTES = "NOTES";
			public const string TYPE = "TYPE";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string EXPENSE_TYPE = "EXPENSE_TYPE";
			public const string EXPENSE_DESCRIPTION = "EXPENSE_DESCRIPTION";
			public const string EXPENSE_AMOUNT = "EXPENSE_AMOUNT";
			public const string UNIT_OF_MEASURE = "UNIT_OF_MEASURE";
			public const string QUANTITY = "QUANTITY";
			public const string PART_NAME = "PART_NAME";
			public const string PART_NUMBER = "PART_NUMBER";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName with its own lazily built static table; for
			/// example "PART_NAME" gives "PART_NAME".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[MODEL_YEAR] = _EXPENSEVIEW.ColumnNames.MODEL_YEAR;
					ht[MAKE] = _EXPENSEVIEW.ColumnNames.MAKE;
					ht[MODEL] = _EXPENSEVIEW.ColumnNames.MODEL;
					ht[VIN] = _EXPENSEVIEW.ColumnNames.VIN;
					ht[VEHICLE_NUMBER] = _EXPENSEVIEW.ColumnNames.VEHICLE_NUMBER;
					ht[LICENSE_NUMBER] = _EXPENSEVIEW.ColumnNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _EXPENSEVIEW.ColumnNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _EXPENSEVIEW.ColumnNames.ODOMETER_READING;
					ht[NOTES] = _EXPENSEVIEW.ColumnNames.NOTES;
					ht[TYPE] = _EXPENSEVIEW.ColumnNames.TYPE;
					ht[SERVICE_DESCRIPTION] = _EXPENSEVIEW.ColumnNames.SERVICE_DESCRIPTION;
					ht[EXPENSE_TYPE] = _EXPENSEVIEW.ColumnNames.EXPENSE_TYPE;
					ht[EXPENSE_DESCRIPTION] = _EXPENSEVIEW.ColumnNames.EXPENSE_DESCRIPTION;
					ht[EXPENSE_AMOUNT] = _EXPENSEVIEW.ColumnNames.EXPENSE_AMOUNT;
					ht[UNIT_OF_MEASURE] = _EXPENSEVIEW.ColumnNames.UNIT_OF_MEASURE;
					ht[QUANTITY] = _EXPENSEVIEW.ColumnNames.QUANTITY;
					ht[PART_NAME] = _EXPENSEVIEW.ColumnNames.PART_NAME;
					ht[PART_NUMBER] = _EXPENSEVIEW.ColumnNames.PART_NUMBER;
				}
				
				// Unknown or differently cased property names return null, the same as the column
				// lookup.
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// Separate from the ColumnNames table, so adding a column means adding an entry to
			/// both tables.
			/// </summary>
			private static Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames Nested Class
		/// <summary>
		/// Names of the s_ string properties, each the column name with an s_ prefix, for code that
		/// binds to those properties by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string MODEL_YEAR = "s_MODEL_YEAR";
			public const string MAKE = "s_MAKE";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string VEHICLE_NUMBER = "s_VEHICLE_NUMBER";
			public const string LICENSE_NUMBER = "s_LICENSE_NUMBER";
			public const string COMPLETION_DATE = "s_COMPLETION_DATE";
			public const string ODOMETER_READING = "s_ODOMETER_READING";
			public const string NOTES = "s_NOTES";
			public const string TYPE = "s_TYPE";
			public const string SERVICE_DESCRIPTION = "s_SERVICE_DESCRIPTION";
			public const string EXPENSE_TYPE = "s_EXPENSE_TYPE";
			public const string EXPENSE_DESCRIPTION = "s_EXPENSE_DESCRIPTION";
			public const string EXPENSE_AMOUNT = "s_EXPENSE_AMOUNT";
			public const string UNIT_OF_MEASURE = "s_UNIT_OF_MEASURE";
			public const string QUANTITY = "s_QUANTITY";
			public const string PART_NAME = "s_PART_NAME";
			public const string PART_NUMBER = "s_PART_NUMBER";
		}
		#endregion
		
		#region WhereClause Nested Class
		
		/// <summary>
		/// Builds filter conditions for this entity. Each column property hands back one cached
		/// WhereParameter, while TearOff hands back a new one on every access, which is how two
		/// conditions on the same column are added.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Takes the owning entity; every parameter this clause creates is registered on that
			/// entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// The tear-off object keeps no state besides its clause, so one instance is created
			/// lazily and reused.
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

			#region MODEL_YEAR
			/// <summary>
			/// The first read calls TearOff.MODEL_YEAR, which creates and registers the parameter;
			/// later reads return that same object, so setting a value twice changes one condition
			/// rather than adding two.
			/// </summary>
			public WhereParameter MODEL_YEAR
			{
				get
				{
					// Null until the first read and again after WhereClauseReset, which is the
					// only place in this class that clears it.
					if(_MODEL_YEAR_W == null)
					{
						_MODEL_YEAR_W = TearOff.MODEL_YEAR;
					}
		
					return _MODEL_YEAR_W;
				}
			}
			#endregion
		
			#region MAKE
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
			#endregion
		
			#region MODEL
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
			#endregion
		
			#region VIN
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
			#endregion
		
			#region VEHICLE_NUMBER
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
			#endregion
		
			#region LICENSE_NUMBER
			public WhereParameter LICENSE_NUMBER
			{
				get
				{
					if(_LICENSE_NUMBER_W == null)
					{
						_LICENSE_NUMBER_W = TearOff.LICENSE_NUMBER;
					}
		
					return _LICENSE_NUMBER_W;
				}
			}
			#endregion
		
			#region COMPLETION_DATE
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
			#endregion
		
			#region ODOMETER_READING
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
			#endregion
		
			#region NOTES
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
		
			#region TYPE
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
			#endregion
		
			#region SERVICE_DESCRIPTION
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
			#endregion
		
			#region EXPENSE_TYPE
			public WhereParameter EXPENSE_TYPE
			{
				get
				{
					if(_EXPENSE_TYPE_W == null)
					{
						_EXPENSE_TYPE_W = TearOff.EXPENSE_TYPE;
					}
		
					return _EXPENSE_TYPE_W;
				}
			}
			#endregion
		
			#region EXPENSE_DESCRIPTION
			public WhereParameter EXPENSE_DESCRIPTION
			{
				get
				{
					if(_EXPENSE_DESCRIPTION_W == null)
					{
						_EXPENSE_DESCRIPTION_W = TearOff.EXPENSE_DESCRIPTION;
					}
		
					return _EXPENSE_DESCRIPTION_W;
				}
			}
			#endregion
		
			#region EXPENSE_AMOUNT
			public WhereParameter EXPENSE_AMOUNT
			{
				get
				{
					if(_EXPENSE_AMOUNT_W == null)
					{
						_EXPENSE_AMOUNT_W = TearOff.EXPENSE_AMOUNT;
					}
		
					return _EXPENSE_AMOUNT_W;
				}
			}
			#endregion
		
			#region UNIT_OF_MEASURE
			public WhereParameter UNIT_OF_MEASURE
			{
				get
				{
					if(_UNIT_OF_MEASURE_W == null)
					{
						_UNIT_OF_MEASURE_W = TearOff.UNIT_OF_MEASURE;
					}
		
					return _UNIT_OF_MEASURE_W;
				}
			}
			#endregion
		
			#region QUANTITY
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
			#endregion
		
			#region PART_NAME
			public WhereParameter PART_NAME
			{
				get
				{
					if(_PART_NAME_W == null)
					{
						_PART_NAME_W = TearOff.PART_NAME;
					}
		
					return _PART_NAME_W;
				}
			}
			#endregion
		
			#region PART_NUMBER
			public WhereParameter PART_NUMBER
			{
				get
				{
					if(_PART_NUMBER_W == null)
					{
						_PART_NUMBER_W = TearOff.PART_NUMBER;
					}
		
					return _PART_NUMBER_W;
				}
			}
			#endregion
		
			/// <summary>
			/// Forgets every cached parameter and then flushes the query's where list. Both steps
			/// matter: flushing alone would leave cached objects that are no longer registered, so
			/// setting them would have no effect on the next Load.
			/// </summary>
			public void WhereClauseReset()
			{
				_MODEL_YEAR_W = null;
				_MAKE_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_VEHICLE_NUMBER_W = null;
				_LICENSE_NUMBER_W = null;
				_COMPLETION_DATE_W = null;
				_ODOMETER_READING_W = null;
				_NOTES_W = null;
				_TYPE_W = null;
				_SERVICE_DESCRIPTION_W = null;
				_EXPENSE_TYPE_W = null;
				_EXPENSE_DESCRIPTION_W = null;
				_EXPENSE_AMOUNT_W = null;
				_UNIT_OF_MEASURE_W = null;
				_QUANTITY_W = null;
				_PART_NAME_W = null;
				_PART_NUMBER_W = null;

				// Clears the where parameters on the entity's Query, so a following Load runs
				// without any filter built through this clause.
				_entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// Owning entity whose Query receives the parameters; nested tear-off objects reach it
			/// through _clause._entity.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// One cached parameter per column, each filled by the matching property on first read
			/// and cleared by WhereClauseReset.
			/// </summary>
			private WhereParameter _MODEL_YEAR_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _VEHICLE_NUMBER_W = null;
			private WhereParameter _LICENSE_NUMBER_W = null;
			private WhereParameter _COMPLETION_DATE_W = null;
			private WhereParameter _ODOMETER_READING_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _TYPE_W = null;
			private WhereParameter _SERVICE_DESCRIPTION_W = null;
			private WhereParameter _EXPENSE_TYPE_W = null;
			private WhereParameter _EXPENSE_DESCRIPTION_W = null;
			private WhereParameter _EXPENSE_AMOUNT_W = null;
			private WhereParameter _UNIT_OF_MEASURE_W = null;
			private WhereParameter _QUANTITY_W = null;
			private WhereParameter _PART_NAME_W = null;
			private WhereParameter _PART_NUMBER_W = null;
		
			/// <summary>
			/// Creates a new WhereParameter on every property read and registers it immediately, so
			/// each read adds another condition to the query even if its value is never set.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
		
				#region MODEL_YEAR
				/// <summary>
				/// Reading this twice adds two MODEL_YEAR conditions, for example a lower and an
				/// upper bound on the year.
				/// </summary>
				public WhereParameter MODEL_YEAR
				{
					get
					{
						// The string "MODEL_YEAR" must stay equal to ColumnNames.MODEL_YEAR; it is
						// typed out again here rather than taken from that constant.
						WhereParameter where = new WhereParameter("MODEL_YEAR", Parameters.MODEL_YEAR);
						// Registration happens inside the getter, before the caller sets any
						// value, so the returned object must be configured afterwards to shape the
						// condition.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region MAKE
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter where = new WhereParameter("MAKE", Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region MODEL
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter("MODEL", Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region VIN
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter("VIN", Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region VEHICLE_NUMBER
				public WhereParameter VEHICLE_NUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("VEHICLE_NUMBER", Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region LICENSE_NUMBER
				public WhereParameter LICENSE_NUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("LICENSE_NUMBER", Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region COMPLETION_DATE
				public WhereParameter COMPLETION_DATE
				{
					get
					{
						// COMPLETION_DATE conditions use the Date-typed parameter from the
						// Parameters factory.
						WhereParameter where = new WhereParameter("COMPLETION_DATE", Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region ODOMETER_READING
				public WhereParameter ODOMETER_READING
				{
					get
					{
						WhereParameter where = new WhereParameter("ODOMETER_READING", Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region NOTES
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter("NOTES", Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region TYPE
				public WhereParameter TYPE
				{
					get
					{
						WhereParameter where = new WhereParameter("TYPE", Parameters.TYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region SERVICE_DESCRIPTION
				public WhereParameter SERVICE_DESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter("SERVICE_DESCRIPTION", Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region EXPENSE_TYPE
				public WhereParameter EXPENSE_TYPE
				{
					get
					{
						WhereParameter where = new WhereParameter("EXPENSE_TYPE", Parameters.EXPENSE_TYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region EXPENSE_DESCRIPTION
				public WhereParameter EXPENSE_DESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter("EXPENSE_DESCRIPTION", Parameters.EXPENSE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region EXPENSE_AMOUNT
				public WhereParameter EXPENSE_AMOUNT
				{
					get
					{
						// EXPENSE_AMOUNT conditions use the Double-typed parameter.
						WhereParameter where = new WhereParameter("EXPENSE_AMOUNT", Parameters.EXPENSE_AMOUNT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region UNIT_OF_MEASURE
				public WhereParameter UNIT_OF_MEASURE
				{
					get
					{
						WhereParameter where = new WhereParameter("UNIT_OF_MEASURE", Parameters.UNIT_OF_MEASURE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region QUANTITY
				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter where = new WhereParameter("QUANTITY", Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region PART_NAME
				public WhereParameter PART_NAME
				{
					get
					{
						WhereParameter where = new WhereParameter("PART_NAME", Parameters.PART_NAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region PART_NUMBER
				public WhereParameter PART_NUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("PART_NUMBER", Parameters.PART_NUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				/// <summary>
				/// Back reference used to reach the owning entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			
			/// <summary>
			/// Created on first TearOff read and kept for the life of this clause.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
		}
		
		#endregion
		
		#region AggregateClause Nested Class
		
		/// <summary>
		/// Aggregate counterpart of WhereClause: the column properties cache one AggregateParameter
		/// each, and TearOff creates and registers a new one per read.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Takes the owning entity whose Query collects the aggregate parameters.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Lazily created, stateless apart from the clause reference, and reused afterwards.
			/// </summary>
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

			#region MODEL_YEAR
			/// <summary>
			/// The first read creates and registers the parameter through TearOff; later reads
			/// return that same object until AggregateClauseReset.
			/// </summary>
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
			#endregion
		
			#region MAKE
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
			#endregion
		
			#region MODEL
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
			#endregion
		
			#region VIN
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
			#endregion
		
			#region VEHICLE_NUMBER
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
			#endregion
		
			#region LICENSE_NUMBER
			public AggregateParameter LICENSE_NUMBER
			{
				get
				{
					if(_LICENSE_NUMBER_W == null)
					{
						_LICENSE_NUMBER_W = TearOff.LICENSE_NUMBER;
					}
		
					return _LICENSE_NUMBER_W;
				}
			}
			#endregion
		
			#region COMPLETION_DATE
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
			#endregion
		
			#region ODOMETER_READING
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
			#endregion
		
			#region NOTES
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
		
			#region TYPE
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
			#endregion
		
			#region SERVICE_DESCRIPTION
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
			#endregion
		
			#region EXPENSE_TYPE
			public AggregateParameter EXPENSE_TYPE
			{
				get
				{
					if(_EXPENSE_TYPE_W == null)
					{
						_EXPENSE_TYPE_W = TearOff.EXPENSE_TYPE;
					}
		
					return _EXPENSE_TYPE_W;
				}
			}
			#endregion
		
			#region EXPENSE_DESCRIPTION
			public AggregateParameter EXPENSE_DESCRIPTION
			{
				get
				{
					if(_EXPENSE_DESCRIPTION_W == null)
					{
						_EXPENSE_DESCRIPTION_W = TearOff.EXPENSE_DESCRIPTION;
					}
		
					return _EXPENSE_DESCRIPTION_W;
				}
			}
			#endregion
		
			#region EXPENSE_AMOUNT
			public AggregateParameter EXPENSE_AMOUNT
			{
				get
				{
					if(_EXPENSE_AMOUNT_W == null)
					{
						_EXPENSE_AMOUNT_W = TearOff.EXPENSE_AMOUNT;
					}
		
					return _EXPENSE_AMOUNT_W;
				}
			}
			#endregion
		
			#region UNIT_OF_MEASURE
			public AggregateParameter UNIT_OF_MEASURE
			{
				get
				{
					if(_UNIT_OF_MEASURE_W == null)
					{
						_UNIT_OF_MEASURE_W = TearOff.UNIT_OF_MEASURE;
					}
		
					return _UNIT_OF_MEASURE_W;
				}
			}
			#endregion
		
			#region QUANTITY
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
			#endregion
		
			#region PART_NAME
			public AggregateParameter PART_NAME
			{
				get
				{
					if(_PART_NAME_W == null)
					{
						_PART_NAME_W = TearOff.PART_NAME;
					}
		
					return _PART_NAME_W;
				}
			}
			#endregion
		
			#region PART_NUMBER
			public AggregateParameter PART_NUMBER
			{
				get
				{
					if(_PART_NUMBER_W == null)
					{
						_PART_NUMBER_W = TearOff.PART_NUMBER;
					}
		
					return _PART_NUMBER_W;
				}
			}
			#endregion
		
			/// <summary>
			/// Clears all 18 cached aggregate parameters and flushes them from the Query, so the
			/// next aggregate request starts empty and no stale cached object remains.
			/// </summary>
			public void AggregateClauseReset()
			{
				_MODEL_YEAR_W = null;
				_MAKE_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_VEHICLE_NUMBER_W = null;
				_LICENSE_NUMBER_W = null;
				_COMPLETION_DATE_W = null;
				_ODOMETER_READING_W = null;
				_NOTES_W = null;
				_TYPE_W = null;
				_SERVICE_DESCRIPTION_W = null;
				_EXPENSE_TYPE_W = null;
				_EXPENSE_DESCRIPTION_W = null;
				_EXPENSE_AMOUNT_W = null;
				_UNIT_OF_MEASURE_W = null;
				_QUANTITY_W = null;
				_PART_NAME_W = null;
				_PART_NUMBER_W = null;

				// Removes every aggregate registered on the entity's Query, including ones added
				// directly through TearOff.
				_entity.Query.FlushAggregateParameters();
			}

			/// <summary>
			/// Owning entity; the nested tear-off reaches its Query through _clause._entity.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Per-column caches for aggregate parameters, filled on first read and cleared only by
			/// AggregateClauseReset.
			/// </summary>
			private AggregateParameter _MODEL_YEAR_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _VEHICLE_NUMBER_W = null;
			private AggregateParameter _LICENSE_NUMBER_W = null;
			private AggregateParameter _COMPLETION_DATE_W = null;
			private AggregateParameter _ODOMETER_READING_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _TYPE_W = null;
			private AggregateParameter _SERVICE_DESCRIPTION_W = null;
			private AggregateParameter _EXPENSE_TYPE_W = null;
			private AggregateParameter _EXPENSE_DESCRIPTION_W = null;
			private AggregateParameter _EXPENSE_AMOUNT_W = null;
			private AggregateParameter _UNIT_OF_MEASURE_W = null;
			private AggregateParameter _QUANTITY_W = null;
			private AggregateParameter _PART_NAME_W = null;
			private AggregateParameter _PART_NUMBER_W = null;
		
			/// <summary>
			/// Each property read constructs and registers a new AggregateParameter, so reading the
			/// same column twice yields two aggregates on that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}
				

				#region MODEL_YEAR
				public AggregateParameter MODEL_YEAR
				{
					get
					{
						// The literal "MODEL_YEAR" mirrors the column constant and must be renamed
						// together with it.
						AggregateParameter aggregate = new AggregateParameter("MODEL_YEAR", Parameters.MODEL_YEAR);
						// Registered as soon as the getter runs, before the caller configures the
						// aggregate.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region MAKE
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MAKE", Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region MODEL
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODEL", Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region VIN
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VIN", Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region VEHICLE_NUMBER
				public AggregateParameter VEHICLE_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLE_NUMBER", Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region LICENSE_NUMBER
				public AggregateParameter LICENSE_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("LICENSE_NUMBER", Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region COMPLETION_DATE
				public AggregateParameter COMPLETION_DATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("COMPLETION_DATE", Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region ODOMETER_READING
				public AggregateParameter ODOMETER_READING
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETER_READING", Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region NOTES
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("NOTES", Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region TYPE
				public AggregateParameter TYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("TYPE", Parameters.TYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region SERVICE_DESCRIPTION
				public AggregateParameter SERVICE_DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("SERVICE_DESCRIPTION", Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region EXPENSE_TYPE
				public AggregateParameter EXPENSE_TYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("EXPENSE_TYPE", Parameters.EXPENSE_TYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region EXPENSE_DESCRIPTION
				public AggregateParameter EXPENSE_DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("EXPENSE_DESCRIPTION", Parameters.EXPENSE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region EXPENSE_AMOUNT
				public AggregateParameter EXPENSE_AMOUNT
				{
					get
					{
						// EXPENSE_AMOUNT aggregates use the Double-typed parameter from
						// Parameters.
						AggregateParameter aggregate = new AggregateParameter("EXPENSE_AMOUNT", Parameters.EXPENSE_AMOUNT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region UNIT_OF_MEASURE
				public AggregateParameter UNIT_OF_MEASURE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("UNIT_OF_MEASURE", Parameters.UNIT_OF_MEASURE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region QUANTITY
				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("QUANTITY", Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region PART_NAME
				public AggregateParameter PART_NAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PART_NAME", Parameters.PART_NAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				#region PART_NUMBER
				public AggregateParameter PART_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PART_NUMBER", Parameters.PART_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion

				/// <summary>
				/// Back reference used to reach the owning entity's Query.
				/// </summary>
				private AggregateClause _clause;
			}
			
			/// <summary>
			/// Created on first TearOff read and kept for the life of this clause.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
			
		}
		
		#endregion
		
		#region Command Building
		
		/// <summary>
		/// Returns null, so this class builds no insert command of its own for the EXPENSEVIEW
		/// rows.
		/// </summary>
		protected override IDbCommand GetInsertCommand() {
			return null;
		}
		/// <summary>
		/// Returns null, so no update command is built here either.
		/// </summary>
		protected override IDbCommand GetUpdateCommand() {
			return null;
		}
		/// <summary>
		/// Returns null as well, so none of the three write overrides in this class produces a
		/// command.
		/// </summary>
		protected override IDbCommand GetDeleteCommand() {
			return null;
		}
		#endregion
		
		#endregion
	}
}
