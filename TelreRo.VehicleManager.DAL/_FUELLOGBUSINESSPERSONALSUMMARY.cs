/*
 * Wraps rows of the FUELLOGBUSINESSPERSONALSUMMARY source as a read-only Firebird entity built on
 * the dOOdads base classes. Each column gets a typed property, a string property that maps an
 * empty string to a database null, and a name constant, all keyed by the same column string. Where
 * and Aggregate are created lazily per entity, and each registers parameters on the entity's one
 * Query object. Per-column caching means repeated access does not register a column twice, while
 * the TearOff path registers a new parameter on every access. FlushData and the two reset methods
 * drop this cached state, and the insert, update and delete command overrides return null.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers work through a concrete subclass. The virtual members below can be
	/// overridden there, and every typed and string accessor passes the column name to the
	/// FirebirdSqlEntity base, which holds the row data.
	/// </summary>
	public abstract class _FUELLOGBUSINESSPERSONALSUMMARY : FirebirdSqlEntity
	{
		/// <summary>
		/// Created on first access to Where and set back to null by FlushData. Until then it holds
		/// the cached per-column where parameters for this entity.
		/// </summary>
		private _FUELLOGBUSINESSPERSONALSUMMARY.WhereClause _whereClause;
		/// <summary>
		/// Same lifecycle as _whereClause, but for aggregate parameters. It is built on first
		/// access to Aggregate and dropped by FlushData.
		/// </summary>
		private _FUELLOGBUSINESSPERSONALSUMMARY.AggregateClause _aggregateClause;
		#region Constructor
		/// <summary>
		/// Sets both QuerySource and MappingName to the same source name before any load. Loads,
		/// where parameters and column lookups on this entity all rely on the base class reading
		/// these two values.
		/// </summary>
		public _FUELLOGBUSINESSPERSONALSUMMARY()
		{
			// A rename of the underlying view or table has to change both this string and
			// MappingName on the next line, because they are set separately.
			this.QuerySource = "FUELLOGBUSINESSPERSONALSUMMARY";
            this.MappingName = "FUELLOGBUSINESSPERSONALSUMMARY";
		}
		
		/// <summary>
		/// Calls Load on the same Query object that Where and Aggregate register their parameters
		/// on. Any parameters left there from earlier use are still attached when Load runs, so
		/// call WhereClauseReset or AggregateClauseReset first if they should not apply. It returns
		/// whatever boolean Query.Load reports.
		/// </summary>
		public bool LoadAll() { return (this.Query.Load()); }
		
		/// <summary>
		/// Drops both lazily built clause objects before the base class flushes its own data. The
		/// next access to Where or Aggregate then builds a fresh clause with empty per-column
		/// caches.
		/// </summary>
		public override void FlushData()
		{
			// If this line were removed, the cached WhereParameter objects would outlive the
			// flush, and later access through Where would hand back parameters registered before
			// the flush instead of adding new ones.
			_whereClause = null;
			_aggregateClause = null;
			// The base flush runs last, after this class has cleared the state it owns.
			base.FlushData();
		}
		
		#endregion
		#region Properties
		/// <summary>
		/// An int column read and written through the base Getint and Setint, keyed by the literal
		/// column name. The matching Parameters entry is FbDbType.Integer, so the two types agree.
		/// </summary>
		public virtual int VEHICLEID {
			get { return base.Getint("VEHICLEID"); }
			set { base.Setint("VEHICLEID", value); }
		}
		/// <summary>
		/// String columns such as this one go through Getstring and Setstring. The size limit
		/// exists only on the matching FbParameter (VarChar, size 91), so a longer value set here
		/// is not cut short by this property.
		/// </summary>
		public virtual string VEHICLEDESCRIPTION {
			get { return base.Getstring("VEHICLEDESCRIPTION"); }
			set { base.Setstring("VEHICLEDESCRIPTION", value); }
		}
		public virtual string MODEL {
			get { return base.Getstring("MODEL"); }
			set { base.Setstring("MODEL", value); }
		}
		public virtual string VIN {
			get { return base.Getstring("VIN"); }
			set { base.Setstring("VIN", value); }
		}
		public virtual string MAKE {
			get { return base.Getstring("MAKE"); }
			set { base.Setstring("MAKE", value); }
		}
		/// <summary>
		/// A second int column, paired with an Integer parameter of size 0, the same as VEHICLEID.
		/// </summary>
		public virtual int MODELYEAR {
			get { return base.Getint("MODELYEAR"); }
			set { base.Setint("MODELYEAR", value); }
		}
		public virtual string VEHICLENUMBER {
			get { return base.Getstring("VEHICLENUMBER"); }
			set { base.Setstring("VEHICLENUMBER", value); }
		}
		/// <summary>
		/// A third int column, accessed in the same way as VEHICLEID, with an Integer parameter.
		/// </summary>
		public virtual int FUELLOGID {
			get { return base.Getint("FUELLOGID"); }
			set { base.Setint("FUELLOGID", value); }
		}
		/// <summary>
		/// A DateTime property whose where and aggregate parameter uses FbDbType.Date. Filters
		/// built from this column therefore bind a date-typed parameter, while the property itself
		/// carries a full DateTime.
		/// </summary>
		public virtual DateTime FILLUPDATE {
			get { return base.GetDateTime("FILLUPDATE"); }
			set { base.SetDateTime("FILLUPDATE", value); }
		}
		/// <summary>
		/// The float columns (this one, VOLUME, ENDODOMETER, TOTAL and the business and personal
		/// changes) use Getfloat and Setfloat and pair with FbDbType.Float parameters.
		/// </summary>
		public virtual float ODOMETERCHANGE {
			get { return base.Getfloat("ODOMETERCHANGE"); }
			set { base.Setfloat("ODOMETERCHANGE", value); }
		}
		public virtual float VOLUME {
			get { return base.Getfloat("VOLUME"); }
			set { base.Setfloat("VOLUME", value); }
		}
		public virtual float ENDODOMETER {
			get { return base.Getfloat("ENDODOMETER"); }
			set { base.Setfloat("ENDODOMETER", value); }
		}
		/// <summary>
		/// Unlike ENDODOMETER just above, this odometer column is a double, read with Getdouble and
		/// paired with FbDbType.Double. Code that combines the two converts float to double
		/// implicitly, and double to float only with an explicit cast.
		/// </summary>
		public virtual double STARTODOMETER {
			get { return base.Getdouble("STARTODOMETER"); }
			set { base.Setdouble("STARTODOMETER", value); }
		}
		public virtual float TOTAL {
			get { return base.Getfloat("TOTAL"); }
			set { base.Setfloat("TOTAL", value); }
		}
		/// <summary>
		/// A double column with a Double parameter. Its string form goes through GetdoubleAsString
		/// and SetdoubleAsString, not the float variants.
		/// </summary>
		public virtual double ODOMETERPERVOLUME {
			get { return base.Getdouble("ODOMETERPERVOLUME"); }
			set { base.Setdouble("ODOMETERPERVOLUME", value); }
		}
		/// <summary>
		/// The third double column, with the same accessor pattern as ODOMETERPERVOLUME.
		/// </summary>
		public virtual double VOLUMEPERHUNDREDODOMETER {
			get { return base.Getdouble("VOLUMEPERHUNDREDODOMETER"); }
			set { base.Setdouble("VOLUMEPERHUNDREDODOMETER", value); }
		}
		public virtual string DRIVERNAME {
			get { return base.Getstring("DRIVERNAME"); }
			set { base.Setstring("DRIVERNAME", value); }
		}
		public virtual string FUELBRAND {
			get { return base.Getstring("FUELBRAND"); }
			set { base.Setstring("FUELBRAND", value); }
		}
		public virtual string FUELGRADE {
			get { return base.Getstring("FUELGRADE"); }
			set { base.Setstring("FUELGRADE", value); }
		}
		public virtual string STATEPROVINCE {
			get { return base.Getstring("STATEPROVINCE"); }
			set { base.Setstring("STATEPROVINCE", value); }
		}
		/// <summary>
		/// Held as a string even though its parameter is FbDbType.Char with size 3. Any comparison
		/// against this value is a string comparison, and a fixed-width Char column may hold
		/// padding.
		/// </summary>
		public virtual string ISBUSINESSEXPENSE {
			get { return base.Getstring("ISBUSINESSEXPENSE"); }
			set { base.Setstring("ISBUSINESSEXPENSE", value); }
		}
		/// <summary>
		/// The widest string column here. Its parameter is VarChar with size 1024.
		/// </summary>
		public virtual string NOTES {
			get { return base.Getstring("NOTES"); }
			set { base.Setstring("NOTES", value); }
		}
		/// <summary>
		/// A float column, paired with PERSONALODOMETERCHANGE below, and each has a Float
		/// parameter.
		/// </summary>
		public virtual float BUSINESSODOMETERCHANGE {
			get { return base.Getfloat("BUSINESSODOMETERCHANGE"); }
			set { base.Setfloat("BUSINESSODOMETERCHANGE", value); }
		}
		public virtual float PERSONALODOMETERCHANGE {
			get { return base.Getfloat("PERSONALODOMETERCHANGE"); }
			set { base.Setfloat("PERSONALODOMETERCHANGE", value); }
		}
		/// <summary>
		/// The last typed property. ColumnNames, PropertyNames, StringPropertyNames, Parameters and
		/// both clause classes list the columns in this same order, ending with this one.
		/// </summary>
		public virtual string ODOMETERUNIT {
			get { return base.Getstring("ODOMETERUNIT"); }
			set { base.Setstring("ODOMETERUNIT", value); }
		}
		/// <summary>
		/// Each s_ property gives a string view of its column for text-based callers. Reading a
		/// null column yields string.Empty instead of a converted value, and writing string.Empty
		/// stores a database null instead of converting.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			// IsColumnNull is checked first, so GetintAsString is only called on a non-null
			// column. A null VEHICLEID reads back as "" and never as "0".
			get { return (IsColumnNull("VEHICLEID")) ? string.Empty : base.GetintAsString("VEHICLEID"); }
			// The converted value is assigned through the virtual VEHICLEID property, not stored
			// directly, so any subclass override of that setter also runs. A null string does not
			// equal string.Empty and goes to the conversion branch.
			set { if(string.Empty == value) this.SetColumnNull("VEHICLEID"); else this.VEHICLEID = base.SetintAsString("VEHICLEID", value); }
		}
		public virtual string s_VEHICLEDESCRIPTION
		{
			get { return (IsColumnNull("VEHICLEDESCRIPTION")) ? string.Empty : base.GetstringAsString("VEHICLEDESCRIPTION"); }
			set { if(string.Empty == value) this.SetColumnNull("VEHICLEDESCRIPTION"); else this.VEHICLEDESCRIPTION = base.SetstringAsString("VEHICLEDESCRIPTION", value); }
		}
		public virtual string s_MODEL
		{
			get { return (IsColumnNull("MODEL")) ? string.Empty : base.GetstringAsString("MODEL"); }
			set { if(string.Empty == value) this.SetColumnNull("MODEL"); else this.MODEL = base.SetstringAsString("MODEL", value); }
		}
		public virtual string s_VIN
		{
			get { return (IsColumnNull("VIN")) ? string.Empty : base.GetstringAsString("VIN"); }
			set { if(string.Empty == value) this.SetColumnNull("VIN"); else this.VIN = base.SetstringAsString("VIN", value); }
		}
		public virtual string s_MAKE
		{
			get { return (IsColumnNull("MAKE")) ? string.Empty : base.GetstringAsString("MAKE"); }
			set { if(string.Empty == value) this.SetColumnNull("MAKE"); else this.MAKE = base.SetstringAsString("MAKE", value); }
		}
		/// <summary>
		/// Example: setting s_MODELYEAR to "" calls SetColumnNull("MODELYEAR"), and reading
		/// s_MODELYEAR afterwards returns "" through the IsColumnNull check. Setting it to "2004"
		/// goes through SetintAsString, and the int result is written through the MODELYEAR
		/// property.
		/// </summary>
		public virtual string s_MODELYEAR
		{
			get { return (IsColumnNull("MODELYEAR")) ? string.Empty : base.GetintAsString("MODELYEAR"); }
			set { if(string.Empty == value) this.SetColumnNull("MODELYEAR"); else this.MODELYEAR = base.SetintAsString("MODELYEAR", value); }
		}
		public virtual string s_VEHICLENUMBER
		{
			get { return (IsColumnNull("VEHICLENUMBER")) ? string.Empty : base.GetstringAsString("VEHICLENUMBER"); }
			set { if(string.Empty == value) this.SetColumnNull("VEHICLENUMBER"); else this.VEHICLENUMBER = base.SetstringAsString("VEHICLENUMBER", value); }
		}
		public virtual string s_FUELLOGID
		{
			get { return (IsColumnNull("FUELLOGID")) ? string.Empty : base.GetintAsString("FUELLOGID"); }
			set { if(string.Empty == value) this.SetColumnNull("FUELLOGID"); else this.FUELLOGID = base.SetintAsString("FUELLOGID", value); }
		}
		/// <summary>
		/// The DateTime string path uses GetDateTimeAsString and SetDateTimeAsString. How the text
		/// is formatted or parsed is decided by those base methods, not here.
		/// </summary>
		public virtual string s_FILLUPDATE
		{
			get { return (IsColumnNull("FILLUPDATE")) ? string.Empty : base.GetDateTimeAsString("FILLUPDATE"); }
			// As with every s_ setter, only exactly string.Empty maps to null. A whitespace-only
			// string is passed to SetDateTimeAsString for conversion.
			set { if(string.Empty == value) this.SetColumnNull("FILLUPDATE"); else this.FILLUPDATE = base.SetDateTimeAsString("FILLUPDATE", value); }
		}
		public virtual string s_ODOMETERCHANGE
		{
			get { return (IsColumnNull("ODOMETERCHANGE")) ? string.Empty : base.GetfloatAsString("ODOMETERCHANGE"); }
			// Float columns convert through GetfloatAsString and SetfloatAsString. The result is
			// assigned through ODOMETERCHANGE so that the value stays a float.
			set { if(string.Empty == value) this.SetColumnNull("ODOMETERCHANGE"); else this.ODOMETERCHANGE = base.SetfloatAsString("ODOMETERCHANGE", value); }
		}
		public virtual string s_VOLUME
		{
			get { return (IsColumnNull("VOLUME")) ? string.Empty : base.GetfloatAsString("VOLUME"); }
			set { if(string.Empty == value) this.SetColumnNull("VOLUME"); else this.VOLUME = base.SetfloatAsString("VOLUME", value); }
		}
		public virtual string s_ENDODOMETER
		{
			get { return (IsColumnNull("ENDODOMETER")) ? string.Empty : base.GetfloatAsString("ENDODOMETER"); }
			set { if(string.Empty == value) this.SetColumnNull("ENDODOMETER"); else this.ENDODOMETER = base.SetfloatAsString("ENDODOMETER", value); }
		}
		public virtual string s_STARTODOMETER
		{
			get { return (IsColumnNull("STARTODOMETER")) ? string.Empty : base.GetdoubleAsString("STARTODOMETER"); }
			// The double variant of the same pattern, matching the double type of STARTODOMETER.
			set { if(string.Empty == value) this.SetColumnNull("STARTODOMETER"); else this.STARTODOMETER = base.SetdoubleAsString("STARTODOMETER", value); }
		}
		public virtual string s_TOTAL
		{
			get { return (IsColumnNull("TOTAL")) ? string.Empty : base.GetfloatAsString("TOTAL"); }
			set { if(string.Empty == value) this.SetColumnNull("TOTAL"); else this.TOTAL = base.SetfloatAsString("TOTAL", value); }
		}
		public virtual string s_ODOMETERPERVOLUME
		{
			get { return (IsColumnNull("ODOMETERPERVOLUME")) ? string.Empty : base.GetdoubleAsString("ODOMETERPERVOLUME"); }
			// Same double conversion pattern as s_STARTODOMETER, applied to ODOMETERPERVOLUME.
			set { if(string.Empty == value) this.SetColumnNull("ODOMETERPERVOLUME"); else this.ODOMETERPERVOLUME = base.SetdoubleAsString("ODOMETERPERVOLUME", value); }
		}
		public virtual string s_VOLUMEPERHUNDREDODOMETER
		{
			get { return (IsColumnNull("VOLUMEPERHUNDREDODOMETER")) ? string.Empty : base.GetdoubleAsString("VOLUMEPERHUNDREDODOMETER"); }
			set { if(string.Empty == value) this.SetColumnNull("VOLUMEPERHUNDREDODOMETER"); else this.VOLUMEPERHUNDREDODOMETER = base.SetdoubleAsString("VOLUMEPERHUNDREDODOMETER", value); }
		}
		public virtual string s_DRIVERNAME
		{
			get { return (IsColumnNull("DRIVERNAME")) ? string.Empty : base.GetstringAsString("DRIVERNAME"); }
			set { if(string.Empty == value) this.SetColumnNull("DRIVERNAME"); else this.DRIVERNAME = base.SetstringAsString("DRIVERNAME", value); }
		}
		public virtual string s_FUELBRAND
		{
			get { return (IsColumnNull("FUELBRAND")) ? string.Empty : base.GetstringAsString("FUELBRAND"); }
			set { if(string.Empty == value) this.SetColumnNull("FUELBRAND"); else this.FUELBRAND = base.SetstringAsString("FUELBRAND", value); }
		}
		public virtual string s_FUELGRADE
		{
			get { return (IsColumnNull("FUELGRADE")) ? string.Empty : base.GetstringAsString("FUELGRADE"); }
			set { if(string.Empty == value) this.SetColumnNull("FUELGRADE"); else this.FUELGRADE = base.SetstringAsString("FUELGRADE", value); }
		}
		public virtual string s_STATEPROVINCE
		{
			get { return (IsColumnNull("STATEPROVINCE")) ? string.Empty : base.GetstringAsString("STATEPROVINCE"); }
			set { if(string.Empty == value) this.SetColumnNull("STATEPROVINCE"); else this.STATEPROVINCE = base.SetstringAsString("STATEPROVINCE", value); }
		}
		public virtual string s_ISBUSINESSEXPENSE
		{
			get { return (IsColumnNull("ISBUSINESSEXPENSE")) ? string.Empty : base.GetstringAsString("ISBUSINESSEXPENSE"); }
			// The column is already a string, so the conversion is a string-to-string pass through
			// the base helpers. An empty value still becomes a database null rather than an empty
			// string in the row.
			set { if(string.Empty == value) this.SetColumnNull("ISBUSINESSEXPENSE"); else this.ISBUSINESSEXPENSE = base.SetstringAsString("ISBUSINESSEXPENSE", value); }
		}
		public virtual string s_NOTES
		{
			get { return (IsColumnNull("NOTES")) ? string.Empty : base.GetstringAsString("NOTES"); }
			set { if(string.Empty == value) this.SetColumnNull("NOTES"); else this.NOTES = base.SetstringAsString("NOTES", value); }
		}
		public virtual string s_BUSINESSODOMETERCHANGE
		{
			get { return (IsColumnNull("BUSINESSODOMETERCHANGE")) ? string.Empty : base.GetfloatAsString("BUSINESSODOMETERCHANGE"); }
			set { if(string.Empty == value) this.SetColumnNull("BUSINESSODOMETERCHANGE"); else this.BUSINESSODOMETERCHANGE = base.SetfloatAsString("BUSINESSODOMETERCHANGE", value); }
		}
		public virtual string s_PERSONALODOMETERCHANGE
		{
			get { return (IsColumnNull("PERSONALODOMETERCHANGE")) ? string.Empty : base.GetfloatAsString("PERSONALODOMETERCHANGE"); }
			set { if(string.Empty == value) this.SetColumnNull("PERSONALODOMETERCHANGE"); else this.PERSONALODOMETERCHANGE = base.SetfloatAsString("PERSONALODOMETERCHANGE", value); }
		}
		public virtual string s_ODOMETERUNIT
		{
			get { return (IsColumnNull("ODOMETERUNIT")) ? string.Empty : base.GetstringAsString("ODOMETERUNIT"); }
			// The last string accessor, following the same empty-means-null rule as the rest.
			set { if(string.Empty == value) this.SetColumnNull("ODOMETERUNIT"); else this.ODOMETERUNIT = base.SetstringAsString("ODOMETERUNIT", value); }
		}
		#endregion
		
		#region Column Names
		/// <summary>
		/// Constants naming the database columns. Each constant here has the same text as its
		/// PropertyNames counterpart, so both lookups map a name to itself.
		/// </summary>
		public class ColumnNames
		{
			public const string VEHICLEID = "VEHICLEID";
			public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string MODELYEAR = "MODELYEAR";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string STARTODOMETER = "STARTODOMETER";
			public const string TOTAL = "TOTAL";
			public const string ODOMETERPERVOLUME = "ODOMETERPERVOLUME";
			public const string VOLUMEPERHUNDREDODOMETER = "VOLUMEPERHUNDREDODOMETER";
			public const string DRIVERNAME = "DRIVERNAME";
			public const string FUELBRAND = "FUELBRAND";
			public const string FUELGRADE = "FUELGRADE";
			public const string STATEPROVINCE = "STATEPROVINCE";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";
			public const string NOTES = "NOTES";
			public const string BUSINESSODOMETERCHANGE = "BUSINESSODOMETERCHANGE";
			public const string PERSONALODOMETERCHANGE = "PERSONALODOMETERCHANGE";
			public const string ODOMETERUNIT = "ODOMETERUNIT";

			/// <summary>
			/// Turns a column name into a property name through a static Hashtable that is filled
			/// on first use. Example: ToPropertyName("VIN") returns "VIN". An unknown name, or one
			/// in a different case such as "vin", is not a key in the table, so the lookup yields
			/// null and the cast returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built only when ht is still null, so the 25 assignments below run
				// once per process and are not repeated on later calls.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are the column constants of this class, and values are the
					// PropertyNames constants. Adding a column needs an entry here as well as in
					// the constant lists.
					ht[VEHICLEID] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.VEHICLEID;
					ht[VEHICLEDESCRIPTION] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.VEHICLEDESCRIPTION;
					ht[MODEL] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.MODEL;
					ht[VIN] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.VIN;
					ht[MAKE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.MAKE;
					ht[MODELYEAR] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.MODELYEAR;
					ht[VEHICLENUMBER] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.VEHICLENUMBER;
					ht[FUELLOGID] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.FUELLOGID;
					ht[FILLUPDATE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.FILLUPDATE;
					ht[ODOMETERCHANGE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.ODOMETERCHANGE;
					ht[VOLUME] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.VOLUME;
					ht[ENDODOMETER] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.ENDODOMETER;
					ht[STARTODOMETER] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.STARTODOMETER;
					ht[TOTAL] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.TOTAL;
					ht[ODOMETERPERVOLUME] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.ODOMETERPERVOLUME;
					ht[VOLUMEPERHUNDREDODOMETER] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.VOLUMEPERHUNDREDODOMETER;
					ht[DRIVERNAME] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.DRIVERNAME;
					ht[FUELBRAND] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.FUELBRAND;
					ht[FUELGRADE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.FUELGRADE;
					ht[STATEPROVINCE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.STATEPROVINCE;
					ht[ISBUSINESSEXPENSE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.ISBUSINESSEXPENSE;
					ht[NOTES] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.NOTES;
					ht[BUSINESSODOMETERCHANGE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.BUSINESSODOMETERCHANGE;
					ht[PERSONALODOMETERCHANGE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.PERSONALODOMETERCHANGE;
					ht[ODOMETERUNIT] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.ODOMETERUNIT;
				}
				// Hashtable returns null for a missing key, and casting null to string gives null,
				// so callers must handle null for unknown names.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so the map is shared across every instance and is separate from the map in
			/// PropertyNames.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region Property Names
		/// <summary>
		/// Constants naming the typed properties. They are the strings expected by ToColumnName,
		/// which maps them back to column names.
		/// </summary>
		public class PropertyNames
		{
			public const string VEHICLEID = "VEHICLEID";
			public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string MODELYEAR = "MODELYEAR";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string STARTODOMETER = "STARTODOMETER";
			public const string TOTAL = "TOTAL";
			public const string ODOMETERPERVOLUME = "ODOMETERPERVOLUME";
			public const string VOLUMEPERHUNDREDODOMETER = "VOLUMEPERHUNDREDODOMETER";
			public const string DRIVERNAME = "DRIVERNAME";
			public const string FUELBRAND = "FUELBRAND";
			public const string FUELGRADE = "FUELGRADE";
			public const string STATEPROVINCE = "STATEPROVINCE";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";
			public const string NOTES = "NOTES";
			public const string BUSINESSODOMETERCHANGE = "BUSINESSODOMETERCHANGE";
			public const string PERSONALODOMETERCHANGE = "PERSONALODOMETERCHANGE";
			public const string ODOMETERUNIT = "ODOMETERUNIT";

			/// <summary>
			/// The reverse of ToPropertyName, built lazily in the same way. Example:
			/// ToColumnName("FILLUPDATE") returns "FILLUPDATE", and an unlisted or differently
			/// cased name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys here are this class's property-name constants, and values are the
					// ColumnNames constants, which is the reverse of the table in ColumnNames.
					ht[VEHICLEID] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.VEHICLEID;
					ht[VEHICLEDESCRIPTION] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.VEHICLEDESCRIPTION;
					ht[MODEL] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.MODEL;
					ht[VIN] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.VIN;
					ht[MAKE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.MAKE;
					ht[MODELYEAR] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.MODELYEAR;
					ht[VEHICLENUMBER] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.VEHICLENUMBER;
					ht[FUELLOGID] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.FUELLOGID;
					ht[FILLUPDATE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.FILLUPDATE;
					ht[ODOMETERCHANGE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.ODOMETERCHANGE;
					ht[VOLUME] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.VOLUME;
					ht[ENDODOMETER] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.ENDODOMETER;
					ht[STARTODOMETER] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.STARTODOMETER;
					ht[TOTAL] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.TOTAL;
					ht[ODOMETERPERVOLUME] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.ODOMETERPERVOLUME;
					ht[VOLUMEPERHUNDREDODOMETER] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.VOLUMEPERHUNDREDODOMETER;
					ht[DRIVERNAME] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.DRIVERNAME;
					ht[FUELBRAND] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.FUELBRAND;
					ht[FUELGRADE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.FUELGRADE;
					ht[STATEPROVINCE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.STATEPROVINCE;
					ht[ISBUSINESSEXPENSE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.ISBUSINESSEXPENSE;
					ht[NOTES] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.NOTES;
					ht[BUSINESSODOMETERCHANGE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.BUSINESSODOMETERCHANGE;
					ht[PERSONALODOMETERCHANGE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.PERSONALODOMETERCHANGE;
					ht[ODOMETERUNIT] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.ODOMETERUNIT;
				}
				// Returns null when propertyName is not a key, for the same Hashtable reason as
				// ToPropertyName.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// A separate static table from ColumnNames.ht. The two are filled independently on
			/// each one's first call.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region String Properties
		/// <summary>
		/// Names of the s_ string properties, each being the column name with an s_ prefix. Nothing
		/// in this class looks them up, and no method maps them back to column names.
		/// </summary>
		public class StringPropertyNames
		{
			public const string VEHICLEID = "s_VEHICLEID";
			public const string VEHICLEDESCRIPTION = "s_VEHICLEDESCRIPTION";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string MAKE = "s_MAKE";
			public const string MODELYEAR = "s_MODELYEAR";
			public const string VEHICLENUMBER = "s_VEHICLENUMBER";
			public const string FUELLOGID = "s_FUELLOGID";
			public const string FILLUPDATE = "s_FILLUPDATE";
			public const string ODOMETERCHANGE = "s_ODOMETERCHANGE";
			public const string VOLUME = "s_VOLUME";
			public const string ENDODOMETER = "s_ENDODOMETER";
			public const string STARTODOMETER = "s_STARTODOMETER";
			public const string TOTAL = "s_TOTAL";
			public const string ODOMETERPERVOLUME = "s_ODOMETERPERVOLUME";
			public const string VOLUMEPERHUNDREDODOMETER = "s_VOLUMEPERHUNDREDODOMETER";
			public const string DRIVERNAME = "s_DRIVERNAME";
			public const string FUELBRAND = "s_FUELBRAND";
			public const string FUELGRADE = "s_FUELGRADE";
			public const string STATEPROVINCE = "s_STATEPROVINCE";
			public const string ISBUSINESSEXPENSE = "s_ISBUSINESSEXPENSE";
			public const string NOTES = "s_NOTES";
			public const string BUSINESSODOMETERCHANGE = "s_BUSINESSODOMETERCHANGE";
			public const string PERSONALODOMETERCHANGE = "s_PERSONALODOMETERCHANGE";
			public const string ODOMETERUNIT = "s_ODOMETERUNIT";
		}
		#endregion

		#region Parameters
		/// <summary>
		/// Builds the FbParameter used for each column in where and aggregate parameters. Every
		/// getter constructs a new FbParameter on each access, so no parameter object is shared
		/// between two filters or two callers.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter VEHICLEID
			{
				// FbParameter is constructed from a name, a FbDbType and a size. Integer and the
				// other fixed-width types pass size 0, while the VarChar and Char entries pass
				// their length.
				get { return new FbParameter("@VEHICLEID", FbDbType.Integer, 0); }
			}
			public static FbParameter VEHICLEDESCRIPTION
			{
				// VarChar parameters carry an explicit size. Changing a column's declared length
				// means updating the size given here.
				get { return new FbParameter("@VEHICLEDESCRIPTION", FbDbType.VarChar, 91); }
			}
			public static FbParameter MODEL
			{
				get { return new FbParameter("@MODEL", FbDbType.VarChar, 25); }
			}
			public static FbParameter VIN
			{
				get { return new FbParameter("@VIN", FbDbType.VarChar, 25); }
			}
			public static FbParameter MAKE
			{
				get { return new FbParameter("@MAKE", FbDbType.VarChar, 25); }
			}
			public static FbParameter MODELYEAR
			{
				get { return new FbParameter("@MODELYEAR", FbDbType.Integer, 0); }
			}
			public static FbParameter VEHICLENUMBER
			{
				get { return new FbParameter("@VEHICLENUMBER", FbDbType.VarChar, 25); }
			}
			public static FbParameter FUELLOGID
			{
				get { return new FbParameter("@FUELLOGID", FbDbType.Integer, 0); }
			}
			public static FbParameter FILLUPDATE
			{
				// Binds as FbDbType.Date while the FILLUPDATE property is a DateTime, so filters
				// on this column go through a date-typed parameter.
				get { return new FbParameter("@FILLUPDATE", FbDbType.Date, 0); }
			}
			public static FbParameter ODOMETERCHANGE
			{
				// The Float parameters line up with the float typed properties, and the Double
				// ones with the double properties.
				get { return new FbParameter("@ODOMETERCHANGE", FbDbType.Float, 0); }
			}
			public static FbParameter VOLUME
			{
				get { return new FbParameter("@VOLUME", FbDbType.Float, 0); }
			}
			public static FbParameter ENDODOMETER
			{
				get { return new FbParameter("@ENDODOMETER", FbDbType.Float, 0); }
			}
			public static FbParameter STARTODOMETER
			{
				// STARTODOMETER is the only odometer reading that binds as Double. ENDODOMETER
				// binds as Float.
				get { return new FbParameter("@STARTODOMETER", FbDbType.Double, 0); }
			}
			public static FbParameter TOTAL
			{
				get { return new FbParameter("@TOTAL", FbDbType.Float, 0); }
			}
			public static FbParameter ODOMETERPERVOLUME
			{
				get { return new FbParameter("@ODOMETERPERVOLUME", FbDbType.Double, 0); }
			}
			public static FbParameter VOLUMEPERHUNDREDODOMETER
			{
				get { return new FbParameter("@VOLUMEPERHUNDREDODOMETER", FbDbType.Double, 0); }
			}
			public static FbParameter DRIVERNAME
			{
				get { return new FbParameter("@DRIVERNAME", FbDbType.VarChar, 52); }
			}
			public static FbParameter FUELBRAND
			{
				get { return new FbParameter("@FUELBRAND", FbDbType.VarChar, 50); }
			}
			public static FbParameter FUELGRADE
			{
				get { return new FbParameter("@FUELGRADE", FbDbType.VarChar, 50); }
			}
			public static FbParameter STATEPROVINCE
			{
				get { return new FbParameter("@STATEPROVINCE", FbDbType.VarChar, 50); }
			}
			public static FbParameter ISBUSINESSEXPENSE
			{
				// A fixed-width Char of size 3, the only Char parameter among these columns.
				get { return new FbParameter("@ISBUSINESSEXPENSE", FbDbType.Char, 3); }
			}
			public static FbParameter NOTES
			{
				// Holds the largest size passed to any parameter in this class.
				get { return new FbParameter("@NOTES", FbDbType.VarChar, 1024); }
			}
			public static FbParameter BUSINESSODOMETERCHANGE
			{
				get { return new FbParameter("@BUSINESSODOMETERCHANGE", FbDbType.Float, 0); }
			}
			public static FbParameter PERSONALODOMETERCHANGE
			{
				get { return new FbParameter("@PERSONALODOMETERCHANGE", FbDbType.Float, 0); }
			}
			public static FbParameter ODOMETERUNIT
			{
				// The last parameter, a VarChar of size 25, like MODEL, VIN, MAKE and
				// VEHICLENUMBER.
				get { return new FbParameter("@ODOMETERUNIT", FbDbType.VarChar, 25); }
			}
		}
		#endregion	
	
		#region WhereParameter TearOff's
		/// <summary>
		/// Collects where parameters for one entity. Column properties on this class return one
		/// cached WhereParameter per column, while TearOff returns a new one on each access, and
		/// both register what they create on the entity's Query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity whose Query receives the parameters. The Where property passes the
			/// owning entity, so parameters always land on that entity's own Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Built once per clause and then reused. The TearOff object holds no per-column state,
			/// and it is the per-access properties on it that add parameters.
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
			/// Column properties whose getters have a side effect: each read creates a
			/// WhereParameter and appends it to Query. Example: reading Where.TearOff.MAKE twice
			/// adds two MAKE where parameters, which allows two conditions on one column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					// The clause is kept so that each getter can reach the private _entity field
					// of its enclosing WhereClause, which C# allows from a nested class.
					this._clause = clause;
				}
				
	
				public WhereParameter VEHICLEID
				{
					get
					{
						// The where parameter is built from the literal column name and a fresh
						// FbParameter from Parameters. A caller then sets the value and operator
						// on the returned object.
						WhereParameter where = new WhereParameter("VEHICLEID", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLEID);
						// Registration happens inside the getter, so merely reading this property
						// adds a parameter to Query, even if the caller never sets a value on it.
						this._clause._entity.Query.AddWhereParameter(where);
						// The returned object is the same instance that Query now holds, so values
						// the caller sets on it are seen by Query.
						return where;
					}
				}
	
				public WhereParameter VEHICLEDESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter("VEHICLEDESCRIPTION", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter("MODEL", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter("VIN", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter where = new WhereParameter("MAKE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter where = new WhereParameter("MODELYEAR", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter VEHICLENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("VEHICLENUMBER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter FUELLOGID
				{
					get
					{
						WhereParameter where = new WhereParameter("FUELLOGID", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELLOGID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter FILLUPDATE
				{
					get
					{
						// FILLUPDATE filters use the Date-typed parameter from
						// Parameters.FILLUPDATE.
						WhereParameter where = new WhereParameter("FILLUPDATE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FILLUPDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter ODOMETERCHANGE
				{
					get
					{
						WhereParameter where = new WhereParameter("ODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter VOLUME
				{
					get
					{
						WhereParameter where = new WhereParameter("VOLUME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VOLUME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter ENDODOMETER
				{
					get
					{
						WhereParameter where = new WhereParameter("ENDODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ENDODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter STARTODOMETER
				{
					get
					{
						WhereParameter where = new WhereParameter("STARTODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.STARTODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter TOTAL
				{
					get
					{
						WhereParameter where = new WhereParameter("TOTAL", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.TOTAL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter ODOMETERPERVOLUME
				{
					get
					{
						WhereParameter where = new WhereParameter("ODOMETERPERVOLUME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERPERVOLUME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter VOLUMEPERHUNDREDODOMETER
				{
					get
					{
						WhereParameter where = new WhereParameter("VOLUMEPERHUNDREDODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VOLUMEPERHUNDREDODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter DRIVERNAME
				{
					get
					{
						WhereParameter where = new WhereParameter("DRIVERNAME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.DRIVERNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter FUELBRAND
				{
					get
					{
						WhereParameter where = new WhereParameter("FUELBRAND", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELBRAND);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter FUELGRADE
				{
					get
					{
						WhereParameter where = new WhereParameter("FUELGRADE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELGRADE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter STATEPROVINCE
				{
					get
					{
						WhereParameter where = new WhereParameter("STATEPROVINCE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter ISBUSINESSEXPENSE
				{
					get
					{
						// The ISBUSINESSEXPENSE filter binds as the fixed-width Char parameter.
						WhereParameter where = new WhereParameter("ISBUSINESSEXPENSE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter("NOTES", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter BUSINESSODOMETERCHANGE
				{
					get
					{
						WhereParameter where = new WhereParameter("BUSINESSODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.BUSINESSODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter PERSONALODOMETERCHANGE
				{
					get
					{
						WhereParameter where = new WhereParameter("PERSONALODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.PERSONALODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter ODOMETERUNIT
				{
					get
					{
						WhereParameter where = new WhereParameter("ODOMETERUNIT", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// Back-reference used by every getter in this class to reach the entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Only the first read creates and registers a parameter through TearOff. Later reads
			/// return the cached one, so Where.VEHICLEID read ten times still adds a single
			/// VEHICLEID parameter.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get 
				{
					// Null means that no parameter for this column has been registered through
					// this clause since it was created or last reset.
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					
					// Returns the cached instance, so setting a value on it again changes the
					// parameter that is already in Query.
					return _VEHICLEID_W;
				}
			}
		
			public WhereParameter VEHICLEDESCRIPTION
			{
				get 
				{
					if(_VEHICLEDESCRIPTION_W == null)
					{
						_VEHICLEDESCRIPTION_W = TearOff.VEHICLEDESCRIPTION;
					}
					
					return _VEHICLEDESCRIPTION_W;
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
		
			public WhereParameter MODELYEAR
			{
				get 
				{
					if(_MODELYEAR_W == null)
					{
						_MODELYEAR_W = TearOff.MODELYEAR;
					}
					
					return _MODELYEAR_W;
				}
			}
		
			public WhereParameter VEHICLENUMBER
			{
				get 
				{
					if(_VEHICLENUMBER_W == null)
					{
						_VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
					}
					
					return _VEHICLENUMBER_W;
				}
			}
		
			public WhereParameter FUELLOGID
			{
				get 
				{
					if(_FUELLOGID_W == null)
					{
						_FUELLOGID_W = TearOff.FUELLOGID;
					}
					
					return _FUELLOGID_W;
				}
			}
		
			/// <summary>
			/// Same caching as VEHICLEID. One cached FILLUPDATE parameter allows only one
			/// condition, so a range needs a second parameter taken through TearOff.
			/// </summary>
			public WhereParameter FILLUPDATE
			{
				get 
				{
					if(_FILLUPDATE_W == null)
					{
						_FILLUPDATE_W = TearOff.FILLUPDATE;
					}
					
					return _FILLUPDATE_W;
				}
			}
		
			public WhereParameter ODOMETERCHANGE
			{
				get 
				{
					if(_ODOMETERCHANGE_W == null)
					{
						_ODOMETERCHANGE_W = TearOff.ODOMETERCHANGE;
					}
					
					return _ODOMETERCHANGE_W;
				}
			}
		
			public WhereParameter VOLUME
			{
				get 
				{
					if(_VOLUME_W == null)
					{
						_VOLUME_W = TearOff.VOLUME;
					}
					
					return _VOLUME_W;
				}
			}
		
			public WhereParameter ENDODOMETER
			{
				get 
				{
					if(_ENDODOMETER_W == null)
					{
						_ENDODOMETER_W = TearOff.ENDODOMETER;
					}
					
					return _ENDODOMETER_W;
				}
			}
		
			public WhereParameter STARTODOMETER
			{
				get 
				{
					if(_STARTODOMETER_W == null)
					{
						_STARTODOMETER_W = TearOff.STARTODOMETER;
					}
					
					return _STARTODOMETER_W;
				}
			}
		
			public WhereParameter TOTAL
			{
				get 
				{
					if(_TOTAL_W == null)
					{
						_TOTAL_W = TearOff.TOTAL;
					}
					
					return _TOTAL_W;
				}
			}
		
			public WhereParameter ODOMETERPERVOLUME
			{
				get 
				{
					if(_ODOMETERPERVOLUME_W == null)
					{
						_ODOMETERPERVOLUME_W = TearOff.ODOMETERPERVOLUME;
					}
					
					return _ODOMETERPERVOLUME_W;
				}
			}
		
			public WhereParameter VOLUMEPERHUNDREDODOMETER
			{
				get 
				{
					if(_VOLUMEPERHUNDREDODOMETER_W == null)
					{
						_VOLUMEPERHUNDREDODOMETER_W = TearOff.VOLUMEPERHUNDREDODOMETER;
					}
					
					return _VOLUMEPERHUNDREDODOMETER_W;
				}
			}
		
			public WhereParameter DRIVERNAME
			{
				get 
				{
					if(_DRIVERNAME_W == null)
					{
						_DRIVERNAME_W = TearOff.DRIVERNAME;
					}
					
					return _DRIVERNAME_W;
				}
			}
		
			public WhereParameter FUELBRAND
			{
				get 
				{
					if(_FUELBRAND_W == null)
					{
						_FUELBRAND_W = TearOff.FUELBRAND;
					}
					
					return _FUELBRAND_W;
				}
			}
		
			public WhereParameter FUELGRADE
			{
				get 
				{
					if(_FUELGRADE_W == null)
					{
						_FUELGRADE_W = TearOff.FUELGRADE;
					}
					
					return _FUELGRADE_W;
				}
			}
		
			public WhereParameter STATEPROVINCE
			{
				get 
				{
					if(_STATEPROVINCE_W == null)
					{
						_STATEPROVINCE_W = TearOff.STATEPROVINCE;
					}
					
					return _STATEPROVINCE_W;
				}
			}
		
			public WhereParameter ISBUSINESSEXPENSE
			{
				get 
				{
					if(_ISBUSINESSEXPENSE_W == null)
					{
						_ISBUSINESSEXPENSE_W = TearOff.ISBUSINESSEXPENSE;
					}
					
					return _ISBUSINESSEXPENSE_W;
				}
			}
		
			/// <summary>
			/// The cached NOTES filter, registered once per clause lifetime.
			/// </summary>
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
		
			public WhereParameter BUSINESSODOMETERCHANGE
			{
				get 
				{
					if(_BUSINESSODOMETERCHANGE_W == null)
					{
						_BUSINESSODOMETERCHANGE_W = TearOff.BUSINESSODOMETERCHANGE;
					}
					
					return _BUSINESSODOMETERCHANGE_W;
				}
			}
		
			public WhereParameter PERSONALODOMETERCHANGE
			{
				get 
				{
					if(_PERSONALODOMETERCHANGE_W == null)
					{
						_PERSONALODOMETERCHANGE_W = TearOff.PERSONALODOMETERCHANGE;
					}
					
					return _PERSONALODOMETERCHANGE_W;
				}
			}
		
			/// <summary>
			/// The last cached where property. Every column above follows the same create-on-null
			/// pattern.
			/// </summary>
			public WhereParameter ODOMETERUNIT
			{
				get 
				{
					if(_ODOMETERUNIT_W == null)
					{
						_ODOMETERUNIT_W = TearOff.ODOMETERUNIT;
					}
					
					return _ODOMETERUNIT_W;
				}
			}
		
			/// <summary>
			/// Clears all 25 cached where parameters and then removes the registered parameters
			/// from Query. The cache and Query stay consistent, so the next Where.X read registers
			/// a fresh parameter.
			/// </summary>
			public void WhereClauseReset()
			{
				// The caches are cleared before the flush. Without this step a later read would
				// return a parameter that Query no longer holds, and values set on it would have
				// no effect on the query.
				_VEHICLEID_W = null;
				_VEHICLEDESCRIPTION_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_MODELYEAR_W = null;
				_VEHICLENUMBER_W = null;
				_FUELLOGID_W = null;
				_FILLUPDATE_W = null;
				_ODOMETERCHANGE_W = null;
				_VOLUME_W = null;
				_ENDODOMETER_W = null;
				_STARTODOMETER_W = null;
				_TOTAL_W = null;
				_ODOMETERPERVOLUME_W = null;
				_VOLUMEPERHUNDREDODOMETER_W = null;
				_DRIVERNAME_W = null;
				_FUELBRAND_W = null;
				_FUELGRADE_W = null;
				_STATEPROVINCE_W = null;
				_ISBUSINESSEXPENSE_W = null;
				_NOTES_W = null;
				_BUSINESSODOMETERCHANGE_W = null;
				_PERSONALODOMETERCHANGE_W = null;
				_ODOMETERUNIT_W = null;
				
				// Flushes every where parameter on Query, including ones added through TearOff,
				// which have no cache slot here.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column. Each is filled only by the matching property and cleared
			/// only by WhereClauseReset.
			/// </summary>
			private WhereParameter _VEHICLEID_W = null;
			private WhereParameter _VEHICLEDESCRIPTION_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _MODELYEAR_W = null;
			private WhereParameter _VEHICLENUMBER_W = null;
			private WhereParameter _FUELLOGID_W = null;
			private WhereParameter _FILLUPDATE_W = null;
			private WhereParameter _ODOMETERCHANGE_W = null;
			private WhereParameter _VOLUME_W = null;
			private WhereParameter _ENDODOMETER_W = null;
			private WhereParameter _STARTODOMETER_W = null;
			private WhereParameter _TOTAL_W = null;
			private WhereParameter _ODOMETERPERVOLUME_W = null;
			private WhereParameter _VOLUMEPERHUNDREDODOMETER_W = null;
			private WhereParameter _DRIVERNAME_W = null;
			private WhereParameter _FUELBRAND_W = null;
			private WhereParameter _FUELGRADE_W = null;
			private WhereParameter _STATEPROVINCE_W = null;
			private WhereParameter _ISBUSINESSEXPENSE_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _BUSINESSODOMETERCHANGE_W = null;
			private WhereParameter _PERSONALODOMETERCHANGE_W = null;
			private WhereParameter _ODOMETERUNIT_W = null;
			/// <summary>
			/// Set once in the constructor. Every registration and the flush in WhereClauseReset go
			/// through this entity's Query.
			/// </summary>
			private BusinessEntity _entity = null;
			/// <summary>
			/// Lazily built by the TearOff property and never reset, because it holds nothing but
			/// the back-reference to this clause.
			/// </summary>
			private TearOffWhereParameter _tearOff = null;
		}

		/// <summary>
		/// Builds the clause on first access and returns that same clause until FlushData sets
		/// _whereClause to null. Callers sharing one entity therefore also share its cached where
		/// parameters.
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
		#endregion		
		
		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregate parameters. It has cached per-column properties, a
		/// TearOff for extra parameters, and a reset that flushes Query's aggregate list.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Keeps the entity whose Query collects the aggregate parameters.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily built once per aggregate clause and then reused.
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
			
			#region AggregateParameter TearOff's
			/// <summary>
			/// Each getter adds a new AggregateParameter to Query on every read. Example: reading
			/// Aggregate.TearOff.VOLUME twice registers two VOLUME aggregates, so one column can
			/// take two aggregate functions.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					// The clause is kept so that the getters can reach its private _entity field.
					this._clause = clause;
				}
				
	
				public AggregateParameter VEHICLEID
				{
					get
					{
						// Built from the literal column name and a fresh FbParameter, in the same
						// way as the where parameters.
						AggregateParameter aggregate = new AggregateParameter("VEHICLEID", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLEID);
						// Registration is a side effect of reading the property, just as in
						// TearOffWhereParameter.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						// The caller sets up the aggregate on this returned instance, which is the
						// one Query holds.
						return aggregate;
					}
				}
	
				public AggregateParameter VEHICLEDESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLEDESCRIPTION", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODEL", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VIN", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MAKE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODELYEAR", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter VEHICLENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLENUMBER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter FUELLOGID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FUELLOGID", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELLOGID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter FILLUPDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FILLUPDATE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FILLUPDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter ODOMETERCHANGE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter VOLUME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VOLUME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VOLUME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter ENDODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ENDODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ENDODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter STARTODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("STARTODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.STARTODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter TOTAL
				{
					get
					{
						// A TOTAL aggregate uses the Float parameter type of that column.
						AggregateParameter aggregate = new AggregateParameter("TOTAL", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.TOTAL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter ODOMETERPERVOLUME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETERPERVOLUME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERPERVOLUME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter VOLUMEPERHUNDREDODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VOLUMEPERHUNDREDODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VOLUMEPERHUNDREDODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter DRIVERNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("DRIVERNAME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.DRIVERNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter FUELBRAND
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FUELBRAND", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELBRAND);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter FUELGRADE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FUELGRADE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELGRADE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter STATEPROVINCE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("STATEPROVINCE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter ISBUSINESSEXPENSE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ISBUSINESSEXPENSE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("NOTES", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter BUSINESSODOMETERCHANGE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("BUSINESSODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.BUSINESSODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter PERSONALODOMETERCHANGE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PERSONALODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.PERSONALODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter ODOMETERUNIT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETERUNIT", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Back-reference for reaching the entity's Query from the getters.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Fields in this class keep the _W suffix used in WhereClause but hold
			/// AggregateParameter values. The first read registers through TearOff, and later reads
			/// return the cached instance.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get 
				{
					// Null until the first read, and null again after AggregateClauseReset.
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					
					return _VEHICLEID_W;
				}
			}
		
			public AggregateParameter VEHICLEDESCRIPTION
			{
				get 
				{
					if(_VEHICLEDESCRIPTION_W == null)
					{
						_VEHICLEDESCRIPTION_W = TearOff.VEHICLEDESCRIPTION;
					}
					
					return _VEHICLEDESCRIPTION_W;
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
		
			public AggregateParameter MODELYEAR
			{
				get 
				{
					if(_MODELYEAR_W == null)
					{
						_MODELYEAR_W = TearOff.MODELYEAR;
					}
					
					return _MODELYEAR_W;
				}
			}
		
			public AggregateParameter VEHICLENUMBER
			{
				get 
				{
					if(_VEHICLENUMBER_W == null)
					{
						_VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
					}
					
					return _VEHICLENUMBER_W;
				}
			}
		
			public AggregateParameter FUELLOGID
			{
				get 
				{
					if(_FUELLOGID_W == null)
					{
						_FUELLOGID_W = TearOff.FUELLOGID;
					}
					
					return _FUELLOGID_W;
				}
			}
		
			public AggregateParameter FILLUPDATE
			{
				get 
				{
					if(_FILLUPDATE_W == null)
					{
						_FILLUPDATE_W = TearOff.FILLUPDATE;
					}
					
					return _FILLUPDATE_W;
				}
			}
		
			public AggregateParameter ODOMETERCHANGE
			{
				get 
				{
					if(_ODOMETERCHANGE_W == null)
					{
						_ODOMETERCHANGE_W = TearOff.ODOMETERCHANGE;
					}
					
					return _ODOMETERCHANGE_W;
				}
			}
		
			public AggregateParameter VOLUME
			{
				get 
				{
					if(_VOLUME_W == null)
					{
						_VOLUME_W = TearOff.VOLUME;
					}
					
					return _VOLUME_W;
				}
			}
		
			public AggregateParameter ENDODOMETER
			{
				get 
				{
					if(_ENDODOMETER_W == null)
					{
						_ENDODOMETER_W = TearOff.ENDODOMETER;
					}
					
					return _ENDODOMETER_W;
				}
			}
		
			public AggregateParameter STARTODOMETER
			{
				get 
				{
					if(_STARTODOMETER_W == null)
					{
						_STARTODOMETER_W = TearOff.STARTODOMETER;
					}
					
					return _STARTODOMETER_W;
				}
			}
		
			/// <summary>
			/// A cached TOTAL aggregate. A second aggregate on TOTAL has to come from TearOff.
			/// </summary>
			public AggregateParameter TOTAL
			{
				get 
				{
					if(_TOTAL_W == null)
					{
						_TOTAL_W = TearOff.TOTAL;
					}
					
					return _TOTAL_W;
				}
			}
		
			public AggregateParameter ODOMETERPERVOLUME
			{
				get 
				{
					if(_ODOMETERPERVOLUME_W == null)
					{
						_ODOMETERPERVOLUME_W = TearOff.ODOMETERPERVOLUME;
					}
					
					return _ODOMETERPERVOLUME_W;
				}
			}
		
			public AggregateParameter VOLUMEPERHUNDREDODOMETER
			{
				get 
				{
					if(_VOLUMEPERHUNDREDODOMETER_W == null)
					{
						_VOLUMEPERHUNDREDODOMETER_W = TearOff.VOLUMEPERHUNDREDODOMETER;
					}
					
					return _VOLUMEPERHUNDREDODOMETER_W;
				}
			}
		
			public AggregateParameter DRIVERNAME
			{
				get 
				{
					if(_DRIVERNAME_W == null)
					{
						_DRIVERNAME_W = TearOff.DRIVERNAME;
					}
					
					return _DRIVERNAME_W;
				}
			}
		
			public AggregateParameter FUELBRAND
			{
				get 
				{
					if(_FUELBRAND_W == null)
					{
						_FUELBRAND_W = TearOff.FUELBRAND;
					}
					
					return _FUELBRAND_W;
				}
			}
		
			public AggregateParameter FUELGRADE
			{
				get 
				{
					if(_FUELGRADE_W == null)
					{
						_FUELGRADE_W = TearOff.FUELGRADE;
					}
					
					return _FUELGRADE_W;
				}
			}
		
			public AggregateParameter STATEPROVINCE
			{
				get 
				{
					if(_STATEPROVINCE_W == null)
					{
						_STATEPROVINCE_W = TearOff.STATEPROVINCE;
					}
					
					return _STATEPROVINCE_W;
				}
			}
		
			public AggregateParameter ISBUSINESSEXPENSE
			{
				get 
				{
					if(_ISBUSINESSEXPENSE_W == null)
					{
						_ISBUSINESSEXPENSE_W = TearOff.ISBUSINESSEXPENSE;
					}
					
					return _ISBUSINESSEXPENSE_W;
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
		
			public AggregateParameter BUSINESSODOMETERCHANGE
			{
				get 
				{
					if(_BUSINESSODOMETERCHANGE_W == null)
					{
						_BUSINESSODOMETERCHANGE_W = TearOff.BUSINESSODOMETERCHANGE;
					}
					
					return _BUSINESSODOMETERCHANGE_W;
				}
			}
		
			public AggregateParameter PERSONALODOMETERCHANGE
			{
				get 
				{
					if(_PERSONALODOMETERCHANGE_W == null)
					{
						_PERSONALODOMETERCHANGE_W = TearOff.PERSONALODOMETERCHANGE;
					}
					
					return _PERSONALODOMETERCHANGE_W;
				}
			}
		
			/// <summary>
			/// The last cached aggregate property, following the same pattern as VEHICLEID.
			/// </summary>
			public AggregateParameter ODOMETERUNIT
			{
				get 
				{
					if(_ODOMETERUNIT_W == null)
					{
						_ODOMETERUNIT_W = TearOff.ODOMETERUNIT;
					}
					
					return _ODOMETERUNIT_W;
				}
			}
		
			/// <summary>
			/// Clears every cached aggregate slot and then flushes all aggregate parameters from
			/// Query, including ones added through TearOff. Where parameters are not touched, so
			/// filters stay in place.
			/// </summary>
			public void AggregateClauseReset()
			{
				// The cache is cleared before the flush, so that no property can return an
				// AggregateParameter that Query has already dropped.
				_VEHICLEID_W = null;
				_VEHICLEDESCRIPTION_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_MODELYEAR_W = null;
				_VEHICLENUMBER_W = null;
				_FUELLOGID_W = null;
				_FILLUPDATE_W = null;
				_ODOMETERCHANGE_W = null;
				_VOLUME_W = null;
				_ENDODOMETER_W = null;
				_STARTODOMETER_W = null;
				_TOTAL_W = null;
				_ODOMETERPERVOLUME_W = null;
				_VOLUMEPERHUNDREDODOMETER_W = null;
				_DRIVERNAME_W = null;
				_FUELBRAND_W = null;
				_FUELGRADE_W = null;
				_STATEPROVINCE_W = null;
				_ISBUSINESSEXPENSE_W = null;
				_NOTES_W = null;
				_BUSINESSODOMETERCHANGE_W = null;
				_PERSONALODOMETERCHANGE_W = null;
				_ODOMETERUNIT_W = null;
				
				
				// Removes the aggregate parameters registered on Query.
				this._entity.Query.FlushAggregateParameters();
				
			}
			
			/// <summary>
			/// Per-column aggregate cache slots, filled lazily and cleared only by
			/// AggregateClauseReset.
			/// </summary>
			private AggregateParameter _VEHICLEID_W = null;
			private AggregateParameter _VEHICLEDESCRIPTION_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _MODELYEAR_W = null;
			private AggregateParameter _VEHICLENUMBER_W = null;
			private AggregateParameter _FUELLOGID_W = null;
			private AggregateParameter _FILLUPDATE_W = null;
			private AggregateParameter _ODOMETERCHANGE_W = null;
			private AggregateParameter _VOLUME_W = null;
			private AggregateParameter _ENDODOMETER_W = null;
			private AggregateParameter _STARTODOMETER_W = null;
			private AggregateParameter _TOTAL_W = null;
			private AggregateParameter _ODOMETERPERVOLUME_W = null;
			private AggregateParameter _VOLUMEPERHUNDREDODOMETER_W = null;
			private AggregateParameter _DRIVERNAME_W = null;
			private AggregateParameter _FUELBRAND_W = null;
			private AggregateParameter _FUELGRADE_W = null;
			private AggregateParameter _STATEPROVINCE_W = null;
			private AggregateParameter _ISBUSINESSEXPENSE_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _BUSINESSODOMETERCHANGE_W = null;
			private AggregateParameter _PERSONALODOMETERCHANGE_W = null;
			private AggregateParameter _ODOMETERUNIT_W = null;
			/// <summary>
			/// Set in the constructor to the owning entity.
			/// </summary>
			private BusinessEntity _entity = null;
			/// <summary>
			/// Lazily built and never cleared, since it holds only the back-reference to this
			/// clause.
			/// </summary>
			private TearOffAggregateParameter _tearOff = null;
		}

		/// <summary>
		/// Creates the aggregate clause once and reuses it until FlushData clears _aggregateClause.
		/// Its caches are independent of the where clause.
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
		#endregion

		#region Protected Methods
		
        /// <summary>
        /// Returns null instead of a command, so this entity hands no insert command to its base
        /// class.
        /// </summary>
        protected override IDbCommand GetInsertCommand()
        {// Fb:No Insert,


            // Returning null here keeps any insert statement against this source from being built
            // in this class.
            return null;
        }        

        /// <summary>
        /// Returns null, as for inserts, so no update command is provided.
        /// </summary>
        protected override IDbCommand GetUpdateCommand()
        {// Fb:No Update,

            
            return null;
        }        

        /// <summary>
        /// Returns null, so no delete command is provided, which matches the two overrides above.
        /// </summary>
        protected override System.Data.IDbCommand GetDeleteCommand()
        {// Fb:No Deletes,

            return null;
        }
  		#endregion
	}
}
