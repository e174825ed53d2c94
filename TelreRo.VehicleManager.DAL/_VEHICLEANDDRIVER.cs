/*
 * Maps the rows of the VEHICLEANDDRIVER query source onto an abstract entity built on the dOOdads
 * FirebirdSqlEntity base. Each column is exposed as a typed property, and all but PICTURE also as
 * an s_ string property where an empty string stands for a database null. Column access always
 * goes through the base Get/Set helpers keyed by the ColumnNames constants, so those constants
 * must match the column names the source returns. Filters and aggregates are built through the
 * Where and Aggregate properties, which lazily create clause objects whose per-column accessors
 * add WhereParameter or AggregateParameter objects, each carrying a fresh FbParameter from the
 * Parameters class, to the entity's shared Query. FlushData drops both clause objects so the next
 * use starts with empty caches, and the three command overrides return null, so this class defines
 * no insert, update or delete statement of its own.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{		
	/// <summary>
	/// Encapsulates the 'VEHICLEANDDRIVER' view.
	/// </summary>
	public abstract class _VEHICLEANDDRIVER : FirebirdSqlEntity
	{		
		/// <summary>
		/// Sets the query source and the mapping name to the same VEHICLEANDDRIVER string before
		/// any other member runs, so every later Query call on this entity is aimed at that source.
		/// </summary>
		public _VEHICLEANDDRIVER()
		{
			this.QuerySource = "VEHICLEANDDRIVER";
			this.MappingName = "VEHICLEANDDRIVER";
		}
	
		/// <summary>
		/// 	Loads all of the records in the database, and sets the currentRow to the first row
		/// </summary>
		public bool LoadAll()
		{
			// Returns the bool reported by the base Query object's Load unchanged; this method
			// adds no filtering or checking of its own.
			return base.Query.Load();
		}
		

		#region IDataEntity Members

		/// <summary>
		/// Drops both lazily built clause objects before the base flush, so the next read of Where
		/// or Aggregate builds a fresh clause with empty caches. Without this, Where.VIN read after
		/// a flush would hand back the old cached WhereParameter instead of creating and
		/// registering a new one with the query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		#endregion
		
		#region Parameters

		/// <summary>
		/// Each getter builds a new FbParameter on every call, named after its column with an @
		/// prefix and given a Firebird type. The size argument is 25 for most VarChar columns and
		/// larger for a few, and it is 0 for Integer, Float, Date and Binary. Because nothing is
		/// cached, two conditions on the same column never share one parameter object.
		/// </summary>
		protected class Parameters 
		{
			
			public static FbParameter VEHICLEID
			{
				get
				{
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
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
			
			public static FbParameter MAKE
			{
				get
				{
					return new FbParameter("@MAKE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter EXTERIORCOLOR
			{
				get
				{
					return new FbParameter("@EXTERIORCOLOR", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter LICENSENUMBER
			{
				get
				{
					return new FbParameter("@LICENSENUMBER", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter MODELYEAR
			{
				get
				{
					// Integer with size 0, matching the int type of the MODELYEAR property below.
					return new FbParameter("@MODELYEAR", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter PICTUREFILEPATH
			{
				get
				{
					// VarChar with size 255, the same size PICTUREFILEPATH uses wherever it is
					// filtered or aggregated.
					return new FbParameter("@PICTUREFILEPATH", FbDbType.VarChar, 255);
				}
			}
			
			public static FbParameter ODOMETERREADING
			{
				get
				{
					// Float with size 0, matching the float type of the ODOMETERREADING property.
					return new FbParameter("@ODOMETERREADING", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter ODOMETERUNIT
			{
				get
				{
					return new FbParameter("@ODOMETERUNIT", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter PICTURE
			{
				get
				{
					// Binary with size 0; this parameter backs PICTURE conditions and aggregates,
					// the one column read as a byte array.
					return new FbParameter("@PICTURE", FbDbType.Binary, 0);
				}
			}
			
			public static FbParameter LICENSERENEWAL
			{
				get
				{
					// Date type, paired with the DateTime LICENSERENEWAL property.
					return new FbParameter("@LICENSERENEWAL", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter INSURANCECOMPANY
			{
				get
				{
					return new FbParameter("@INSURANCECOMPANY", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter INSURANCEACCOUNT
			{
				get
				{
					return new FbParameter("@INSURANCEACCOUNT", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter INSURANCEPREMIUM
			{
				get
				{
					return new FbParameter("@INSURANCEPREMIUM", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter INSURANCEDUEDATE
			{
				get
				{
					return new FbParameter("@INSURANCEDUEDATE", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter ENGINE
			{
				get
				{
					return new FbParameter("@ENGINE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter TRANSMISSION
			{
				get
				{
					return new FbParameter("@TRANSMISSION", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					// The largest VarChar size in this class, 4096, used for NOTES.
					return new FbParameter("@NOTES", FbDbType.VarChar, 4096);
				}
			}
			
			public static FbParameter VEHICLENUMBER
			{
				get
				{
					return new FbParameter("@VEHICLENUMBER", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter PERSONNEL_ID
			{
				get
				{
					return new FbParameter("@PERSONNEL_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter DISPLAYNAME
			{
				get
				{
					// DISPLAYNAME is the only VarChar here with size 52.
					return new FbParameter("@DISPLAYNAME", FbDbType.VarChar, 52);
				}
			}
			
		}

		#endregion

		#region ColumnNames
		
		/// <summary>
		/// Column names as they appear in the source's result. Every typed and string property
		/// passes one of these to the base helpers, and the where and aggregate tear-offs pair each
		/// one with the matching Parameters entry.
		/// </summary>
		public class ColumnNames
		{ 
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string EXTERIORCOLOR = "EXTERIORCOLOR";
			public const string LICENSENUMBER = "LICENSENUMBER";
			public const string MODELYEAR = "MODELYEAR";
			public const string PICTUREFILEPATH = "PICTUREFILEPATH";
			public const string ODOMETERREADING = "ODOMETERREADING";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string PICTURE = "PICTURE";
			public const string LICENSERENEWAL = "LICENSERENEWAL";
			public const string INSURANCECOMPANY = "INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "INSURANCEACCOUNT";
			public const string INSURANCEPREMIUM = "INSURANCEPREMIUM";
			public const string INSURANCEDUEDATE = "INSURANCEDUEDATE";
			public const string ENGINE = "ENGINE";
			public const string TRANSMISSION = "TRANSMISSION";
			public const string NOTES = "NOTES";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string PERSONNEL_ID = "PERSONNEL_ID";
			public const string DISPLAYNAME = "DISPLAYNAME";
		 
			/// <summary>
			/// Builds the lookup table on the first call only and reuses it afterwards. Because the
			/// ColumnNames and PropertyNames strings are spelled the same, each of the 22 known
			/// names maps to itself; for example, ToPropertyName("VIN") returns "VIN". A name not
			/// in the table, such as "vin" under the Hashtable's default case-sensitive string
			/// comparison, gives null rather than an exception, while a null argument makes the
			/// Hashtable indexer throw ArgumentNullException.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{	
				if(ht == null)
				{			
					ht = new Hashtable();
					ht[VEHICLEID] = _VEHICLEANDDRIVER.PropertyNames.VEHICLEID;
					ht[MODEL] = _VEHICLEANDDRIVER.PropertyNames.MODEL;
					ht[VIN] = _VEHICLEANDDRIVER.PropertyNames.VIN;
					ht[MAKE] = _VEHICLEANDDRIVER.PropertyNames.MAKE;
					ht[EXTERIORCOLOR] = _VEHICLEANDDRIVER.PropertyNames.EXTERIORCOLOR;
					ht[LICENSENUMBER] = _VEHICLEANDDRIVER.PropertyNames.LICENSENUMBER;
					ht[MODELYEAR] = _VEHICLEANDDRIVER.PropertyNames.MODELYEAR;
					ht[PICTUREFILEPATH] = _VEHICLEANDDRIVER.PropertyNames.PICTUREFILEPATH;
					ht[ODOMETERREADING] = _VEHICLEANDDRIVER.PropertyNames.ODOMETERREADING;
					ht[ODOMETERUNIT] = _VEHICLEANDDRIVER.PropertyNames.ODOMETERUNIT;
					ht[PICTURE] = _VEHICLEANDDRIVER.PropertyNames.PICTURE;
					ht[LICENSERENEWAL] = _VEHICLEANDDRIVER.PropertyNames.LICENSERENEWAL;
					ht[INSURANCECOMPANY] = _VEHICLEANDDRIVER.PropertyNames.INSURANCECOMPANY;
					ht[INSURANCEACCOUNT] = _VEHICLEANDDRIVER.PropertyNames.INSURANCEACCOUNT;
					ht[INSURANCEPREMIUM] = _VEHICLEANDDRIVER.PropertyNames.INSURANCEPREMIUM;
					ht[INSURANCEDUEDATE] = _VEHICLEANDDRIVER.PropertyNames.INSURANCEDUEDATE;
					ht[ENGINE] = _VEHICLEANDDRIVER.PropertyNames.ENGINE;
					ht[TRANSMISSION] = _VEHICLEANDDRIVER.PropertyNames.TRANSMISSION;
					ht[NOTES] = _VEHICLEANDDRIVER.PropertyNames.NOTES;
					ht[VEHICLENUMBER] = _VEHICLEANDDRIVER.PropertyNames.VEHICLENUMBER;
					ht[PERSONNEL_ID] = _VEHICLEANDDRIVER.PropertyNames.PERSONNEL_ID;
					ht[DISPLAYNAME] = _VEHICLEANDDRIVER.PropertyNames.DISPLAYNAME;
				
				}

				// A miss yields null from the indexer, and the cast passes that through as a null
				// string.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table serves every instance and caller; it stays null until the first
			/// lookup fills it.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion

		#region PropertyNames
		
		/// <summary>
		/// Names of the typed properties of this class, paired with ColumnNames by ToColumnName.
		/// Renaming either side means updating both lookup tables so the two directions stay in
		/// step.
		/// </summary>
		public class PropertyNames
		{ 
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string EXTERIORCOLOR = "EXTERIORCOLOR";
			public const string LICENSENUMBER = "LICENSENUMBER";
			public const string MODELYEAR = "MODELYEAR";
			public const string PICTUREFILEPATH = "PICTUREFILEPATH";
			public const string ODOMETERREADING = "ODOMETERREADING";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string PICTURE = "PICTURE";
			public const string LICENSERENEWAL = "LICENSERENEWAL";
			public const string INSURANCECOMPANY = "INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "INSURANCEACCOUNT";
			public const string INSURANCEPREMIUM = "INSURANCEPREMIUM";
			public const string INSURANCEDUEDATE = "INSURANCEDUEDATE";
			public const string ENGINE = "ENGINE";
			public const string TRANSMISSION = "TRANSMISSION";
			public const string NOTES = "NOTES";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string PERSONNEL_ID = "PERSONNEL_ID";
			public const string DISPLAYNAME = "DISPLAYNAME";
		 
			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, with its own lazily filled table. For
			/// example, ToColumnName("PERSONNEL_ID") returns "PERSONNEL_ID", and an unknown name
			/// returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{	
				if(ht == null)
				{			
					ht = new Hashtable();
					ht[VEHICLEID] = _VEHICLEANDDRIVER.ColumnNames.VEHICLEID;
					ht[MODEL] = _VEHICLEANDDRIVER.ColumnNames.MODEL;
					ht[VIN] = _VEHICLEANDDRIVER.ColumnNames.VIN;
					ht[MAKE] = _VEHICLEANDDRIVER.ColumnNames.MAKE;
					ht[EXTERIORCOLOR] = _VEHICLEANDDRIVER.ColumnNames.EXTERIORCOLOR;
					ht[LICENSENUMBER] = _VEHICLEANDDRIVER.ColumnNames.LICENSENUMBER;
					ht[MODELYEAR] = _VEHICLEANDDRIVER.ColumnNames.MODELYEAR;
					ht[PICTUREFILEPATH] = _VEHICLEANDDRIVER.ColumnNames.PICTUREFILEPATH;
					ht[ODOMETERREADING] = _VEHICLEANDDRIVER.ColumnNames.ODOMETERREADING;
					ht[ODOMETERUNIT] = _VEHICLEANDDRIVER.ColumnNames.ODOMETERUNIT;
					ht[PICTURE] = _VEHICLEANDDRIVER.ColumnNames.PICTURE;
					ht[LICENSERENEWAL] = _VEHICLEANDDRIVER.ColumnNames.LICENSERENEWAL;
					ht[INSURANCECOMPANY] = _VEHICLEANDDRIVER.ColumnNames.INSURANCECOMPANY;
					ht[INSURANCEACCOUNT] = _VEHICLEANDDRIVER.ColumnNames.INSURANCEACCOUNT;
					ht[INSURANCEPREMIUM] = _VEHICLEANDDRIVER.ColumnNames.INSURANCEPREMIUM;
					ht[INSURANCEDUEDATE] = _VEHICLEANDDRIVER.ColumnNames.INSURANCEDUEDATE;
					ht[ENGINE] = _VEHICLEANDDRIVER.ColumnNames.ENGINE;
					ht[TRANSMISSION] = _VEHICLEANDDRIVER.ColumnNames.TRANSMISSION;
					ht[NOTES] = _VEHICLEANDDRIVER.ColumnNames.NOTES;
					ht[VEHICLENUMBER] = _VEHICLEANDDRIVER.ColumnNames.VEHICLENUMBER;
					ht[PERSONNEL_ID] = _VEHICLEANDDRIVER.ColumnNames.PERSONNEL_ID;
					ht[DISPLAYNAME] = _VEHICLEANDDRIVER.ColumnNames.DISPLAYNAME;
				
				}

				return (string)ht[propertyName];
			}

			/// <summary>
			/// Kept apart from the ColumnNames table; it is filled independently on the first
			/// ToColumnName call.
			/// </summary>
			static private Hashtable ht = null;			
		}
		#endregion	
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ string properties, each formed by putting s_ in front of the property
		/// name, e.g. "s_VIN" for VIN.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string VEHICLEID = "s_VEHICLEID";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string MAKE = "s_MAKE";
			public const string EXTERIORCOLOR = "s_EXTERIORCOLOR";
			public const string LICENSENUMBER = "s_LICENSENUMBER";
			public const string MODELYEAR = "s_MODELYEAR";
			public const string PICTUREFILEPATH = "s_PICTUREFILEPATH";
			public const string ODOMETERREADING = "s_ODOMETERREADING";
			public const string ODOMETERUNIT = "s_ODOMETERUNIT";
			public const string PICTURE = "s_PICTURE";
			public const string LICENSERENEWAL = "s_LICENSERENEWAL";
			public const string INSURANCECOMPANY = "s_INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "s_INSURANCEACCOUNT";
			public const string INSURANCEPREMIUM = "s_INSURANCEPREMIUM";
			public const string INSURANCEDUEDATE = "s_INSURANCEDUEDATE";
			public const string ENGINE = "s_ENGINE";
			public const string TRANSMISSION = "s_TRANSMISSION";
			public const string NOTES = "s_NOTES";
			public const string VEHICLENUMBER = "s_VEHICLENUMBER";
			public const string PERSONNEL_ID = "s_PERSONNEL_ID";
			public const string DISPLAYNAME = "s_DISPLAYNAME";
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// The typed properties read and write the current row through the base helpers, keyed by
		/// the ColumnNames constants. They are virtual, and the s_ setters assign through them, so
		/// an override here also sees values that were set as strings.
		/// </summary>
		public virtual int VEHICLEID
		{
			get
			{
				
				return base.Getint(ColumnNames.VEHICLEID);
				
			}
			
			set
			{
				base.Setint(ColumnNames.VEHICLEID, value);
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

		public virtual string EXTERIORCOLOR
		{
			get
			{
				
				return base.Getstring(ColumnNames.EXTERIORCOLOR);
				
			}
			
			set
			{
				base.Setstring(ColumnNames.EXTERIORCOLOR, value);
			}
		}

		public virtual string LICENSENUMBER
		{
			get
			{
				
				return base.Getstring(ColumnNames.LICENSENUMBER);
				
			}
			
			set
			{
				base.Setstring(ColumnNames.LICENSENUMBER, value);
			}
		}

		/// <summary>
		/// Read and written as int through the same base helpers VEHICLEID uses; s_MODELYEAR
		/// converts text into this property.
		/// </summary>
		public virtual int MODELYEAR
		{
			get
			{
				
				return base.Getint(ColumnNames.MODELYEAR);
				
			}
			
			set
			{
				base.Setint(ColumnNames.MODELYEAR, value);
			}
		}

		public virtual string PICTUREFILEPATH
		{
			get
			{
				
				return base.Getstring(ColumnNames.PICTUREFILEPATH);
				
			}
			
			set
			{
				base.Setstring(ColumnNames.PICTUREFILEPATH, value);
			}
		}

		/// <summary>
		/// Stored as float; s_ODOMETERREADING and the Float parameter above both work with this
		/// type.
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

		public virtual string ODOMETERUNIT
		{
			get
			{
				
				return base.Getstring(ColumnNames.ODOMETERUNIT);
				
			}
			
			set
			{
				base.Setstring(ColumnNames.ODOMETERUNIT, value);
			}
		}

		/// <summary>
		/// The only column read and written as a byte array, through GetByteArray and SetByteArray;
		/// it has no s_ string property below.
		/// </summary>
		public virtual byte[] PICTURE
		{
			get
			{
				
				return base.GetByteArray(ColumnNames.PICTURE);
				
			}
			
			set
			{
				base.SetByteArray(ColumnNames.PICTURE, value);
			}
		}

		/// <summary>
		/// DateTime value that pairs with the Date-typed FbParameter when this column is filtered.
		/// </summary>
		public virtual DateTime LICENSERENEWAL
		{
			get
			{
				
				return base.GetDateTime(ColumnNames.LICENSERENEWAL);
				
			}
			
			set
			{
				base.SetDateTime(ColumnNames.LICENSERENEWAL, value);
			}
		}

		public virtual string INSURANCECOMPANY
		{
			get
			{
				
				return base.Getstring(ColumnNames.INSURANCECOMPANY);
				
			}
			
			set
			{
				base.Setstring(ColumnNames.INSURANCECOMPANY, value);
			}
		}

		public virtual string INSURANCEACCOUNT
		{
			get
			{
				
				return base.Getstring(ColumnNames.INSURANCEACCOUNT);
				
			}
			
			set
			{
				base.Setstring(ColumnNames.INSURANCEACCOUNT, value);
			}
		}

		public virtual float INSURANCEPREMIUM
		{
			get
			{
				
				return base.Getfloat(ColumnNames.INSURANCEPREMIUM);
				
			}
			
			set
			{
				base.Setfloat(ColumnNames.INSURANCEPREMIUM, value);
			}
		}

		/// <summary>
		/// Second DateTime column; it uses the same GetDateTime/SetDateTime helpers as
		/// LICENSERENEWAL.
		/// </summary>
		public virtual DateTime INSURANCEDUEDATE
		{
			get
			{
				
				return base.GetDateTime(ColumnNames.INSURANCEDUEDATE);
				
			}
			
			set
			{
				base.SetDateTime(ColumnNames.INSURANCEDUEDATE, value);
			}
		}

		public virtual string ENGINE
		{
			get
			{
				
				return base.Getstring(ColumnNames.ENGINE);
				
			}
			
			set
			{
				base.Setstring(ColumnNames.ENGINE, value);
			}
		}

		public virtual string TRANSMISSION
		{
			get
			{
				
				return base.Getstring(ColumnNames.TRANSMISSION);
				
			}
			
			set
			{
				base.Setstring(ColumnNames.TRANSMISSION, value);
			}
		}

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

		public virtual string VEHICLENUMBER
		{
			get
			{
				
				return base.Getstring(ColumnNames.VEHICLENUMBER);
				
			}
			
			set
			{
				base.Setstring(ColumnNames.VEHICLENUMBER, value);
			}
		}

		/// <summary>
		/// Int column read through Getint, the same way as VEHICLEID and MODELYEAR.
		/// </summary>
		public virtual int PERSONNEL_ID
		{
			get
			{
				
				return base.Getint(ColumnNames.PERSONNEL_ID);
				
			}
			
			set
			{
				base.Setint(ColumnNames.PERSONNEL_ID, value);
			}
		}

		public virtual string DISPLAYNAME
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
		/// An empty string and a database null are treated as one value in both directions: the
		/// getter checks IsColumnNull first and returns string.Empty, and the setter turns
		/// string.Empty into SetColumnNull. For example, s_VEHICLEID = "" leaves the column null
		/// and a later read gives "", while s_VEHICLEID = "42" passes the text to SetintAsString
		/// and stores the returned int through the virtual VEHICLEID setter.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLEID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLEID);
			}

			set
			{
				// The comparison is against string.Empty only; a null argument does not equal it
				// and so goes down the else branch to the base conversion.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEID);
				else
				
					this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
			}
		}

		/// <summary>
		/// For string columns this rule means an empty string cannot be stored through the s_
		/// property: s_MODEL = "" writes a database null, and reading it back gives "" only because
		/// the getter maps null to empty.
		/// </summary>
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

		public virtual string s_EXTERIORCOLOR
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXTERIORCOLOR) ? string.Empty : base.GetstringAsString(ColumnNames.EXTERIORCOLOR);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXTERIORCOLOR);
				else
				
					this.EXTERIORCOLOR = base.SetstringAsString(ColumnNames.EXTERIORCOLOR, value);
			}
		}

		public virtual string s_LICENSENUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LICENSENUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.LICENSENUMBER);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSENUMBER);
				else
				
					this.LICENSENUMBER = base.SetstringAsString(ColumnNames.LICENSENUMBER, value);
			}
		}

		/// <summary>
		/// Same null-as-empty rule for an int column. Text such as "2004" goes through
		/// SetintAsString and the result lands in MODELYEAR, so any override of that property runs
		/// too.
		/// </summary>
		public virtual string s_MODELYEAR
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MODELYEAR) ? string.Empty : base.GetintAsString(ColumnNames.MODELYEAR);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODELYEAR);
				else
				
					this.MODELYEAR = base.SetintAsString(ColumnNames.MODELYEAR, value);
			}
		}

		public virtual string s_PICTUREFILEPATH
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PICTUREFILEPATH) ? string.Empty : base.GetstringAsString(ColumnNames.PICTUREFILEPATH);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PICTUREFILEPATH);
				else
				
					this.PICTUREFILEPATH = base.SetstringAsString(ColumnNames.PICTUREFILEPATH, value);
			}
		}

		/// <summary>
		/// Text goes through SetfloatAsString and is assigned through ODOMETERREADING, so the
		/// stored value has float precision, not the precision of the text.
		/// </summary>
		public virtual string s_ODOMETERREADING
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ODOMETERREADING) ? string.Empty : base.GetfloatAsString(ColumnNames.ODOMETERREADING);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERREADING);
				else
				
					this.ODOMETERREADING = base.SetfloatAsString(ColumnNames.ODOMETERREADING, value);
			}
		}

		public virtual string s_ODOMETERUNIT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ODOMETERUNIT) ? string.Empty : base.GetstringAsString(ColumnNames.ODOMETERUNIT);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERUNIT);
				else
				
					this.ODOMETERUNIT = base.SetstringAsString(ColumnNames.ODOMETERUNIT, value);
			}
		}

		/// <summary>
		/// Dates pass to and from text through the base DateTime string helpers, so the text format
		/// is whatever those helpers produce and accept; an empty string still means null.
		/// </summary>
		public virtual string s_LICENSERENEWAL
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LICENSERENEWAL) ? string.Empty : base.GetDateTimeAsString(ColumnNames.LICENSERENEWAL);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSERENEWAL);
				else
				
					this.LICENSERENEWAL = base.SetDateTimeAsString(ColumnNames.LICENSERENEWAL, value);
			}
		}

		public virtual string s_INSURANCECOMPANY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCECOMPANY) ? string.Empty : base.GetstringAsString(ColumnNames.INSURANCECOMPANY);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCECOMPANY);
				else
				
					this.INSURANCECOMPANY = base.SetstringAsString(ColumnNames.INSURANCECOMPANY, value);
			}
		}

		public virtual string s_INSURANCEACCOUNT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCEACCOUNT) ? string.Empty : base.GetstringAsString(ColumnNames.INSURANCEACCOUNT);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCEACCOUNT);
				else
				
					this.INSURANCEACCOUNT = base.SetstringAsString(ColumnNames.INSURANCEACCOUNT, value);
			}
		}

		public virtual string s_INSURANCEPREMIUM
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCEPREMIUM) ? string.Empty : base.GetfloatAsString(ColumnNames.INSURANCEPREMIUM);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCEPREMIUM);
				else
				
					this.INSURANCEPREMIUM = base.SetfloatAsString(ColumnNames.INSURANCEPREMIUM, value);
			}
		}

		/// <summary>
		/// Same date handling as s_LICENSERENEWAL, applied to INSURANCEDUEDATE.
		/// </summary>
		public virtual string s_INSURANCEDUEDATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCEDUEDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.INSURANCEDUEDATE);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCEDUEDATE);
				else
				
					this.INSURANCEDUEDATE = base.SetDateTimeAsString(ColumnNames.INSURANCEDUEDATE, value);
			}
		}

		public virtual string s_ENGINE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ENGINE) ? string.Empty : base.GetstringAsString(ColumnNames.ENGINE);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ENGINE);
				else
				
					this.ENGINE = base.SetstringAsString(ColumnNames.ENGINE, value);
			}
		}

		public virtual string s_TRANSMISSION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TRANSMISSION) ? string.Empty : base.GetstringAsString(ColumnNames.TRANSMISSION);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TRANSMISSION);
				else
				
					this.TRANSMISSION = base.SetstringAsString(ColumnNames.TRANSMISSION, value);
			}
		}

		public virtual string s_NOTES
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

		public virtual string s_VEHICLENUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLENUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLENUMBER);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLENUMBER);
				else
				
					this.VEHICLENUMBER = base.SetstringAsString(ColumnNames.VEHICLENUMBER, value);
			}
		}

		/// <summary>
		/// Int conversion as in s_VEHICLEID; "" clears PERSONNEL_ID to null rather than setting it
		/// to 0.
		/// </summary>
		public virtual string s_PERSONNEL_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PERSONNEL_ID) ? string.Empty : base.GetintAsString(ColumnNames.PERSONNEL_ID);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PERSONNEL_ID);
				else
				
					this.PERSONNEL_ID = base.SetintAsString(ColumnNames.PERSONNEL_ID, value);
			}
		}

		/// <summary>
		/// Last of the s_ properties; it follows the same empty-means-null rule as the other string
		/// columns.
		/// </summary>
		public virtual string s_DISPLAYNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DISPLAYNAME) ? string.Empty : base.GetstringAsString(ColumnNames.DISPLAYNAME);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DISPLAYNAME);
				else
				
					this.DISPLAYNAME = base.SetstringAsString(ColumnNames.DISPLAYNAME, value);
			}
		}

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Holds the entity reference and a lazily built tear-off object. The named column
		/// properties below cache the first WhereParameter they obtain, so repeated use of
		/// Where.VIN refers to one condition, while the TearOff properties add a new condition on
		/// every access.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stored as BusinessEntity so that the tear-off getters can reach its Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and then reused for the life of this clause; it carries no
			/// per-column state of its own.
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
			/// Every getter here has a side effect: it creates a WhereParameter for its column with
			/// a fresh FbParameter and appends it to the entity's Query before returning it.
			/// Reading TearOff.MAKE twice therefore puts two separate MAKE conditions on the query,
			/// which lets one column carry more than one condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter VEHICLEID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.VEHICLEID, _VEHICLEANDDRIVER.Parameters.VEHICLEID);
						// Registers the condition with the query at once, and the caller
						// configures the returned object afterwards. Reaching _clause._entity
						// works because nested types may use private members of their enclosing
						// types.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MODEL, _VEHICLEANDDRIVER.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.VIN, _VEHICLEANDDRIVER.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MAKE, _VEHICLEANDDRIVER.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter EXTERIORCOLOR
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.EXTERIORCOLOR, _VEHICLEANDDRIVER.Parameters.EXTERIORCOLOR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter LICENSENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.LICENSENUMBER, _VEHICLEANDDRIVER.Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MODELYEAR, _VEHICLEANDDRIVER.Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter PICTUREFILEPATH
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PICTUREFILEPATH, _VEHICLEANDDRIVER.Parameters.PICTUREFILEPATH);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter ODOMETERREADING
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ODOMETERREADING, _VEHICLEANDDRIVER.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter ODOMETERUNIT
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ODOMETERUNIT, _VEHICLEANDDRIVER.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter PICTURE
				{
					get
					{
						// Builds the condition with the Binary PICTURE parameter, so it compares
						// byte data, not text.
						WhereParameter where = new WhereParameter(ColumnNames.PICTURE, _VEHICLEANDDRIVER.Parameters.PICTURE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter LICENSERENEWAL
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.LICENSERENEWAL, _VEHICLEANDDRIVER.Parameters.LICENSERENEWAL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter INSURANCECOMPANY
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.INSURANCECOMPANY, _VEHICLEANDDRIVER.Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter INSURANCEACCOUNT
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.INSURANCEACCOUNT, _VEHICLEANDDRIVER.Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter INSURANCEPREMIUM
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.INSURANCEPREMIUM, _VEHICLEANDDRIVER.Parameters.INSURANCEPREMIUM);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter INSURANCEDUEDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.INSURANCEDUEDATE, _VEHICLEANDDRIVER.Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter ENGINE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ENGINE, _VEHICLEANDDRIVER.Parameters.ENGINE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter TRANSMISSION
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TRANSMISSION, _VEHICLEANDDRIVER.Parameters.TRANSMISSION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.NOTES, _VEHICLEANDDRIVER.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter VEHICLENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.VEHICLENUMBER, _VEHICLEANDDRIVER.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter PERSONNEL_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PERSONNEL_ID, _VEHICLEANDDRIVER.Parameters.PERSONNEL_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				public WhereParameter DISPLAYNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DISPLAYNAME, _VEHICLEANDDRIVER.Parameters.DISPLAYNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
	
				/// <summary>
				/// Back-reference to the owning clause, whose entity's Query receives every
				/// parameter this object creates.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first access adds a VEHICLEID condition through the tear-off and caches it.
			/// Later accesses return that same object without adding another, until
			/// WhereClauseReset clears the cache or FlushData replaces the whole clause.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					return _VEHICLEID_W;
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

			public WhereParameter EXTERIORCOLOR
			{
				get
				{
					if(_EXTERIORCOLOR_W == null)
					{
						_EXTERIORCOLOR_W = TearOff.EXTERIORCOLOR;
					}
					return _EXTERIORCOLOR_W;
				}
			}

			public WhereParameter LICENSENUMBER
			{
				get
				{
					if(_LICENSENUMBER_W == null)
					{
						_LICENSENUMBER_W = TearOff.LICENSENUMBER;
					}
					return _LICENSENUMBER_W;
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

			public WhereParameter PICTUREFILEPATH
			{
				get
				{
					if(_PICTUREFILEPATH_W == null)
					{
						_PICTUREFILEPATH_W = TearOff.PICTUREFILEPATH;
					}
					return _PICTUREFILEPATH_W;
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

			public WhereParameter PICTURE
			{
				get
				{
					if(_PICTURE_W == null)
					{
						_PICTURE_W = TearOff.PICTURE;
					}
					return _PICTURE_W;
				}
			}

			public WhereParameter LICENSERENEWAL
			{
				get
				{
					if(_LICENSERENEWAL_W == null)
					{
						_LICENSERENEWAL_W = TearOff.LICENSERENEWAL;
					}
					return _LICENSERENEWAL_W;
				}
			}

			public WhereParameter INSURANCECOMPANY
			{
				get
				{
					if(_INSURANCECOMPANY_W == null)
					{
						_INSURANCECOMPANY_W = TearOff.INSURANCECOMPANY;
					}
					return _INSURANCECOMPANY_W;
				}
			}

			public WhereParameter INSURANCEACCOUNT
			{
				get
				{
					if(_INSURANCEACCOUNT_W == null)
					{
						_INSURANCEACCOUNT_W = TearOff.INSURANCEACCOUNT;
					}
					return _INSURANCEACCOUNT_W;
				}
			}

			public WhereParameter INSURANCEPREMIUM
			{
				get
				{
					if(_INSURANCEPREMIUM_W == null)
					{
						_INSURANCEPREMIUM_W = TearOff.INSURANCEPREMIUM;
					}
					return _INSURANCEPREMIUM_W;
				}
			}

			public WhereParameter INSURANCEDUEDATE
			{
				get
				{
					if(_INSURANCEDUEDATE_W == null)
					{
						_INSURANCEDUEDATE_W = TearOff.INSURANCEDUEDATE;
					}
					return _INSURANCEDUEDATE_W;
				}
			}

			public WhereParameter ENGINE
			{
				get
				{
					if(_ENGINE_W == null)
					{
						_ENGINE_W = TearOff.ENGINE;
					}
					return _ENGINE_W;
				}
			}

			public WhereParameter TRANSMISSION
			{
				get
				{
					if(_TRANSMISSION_W == null)
					{
						_TRANSMISSION_W = TearOff.TRANSMISSION;
					}
					return _TRANSMISSION_W;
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

			public WhereParameter PERSONNEL_ID
			{
				get
				{
					if(_PERSONNEL_ID_W == null)
					{
						_PERSONNEL_ID_W = TearOff.PERSONNEL_ID;
					}
					return _PERSONNEL_ID_W;
				}
			}

			public WhereParameter DISPLAYNAME
			{
				get
				{
					if(_DISPLAYNAME_W == null)
					{
						_DISPLAYNAME_W = TearOff.DISPLAYNAME;
					}
					return _DISPLAYNAME_W;
				}
			}

			/// <summary>
			/// Clears every cached per-column parameter and then flushes the query's where
			/// parameters. Both halves are needed: clearing only the query would leave the caches
			/// returning objects no longer on it, and clearing only the caches would leave the old
			/// conditions on the query.
			/// </summary>
			public void WhereClauseReset()
			{
				_VEHICLEID_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_EXTERIORCOLOR_W = null;
				_LICENSENUMBER_W = null;
				_MODELYEAR_W = null;
				_PICTUREFILEPATH_W = null;
				_ODOMETERREADING_W = null;
				_ODOMETERUNIT_W = null;
				_PICTURE_W = null;
				_LICENSERENEWAL_W = null;
				_INSURANCECOMPANY_W = null;
				_INSURANCEACCOUNT_W = null;
				_INSURANCEPREMIUM_W = null;
				_INSURANCEDUEDATE_W = null;
				_ENGINE_W = null;
				_TRANSMISSION_W = null;
				_NOTES_W = null;
				_VEHICLENUMBER_W = null;
				_PERSONNEL_ID_W = null;
				_DISPLAYNAME_W = null;
				
				_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column, null until the matching property is first read and again
			/// after WhereClauseReset.
			/// </summary>
			private WhereParameter _VEHICLEID_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _EXTERIORCOLOR_W = null;
			private WhereParameter _LICENSENUMBER_W = null;
			private WhereParameter _MODELYEAR_W = null;
			private WhereParameter _PICTUREFILEPATH_W = null;
			private WhereParameter _ODOMETERREADING_W = null;
			private WhereParameter _ODOMETERUNIT_W = null;
			private WhereParameter _PICTURE_W = null;
			private WhereParameter _LICENSERENEWAL_W = null;
			private WhereParameter _INSURANCECOMPANY_W = null;
			private WhereParameter _INSURANCEACCOUNT_W = null;
			private WhereParameter _INSURANCEPREMIUM_W = null;
			private WhereParameter _INSURANCEDUEDATE_W = null;
			private WhereParameter _ENGINE_W = null;
			private WhereParameter _TRANSMISSION_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _VEHICLENUMBER_W = null;
			private WhereParameter _PERSONNEL_ID_W = null;
			private WhereParameter _DISPLAYNAME_W = null;
			
			/// <summary>
			/// Entity whose Query gets every parameter built by this clause; it is fixed at
			/// construction.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Null until TearOff is first read.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
		}

		/// <summary>
		/// Lazily creates the clause bound to this entity and returns the same one on later reads;
		/// FlushData nulls the backing field so the next read starts over.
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

		/// <summary>
		/// Backing field for Where, also cleared by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregates, with the same lazy tear-off and the same per-column
		/// caching, but its parameters go to the Query's aggregate list through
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
			/// Each getter adds a new AggregateParameter on every access, so reading
			/// TearOff.ODOMETERREADING twice adds two aggregates over that column, each with its
			/// own FbParameter.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
	
				public AggregateParameter VEHICLEID
				{
					get
					{
						// Registers the aggregate with the query before returning it; the caller
						// configures it on the returned object.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.VEHICLEID, _VEHICLEANDDRIVER.Parameters.VEHICLEID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MODEL, _VEHICLEANDDRIVER.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.VIN, _VEHICLEANDDRIVER.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MAKE, _VEHICLEANDDRIVER.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter EXTERIORCOLOR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.EXTERIORCOLOR, _VEHICLEANDDRIVER.Parameters.EXTERIORCOLOR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter LICENSENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LICENSENUMBER, _VEHICLEANDDRIVER.Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MODELYEAR, _VEHICLEANDDRIVER.Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter PICTUREFILEPATH
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PICTUREFILEPATH, _VEHICLEANDDRIVER.Parameters.PICTUREFILEPATH);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter ODOMETERREADING
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ODOMETERREADING, _VEHICLEANDDRIVER.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter ODOMETERUNIT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ODOMETERUNIT, _VEHICLEANDDRIVER.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter PICTURE
				{
					get
					{
						// Uses the Binary PICTURE parameter, like the matching where tear-off.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PICTURE, _VEHICLEANDDRIVER.Parameters.PICTURE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter LICENSERENEWAL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LICENSERENEWAL, _VEHICLEANDDRIVER.Parameters.LICENSERENEWAL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter INSURANCECOMPANY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.INSURANCECOMPANY, _VEHICLEANDDRIVER.Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter INSURANCEACCOUNT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.INSURANCEACCOUNT, _VEHICLEANDDRIVER.Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter INSURANCEPREMIUM
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.INSURANCEPREMIUM, _VEHICLEANDDRIVER.Parameters.INSURANCEPREMIUM);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter INSURANCEDUEDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.INSURANCEDUEDATE, _VEHICLEANDDRIVER.Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter ENGINE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ENGINE, _VEHICLEANDDRIVER.Parameters.ENGINE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter TRANSMISSION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.TRANSMISSION, _VEHICLEANDDRIVER.Parameters.TRANSMISSION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.NOTES, _VEHICLEANDDRIVER.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter VEHICLENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.VEHICLENUMBER, _VEHICLEANDDRIVER.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter PERSONNEL_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PERSONNEL_ID, _VEHICLEANDDRIVER.Parameters.PERSONNEL_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				public AggregateParameter DISPLAYNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DISPLAYNAME, _VEHICLEANDDRIVER.Parameters.DISPLAYNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first aggregate for the column so repeated reads neither add a duplicate
			/// nor return a new object. The fields keep the _W suffix used in WhereClause but hold
			/// AggregateParameter objects.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get
				{
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					return _VEHICLEID_W;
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

			public AggregateParameter EXTERIORCOLOR
			{
				get
				{
					if(_EXTERIORCOLOR_W == null)
					{
						_EXTERIORCOLOR_W = TearOff.EXTERIORCOLOR;
					}
					return _EXTERIORCOLOR_W;
				}
			}

			public AggregateParameter LICENSENUMBER
			{
				get
				{
					if(_LICENSENUMBER_W == null)
					{
						_LICENSENUMBER_W = TearOff.LICENSENUMBER;
					}
					return _LICENSENUMBER_W;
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

			public AggregateParameter PICTUREFILEPATH
			{
				get
				{
					if(_PICTUREFILEPATH_W == null)
					{
						_PICTUREFILEPATH_W = TearOff.PICTUREFILEPATH;
					}
					return _PICTUREFILEPATH_W;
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

			public AggregateParameter PICTURE
			{
				get
				{
					if(_PICTURE_W == null)
					{
						_PICTURE_W = TearOff.PICTURE;
					}
					return _PICTURE_W;
				}
			}

			public AggregateParameter LICENSERENEWAL
			{
				get
				{
					if(_LICENSERENEWAL_W == null)
					{
						_LICENSERENEWAL_W = TearOff.LICENSERENEWAL;
					}
					return _LICENSERENEWAL_W;
				}
			}

			public AggregateParameter INSURANCECOMPANY
			{
				get
				{
					if(_INSURANCECOMPANY_W == null)
					{
						_INSURANCECOMPANY_W = TearOff.INSURANCECOMPANY;
					}
					return _INSURANCECOMPANY_W;
				}
			}

			public AggregateParameter INSURANCEACCOUNT
			{
				get
				{
					if(_INSURANCEACCOUNT_W == null)
					{
						_INSURANCEACCOUNT_W = TearOff.INSURANCEACCOUNT;
					}
					return _INSURANCEACCOUNT_W;
				}
			}

			public AggregateParameter INSURANCEPREMIUM
			{
				get
				{
					if(_INSURANCEPREMIUM_W == null)
					{
						_INSURANCEPREMIUM_W = TearOff.INSURANCEPREMIUM;
					}
					return _INSURANCEPREMIUM_W;
				}
			}

			public AggregateParameter INSURANCEDUEDATE
			{
				get
				{
					if(_INSURANCEDUEDATE_W == null)
					{
						_INSURANCEDUEDATE_W = TearOff.INSURANCEDUEDATE;
					}
					return _INSURANCEDUEDATE_W;
				}
			}

			public AggregateParameter ENGINE
			{
				get
				{
					if(_ENGINE_W == null)
					{
						_ENGINE_W = TearOff.ENGINE;
					}
					return _ENGINE_W;
				}
			}

			public AggregateParameter TRANSMISSION
			{
				get
				{
					if(_TRANSMISSION_W == null)
					{
						_TRANSMISSION_W = TearOff.TRANSMISSION;
					}
					return _TRANSMISSION_W;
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

			public AggregateParameter PERSONNEL_ID
			{
				get
				{
					if(_PERSONNEL_ID_W == null)
					{
						_PERSONNEL_ID_W = TearOff.PERSONNEL_ID;
					}
					return _PERSONNEL_ID_W;
				}
			}

			public AggregateParameter DISPLAYNAME
			{
				get
				{
					if(_DISPLAYNAME_W == null)
					{
						_DISPLAYNAME_W = TearOff.DISPLAYNAME;
					}
					return _DISPLAYNAME_W;
				}
			}

			/// <summary>
			/// Same two-part reset as WhereClauseReset: the caches are cleared and the query's
			/// aggregate parameters are flushed, so neither side keeps stale entries.
			/// </summary>
			public void AggregateClauseReset()
			{
				_VEHICLEID_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_EXTERIORCOLOR_W = null;
				_LICENSENUMBER_W = null;
				_MODELYEAR_W = null;
				_PICTUREFILEPATH_W = null;
				_ODOMETERREADING_W = null;
				_ODOMETERUNIT_W = null;
				_PICTURE_W = null;
				_LICENSERENEWAL_W = null;
				_INSURANCECOMPANY_W = null;
				_INSURANCEACCOUNT_W = null;
				_INSURANCEPREMIUM_W = null;
				_INSURANCEDUEDATE_W = null;
				_ENGINE_W = null;
				_TRANSMISSION_W = null;
				_NOTES_W = null;
				_VEHICLENUMBER_W = null;
				_PERSONNEL_ID_W = null;
				_DISPLAYNAME_W = null;
				
				_entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// One cached aggregate per column, null until first read and after
			/// AggregateClauseReset.
			/// </summary>
			private AggregateParameter _VEHICLEID_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _EXTERIORCOLOR_W = null;
			private AggregateParameter _LICENSENUMBER_W = null;
			private AggregateParameter _MODELYEAR_W = null;
			private AggregateParameter _PICTUREFILEPATH_W = null;
			private AggregateParameter _ODOMETERREADING_W = null;
			private AggregateParameter _ODOMETERUNIT_W = null;
			private AggregateParameter _PICTURE_W = null;
			private AggregateParameter _LICENSERENEWAL_W = null;
			private AggregateParameter _INSURANCECOMPANY_W = null;
			private AggregateParameter _INSURANCEACCOUNT_W = null;
			private AggregateParameter _INSURANCEPREMIUM_W = null;
			private AggregateParameter _INSURANCEDUEDATE_W = null;
			private AggregateParameter _ENGINE_W = null;
			private AggregateParameter _TRANSMISSION_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _VEHICLENUMBER_W = null;
			private AggregateParameter _PERSONNEL_ID_W = null;
			private AggregateParameter _DISPLAYNAME_W = null;
			
			/// <summary>
			/// Entity whose Query collects the aggregate parameters, set once by the constructor.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
		}

		/// <summary>
		/// Created on first read, reused afterwards, and dropped by FlushData, the same as Where.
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

		/// <summary>
		/// Backing field for Aggregate.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		#endregion
		
		/// <summary>
		/// Returns null rather than building a command; the update and delete overrides below do
		/// the same.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
		
			return null;
		
		}
		
		/// <summary>
		/// No update command object is built here.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
		
			return null;
		
		}
		
		/// <summary>
		/// No delete command object is built here.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
		
			return null;
		
		}
		
		
	}
}
