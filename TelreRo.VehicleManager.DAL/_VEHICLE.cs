/*
 * Maps the VEHICLE table onto a dOOdads business entity for Firebird. Typed properties read and
 * write the current row's columns through the base getters and setters, and the s_ properties give
 * the same values as text, with an empty string meaning NULL. Rows are loaded through two stored
 * procedures: PL_VEHICLE with no arguments and PK_VEHICLE with one key. Inserts, updates and
 * deletes are built as FbCommand objects whose parameters are bound to row columns by name.
 * Filters and aggregates are collected through the lazily built Where and Aggregate objects, which
 * register parameters on the entity's Query and which FlushData drops. Each column's Firebird type
 * and size are set once, in the nested Parameters class, and every query and command reuses them.
 */
using System;
using System.Data;
using System.Collections;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using System.Collections.Specialized;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so instances exist only through a derived class. The protected Parameters class is
	/// visible to that derived class, so it can build further commands with the same column types
	/// and sizes.
	/// </summary>
	public abstract class _VEHICLE : FirebirdSqlEntity
	{
		/// <summary>
		/// QuerySource and MappingName both name the VEHICLE table. Dialect is set to 3, the
		/// Firebird SQL dialect number the base entity works with.
		/// </summary>
		public _VEHICLE()
		{
			QuerySource = "VEHICLE";
			MappingName = "VEHICLE";
			this.Dialect = 3;
		}

	
		
		/// <summary>
		/// Only delegates to the base row creation. Any per-row defaults added to this override
		/// would belong after the base call, since that call is what makes the new row current.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Drops the cached Where and Aggregate objects before the base flush, so the next read of
		/// either property builds a new clause with empty caches instead of handing back parameter
		/// objects from the previous query. It only discards the references and does not call
		/// WhereClauseReset or AggregateClauseReset, so nothing here touches what Query itself
		/// still holds.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;		
			base.FlushData();
		}
		
		/// <summary>
		/// No arguments are sent with PL_VEHICLE, so that procedure alone decides which rows come
		/// back. The bool from the base loader is returned unchanged.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;

			
			return base.LoadFromSql("PL_VEHICLE", parameters);
			
		}
		
		public virtual bool LoadByPrimaryKey(int VEHICLEID)
		{	
			// ListDictionary keeps entries in insertion order and suits a list this short.
			ListDictionary parameters = new ListDictionary();
			// The entry's key is an FbParameter object rather than a string; the entry's value is
			// the id itself.
			parameters.Add(_VEHICLE.Parameters.VEHICLEID, VEHICLEID);

			
			return base.LoadFromSql("PK_VEHICLE", parameters);
			
		}
		
		#region Parameters
		
		/// <summary>
		/// Each property builds a new FbParameter on every read, so no two commands or lookups
		/// share a parameter object. Changing Direction or Value on one instance leaves every other
		/// as declared here. The load methods, both tear-off classes and all three command builders
		/// take their name, Firebird type and size from this one place.
		/// </summary>
		protected class Parameters 
		{
			
			public static FbParameter VEHICLEID
			{
				get
				{
					// Size 0 is passed for the fixed-width types used here: Integer, Float, Date
					// and Binary. Only the VarChar parameters carry a real length.
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter MODEL
			{
				get
				{
					// 25 is the length given to most text columns. PICTUREFILEPATH uses 255 and
					// NOTES 4096, so a longer value for any other text column needs its size
					// raised here.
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
					return new FbParameter("@MODELYEAR", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter PICTUREFILEPATH
			{
				get
				{
					return new FbParameter("@PICTUREFILEPATH", FbDbType.VarChar, 255);
				}
			}
			
			public static FbParameter ODOMETERREADING
			{
				get
				{
					// Float matches the float type of the ODOMETERREADING property.
					// INSURANCEPREMIUM pairs the same way, so changing a column's type means
					// changing both the parameter and the property.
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
					// Binary with size 0 carries the byte array from the PICTURE property. PICTURE
					// is the one column with no s_ text property and no StringPropertyNames entry.
					return new FbParameter("@PICTURE", FbDbType.Binary, 0);
				}
			}
			
			public static FbParameter LICENSERENEWAL
			{
				get
				{
					// Date parameters pair with DateTime properties here and for INSURANCEDUEDATE.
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
					// 4096 is the largest size declared in this class.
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
					// An Integer parameter like VEHICLEID and MODELYEAR. It is the last one
					// CreateParameters adds, so it closes the argument list sent to the insert and
					// update procedures.
					return new FbParameter("@PERSONNEL_ID", FbDbType.Integer, 0);
				}
			}
			
		}

		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Every constant holds the same text as its own name, and the same text as the matching
		/// PropertyNames constant. As a result, the mapping below turns each known name into
		/// itself.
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

			 /// <summary>
			 /// Builds the shared table on the first call and reuses it on every later call. A name
			 /// not in the table yields null, because the Hashtable indexer returns null for a
			 /// missing key. Keys compare case-sensitively, so ToPropertyName("VIN") gives "VIN"
			 /// but ToPropertyName("vin") gives null. A null argument throws, since Hashtable
			 /// rejects null keys.
			 /// </summary>
			 static public string ToPropertyName(string columnName)
			 {
				 if(ht == null)
				 {
					 ht = new Hashtable();
					 
					 // Keys are column names and values are property names; adding a column needs
					 // a line here as well as in ToColumnName.
					 ht[VEHICLEID] = _VEHICLE.PropertyNames.VEHICLEID;
					 ht[MODEL] = _VEHICLE.PropertyNames.MODEL;
					 ht[VIN] = _VEHICLE.PropertyNames.VIN;
					 ht[MAKE] = _VEHICLE.PropertyNames.MAKE;
					 ht[EXTERIORCOLOR] = _VEHICLE.PropertyNames.EXTERIORCOLOR;
					 ht[LICENSENUMBER] = _VEHICLE.PropertyNames.LICENSENUMBER;
					 ht[MODELYEAR] = _VEHICLE.PropertyNames.MODELYEAR;
					 ht[PICTUREFILEPATH] = _VEHICLE.PropertyNames.PICTUREFILEPATH;
					 ht[ODOMETERREADING] = _VEHICLE.PropertyNames.ODOMETERREADING;
					 ht[ODOMETERUNIT] = _VEHICLE.PropertyNames.ODOMETERUNIT;
					 ht[PICTURE] = _VEHICLE.PropertyNames.PICTURE;
					 ht[LICENSERENEWAL] = _VEHICLE.PropertyNames.LICENSERENEWAL;
					 ht[INSURANCECOMPANY] = _VEHICLE.PropertyNames.INSURANCECOMPANY;
					 ht[INSURANCEACCOUNT] = _VEHICLE.PropertyNames.INSURANCEACCOUNT;
					 ht[INSURANCEPREMIUM] = _VEHICLE.PropertyNames.INSURANCEPREMIUM;
					 ht[INSURANCEDUEDATE] = _VEHICLE.PropertyNames.INSURANCEDUEDATE;
					 ht[ENGINE] = _VEHICLE.PropertyNames.ENGINE;
					 ht[TRANSMISSION] = _VEHICLE.PropertyNames.TRANSMISSION;
					 ht[NOTES] = _VEHICLE.PropertyNames.NOTES;
					 ht[VEHICLENUMBER] = _VEHICLE.PropertyNames.VEHICLENUMBER;
					 ht[PERSONNEL_ID] = _VEHICLE.PropertyNames.PERSONNEL_ID;
				 }
				 return (string)ht[columnName];
			 }

			 /// <summary>
			 /// Static, so one table serves every entity of this type. It stays null until
			 /// ToPropertyName is first called.
			 /// </summary>
			 static private Hashtable ht = null;
 		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property-side names. They equal the column names one for one, and ToColumnName maps each
		/// back.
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

			 /// <summary>
			 /// Uses the same lazy build and the same null-for-unknown result as ToPropertyName,
			 /// with keys and values swapped. This class keeps its own static table, separate from
			 /// the one in ColumnNames, so each table is built on its own first use.
			 /// </summary>
			 static public string ToColumnName(string propertyName)
			 {
				 if(ht == null)
				 {
					 ht = new Hashtable();
					 
					 ht[VEHICLEID] = _VEHICLE.ColumnNames.VEHICLEID;
					 ht[MODEL] = _VEHICLE.ColumnNames.MODEL;
					 ht[VIN] = _VEHICLE.ColumnNames.VIN;
					 ht[MAKE] = _VEHICLE.ColumnNames.MAKE;
					 ht[EXTERIORCOLOR] = _VEHICLE.ColumnNames.EXTERIORCOLOR;
					 ht[LICENSENUMBER] = _VEHICLE.ColumnNames.LICENSENUMBER;
					 ht[MODELYEAR] = _VEHICLE.ColumnNames.MODELYEAR;
					 ht[PICTUREFILEPATH] = _VEHICLE.ColumnNames.PICTUREFILEPATH;
					 ht[ODOMETERREADING] = _VEHICLE.ColumnNames.ODOMETERREADING;
					 ht[ODOMETERUNIT] = _VEHICLE.ColumnNames.ODOMETERUNIT;
					 ht[PICTURE] = _VEHICLE.ColumnNames.PICTURE;
					 ht[LICENSERENEWAL] = _VEHICLE.ColumnNames.LICENSERENEWAL;
					 ht[INSURANCECOMPANY] = _VEHICLE.ColumnNames.INSURANCECOMPANY;
					 ht[INSURANCEACCOUNT] = _VEHICLE.ColumnNames.INSURANCEACCOUNT;
					 ht[INSURANCEPREMIUM] = _VEHICLE.ColumnNames.INSURANCEPREMIUM;
					 ht[INSURANCEDUEDATE] = _VEHICLE.ColumnNames.INSURANCEDUEDATE;
					 ht[ENGINE] = _VEHICLE.ColumnNames.ENGINE;
					 ht[TRANSMISSION] = _VEHICLE.ColumnNames.TRANSMISSION;
					 ht[NOTES] = _VEHICLE.ColumnNames.NOTES;
					 ht[VEHICLENUMBER] = _VEHICLE.ColumnNames.VEHICLENUMBER;
					 ht[PERSONNEL_ID] = _VEHICLE.ColumnNames.PERSONNEL_ID;
				 }
				 return (string)ht[propertyName];
			 }

			 /// <summary>
			 /// Null until ToColumnName is first called; after that it is reused for the life of
			 /// the process.
			 /// </summary>
			 static private Hashtable ht = null;
		}
		#endregion	
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ text properties, each being the property name with an s_ prefix. There
		/// are 20 entries for the 21 columns because PICTURE has no text form.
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
		}
		#endregion		

		#region Properties

		/// <summary>
		/// Each typed accessor passes the column name as a literal to the base getter and setter
		/// for the current row. Renaming a column means changing this literal as well as the
		/// ColumnNames constant, the s_ property, both tear-off properties and CreateParameters.
		/// </summary>
		public virtual int VEHICLEID
		{
			get
			{
				// An int cannot carry NULL. To tell a missing key from a real one, test
				// IsColumnNull or read s_VEHICLEID before using this value.
				return base.Getint("VEHICLEID");
			}

			set
			{
				base.Setint("VEHICLEID", value);
			}
		}		
		
		public virtual string MODEL
		{
			get
			{
				return base.Getstring("MODEL");
			}

			set
			{
				base.Setstring("MODEL", value);
			}
		}		
		
		public virtual string VIN
		{
			get
			{
				return base.Getstring("VIN");
			}

			set
			{
				base.Setstring("VIN", value);
			}
		}		
		
		public virtual string MAKE
		{
			get
			{
				return base.Getstring("MAKE");
			}

			set
			{
				base.Setstring("MAKE", value);
			}
		}		
		
		public virtual string EXTERIORCOLOR
		{
			get
			{
				return base.Getstring("EXTERIORCOLOR");
			}

			set
			{
				base.Setstring("EXTERIORCOLOR", value);
			}
		}		
		
		public virtual string LICENSENUMBER
		{
			get
			{
				return base.Getstring("LICENSENUMBER");
			}

			set
			{
				base.Setstring("LICENSENUMBER", value);
			}
		}		
		
		public virtual int MODELYEAR
		{
			get
			{
				return base.Getint("MODELYEAR");
			}

			set
			{
				base.Setint("MODELYEAR", value);
			}
		}		
		
		public virtual string PICTUREFILEPATH
		{
			get
			{
				return base.Getstring("PICTUREFILEPATH");
			}

			set
			{
				base.Setstring("PICTUREFILEPATH", value);
			}
		}		
		
		/// <summary>
		/// float matches the Float parameter type. Values are neither rounded nor range-checked
		/// here.
		/// </summary>
		public virtual float ODOMETERREADING
		{
			get
			{
				return base.Getfloat("ODOMETERREADING");
			}

			set
			{
				base.Setfloat("ODOMETERREADING", value);
			}
		}		
		
		public virtual string ODOMETERUNIT
		{
			get
			{
				return base.Getstring("ODOMETERUNIT");
			}

			set
			{
				base.Setstring("ODOMETERUNIT", value);
			}
		}		
		
		/// <summary>
		/// The whole byte array goes to and from the column. With no s_ counterpart, the only way
		/// to set this column to NULL is to call SetColumnNull with "PICTURE".
		/// </summary>
		public virtual byte[] PICTURE
		{
			get
			{
				return base.GetByteArray("PICTURE");
			}

			set
			{
				base.SetByteArray("PICTURE", value);
			}
		}		
		
		/// <summary>
		/// DateTime is a value type, so like the int and float properties it cannot report NULL.
		/// s_LICENSERENEWAL returns an empty string in that case.
		/// </summary>
		public virtual DateTime LICENSERENEWAL
		{
			get
			{
				return base.GetDateTime("LICENSERENEWAL");
			}

			set
			{
				base.SetDateTime("LICENSERENEWAL", value);
			}
		}		
		
		public virtual string INSURANCECOMPANY
		{
			get
			{
				return base.Getstring("INSURANCECOMPANY");
			}

			set
			{
				base.Setstring("INSURANCECOMPANY", value);
			}
		}		
		
		public virtual string INSURANCEACCOUNT
		{
			get
			{
				return base.Getstring("INSURANCEACCOUNT");
			}

			set
			{
				base.Setstring("INSURANCEACCOUNT", value);
			}
		}		
		
		public virtual float INSURANCEPREMIUM
		{
			get
			{
				return base.Getfloat("INSURANCEPREMIUM");
			}

			set
			{
				base.Setfloat("INSURANCEPREMIUM", value);
			}
		}		
		
		public virtual DateTime INSURANCEDUEDATE
		{
			get
			{
				return base.GetDateTime("INSURANCEDUEDATE");
			}

			set
			{
				base.SetDateTime("INSURANCEDUEDATE", value);
			}
		}		
		
		public virtual string ENGINE
		{
			get
			{
				return base.Getstring("ENGINE");
			}

			set
			{
				base.Setstring("ENGINE", value);
			}
		}		
		
		public virtual string TRANSMISSION
		{
			get
			{
				return base.Getstring("TRANSMISSION");
			}

			set
			{
				base.Setstring("TRANSMISSION", value);
			}
		}		
		
		public virtual string NOTES
		{
			get
			{
				return base.Getstring("NOTES");
			}

			set
			{
				base.Setstring("NOTES", value);
			}
		}		
		
		public virtual string VEHICLENUMBER
		{
			get
			{
				return base.Getstring("VEHICLENUMBER");
			}

			set
			{
				base.Setstring("VEHICLENUMBER", value);
			}
		}		
		
		/// <summary>
		/// The owner reference is held as a plain int with no lookup or check here. Whatever value
		/// is set is what CreateParameters sends.
		/// </summary>
		public virtual int PERSONNEL_ID
		{
			get
			{
				return base.Getint("PERSONNEL_ID");
			}

			set
			{
				base.Setint("PERSONNEL_ID", value);
			}
		}		

		#region String Properties

		/// <summary>
		/// Text view of the column. The getter gives an empty string for NULL and otherwise the
		/// base's text form of the int. The setter treats an empty string as NULL; any other text
		/// goes through SetintAsString, and the int it returns is stored through the VEHICLEID
		/// property. For example, "" clears the column, while "7" stores 7 if the base conversion
		/// accepts it.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get
			{
				return this.IsColumnNull("VEHICLEID") ? string.Empty : base.GetintAsString("VEHICLEID");
			}
			
			set
			{
				// string == compares by value, so both string.Empty and a "" literal match. A null
				// value does not match and falls through to the conversion call.
				if(string.Empty == value)
					this.SetColumnNull("VEHICLEID");
				else
					this.VEHICLEID = base.SetintAsString("VEHICLEID", value);
			}
		}
		
		public virtual string s_MODEL
		{
			get
			{
				return this.IsColumnNull("MODEL") ? string.Empty : base.GetstringAsString("MODEL");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MODEL");
				else
					this.MODEL = base.SetstringAsString("MODEL", value);
			}
		}
		
		public virtual string s_VIN
		{
			get
			{
				return this.IsColumnNull("VIN") ? string.Empty : base.GetstringAsString("VIN");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VIN");
				else
					this.VIN = base.SetstringAsString("VIN", value);
			}
		}
		
		public virtual string s_MAKE
		{
			get
			{
				return this.IsColumnNull("MAKE") ? string.Empty : base.GetstringAsString("MAKE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MAKE");
				else
					this.MAKE = base.SetstringAsString("MAKE", value);
			}
		}
		
		public virtual string s_EXTERIORCOLOR
		{
			get
			{
				return this.IsColumnNull("EXTERIORCOLOR") ? string.Empty : base.GetstringAsString("EXTERIORCOLOR");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("EXTERIORCOLOR");
				else
					this.EXTERIORCOLOR = base.SetstringAsString("EXTERIORCOLOR", value);
			}
		}
		
		public virtual string s_LICENSENUMBER
		{
			get
			{
				return this.IsColumnNull("LICENSENUMBER") ? string.Empty : base.GetstringAsString("LICENSENUMBER");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("LICENSENUMBER");
				else
					this.LICENSENUMBER = base.SetstringAsString("LICENSENUMBER", value);
			}
		}
		
		/// <summary>
		/// Reading then writing back this text leaves a NULL column NULL: the getter gives "", and
		/// the setter turns "" into SetColumnNull. The column is never turned into 0 along the way.
		/// </summary>
		public virtual string s_MODELYEAR
		{
			get
			{
				return this.IsColumnNull("MODELYEAR") ? string.Empty : base.GetintAsString("MODELYEAR");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MODELYEAR");
				else
					this.MODELYEAR = base.SetintAsString("MODELYEAR", value);
			}
		}
		
		public virtual string s_PICTUREFILEPATH
		{
			get
			{
				return this.IsColumnNull("PICTUREFILEPATH") ? string.Empty : base.GetstringAsString("PICTUREFILEPATH");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PICTUREFILEPATH");
				else
					this.PICTUREFILEPATH = base.SetstringAsString("PICTUREFILEPATH", value);
			}
		}
		
		/// <summary>
		/// How the text is formatted and parsed, including the decimal separator, is decided by
		/// GetfloatAsString and SetfloatAsString in the base, not here.
		/// </summary>
		public virtual string s_ODOMETERREADING
		{
			get
			{
				return this.IsColumnNull("ODOMETERREADING") ? string.Empty : base.GetfloatAsString("ODOMETERREADING");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ODOMETERREADING");
				else
					this.ODOMETERREADING = base.SetfloatAsString("ODOMETERREADING", value);
			}
		}
		
		public virtual string s_ODOMETERUNIT
		{
			get
			{
				return this.IsColumnNull("ODOMETERUNIT") ? string.Empty : base.GetstringAsString("ODOMETERUNIT");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ODOMETERUNIT");
				else
					this.ODOMETERUNIT = base.SetstringAsString("ODOMETERUNIT", value);
			}
		}

		
		/// <summary>
		/// Date text goes through GetDateTimeAsString and SetDateTimeAsString, so the accepted
		/// format is the base's. An empty string is caught before conversion and stored as NULL.
		/// </summary>
		public virtual string s_LICENSERENEWAL
		{
			get
			{
				return this.IsColumnNull("LICENSERENEWAL") ? string.Empty : base.GetDateTimeAsString("LICENSERENEWAL");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("LICENSERENEWAL");
				else
					this.LICENSERENEWAL = base.SetDateTimeAsString("LICENSERENEWAL", value);
			}
		}
		
		public virtual string s_INSURANCECOMPANY
		{
			get
			{
				return this.IsColumnNull("INSURANCECOMPANY") ? string.Empty : base.GetstringAsString("INSURANCECOMPANY");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("INSURANCECOMPANY");
				else
					this.INSURANCECOMPANY = base.SetstringAsString("INSURANCECOMPANY", value);
			}
		}
		
		public virtual string s_INSURANCEACCOUNT
		{
			get
			{
				return this.IsColumnNull("INSURANCEACCOUNT") ? string.Empty : base.GetstringAsString("INSURANCEACCOUNT");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("INSURANCEACCOUNT");
				else
					this.INSURANCEACCOUNT = base.SetstringAsString("INSURANCEACCOUNT", value);
			}
		}
		
		public virtual string s_INSURANCEPREMIUM
		{
			get
			{
				return this.IsColumnNull("INSURANCEPREMIUM") ? string.Empty : base.GetfloatAsString("INSURANCEPREMIUM");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("INSURANCEPREMIUM");
				else
					this.INSURANCEPREMIUM = base.SetfloatAsString("INSURANCEPREMIUM", value);
			}
		}
		
		public virtual string s_INSURANCEDUEDATE
		{
			get
			{
				return this.IsColumnNull("INSURANCEDUEDATE") ? string.Empty : base.GetDateTimeAsString("INSURANCEDUEDATE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("INSURANCEDUEDATE");
				else
					this.INSURANCEDUEDATE = base.SetDateTimeAsString("INSURANCEDUEDATE", value);
			}
		}
		
		public virtual string s_ENGINE
		{
			get
			{
				return this.IsColumnNull("ENGINE") ? string.Empty : base.GetstringAsString("ENGINE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ENGINE");
				else
					this.ENGINE = base.SetstringAsString("ENGINE", value);
			}
		}
		
		public virtual string s_TRANSMISSION
		{
			get
			{
				return this.IsColumnNull("TRANSMISSION") ? string.Empty : base.GetstringAsString("TRANSMISSION");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("TRANSMISSION");
				else
					this.TRANSMISSION = base.SetstringAsString("TRANSMISSION", value);
			}
		}
		
		/// <summary>
		/// NOTES follows the same empty-means-NULL rule, so a note cannot be saved as an empty
		/// string through this property; only the typed NOTES property can store one.
		/// </summary>
		public virtual string s_NOTES
		{
			get
			{
				return this.IsColumnNull("NOTES") ? string.Empty : base.GetstringAsString("NOTES");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("NOTES");
				else
					this.NOTES = base.SetstringAsString("NOTES", value);
			}
		}
		
		public virtual string s_VEHICLENUMBER
		{
			get
			{
				return this.IsColumnNull("VEHICLENUMBER") ? string.Empty : base.GetstringAsString("VEHICLENUMBER");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VEHICLENUMBER");
				else
					this.VEHICLENUMBER = base.SetstringAsString("VEHICLENUMBER", value);
			}
		}
		
		/// <summary>
		/// The last of the 20 text properties. The set of s_ properties matches StringPropertyNames
		/// entry for entry.
		/// </summary>
		public virtual string s_PERSONNEL_ID
		{
			get
			{
				return this.IsColumnNull("PERSONNEL_ID") ? string.Empty : base.GetintAsString("PERSONNEL_ID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PERSONNEL_ID");
				else
					this.PERSONNEL_ID = base.SetintAsString("PERSONNEL_ID", value);
			}
		}
		

		#endregion
	
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Collects filter conditions for the entity. The first read of a column property registers
		/// a WhereParameter on the entity's Query, and later reads return that same object. TearOff
		/// instead hands out a new, registered parameter on every read. The cached fields stay
		/// filled until WhereClauseReset runs or FlushData discards the whole clause.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity only to reach its Query. Nothing is registered until a column
			/// property is read.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Built once per clause and cached. The tear-off holds nothing but its link back, so
			/// one instance serves every later read.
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
			/// Every property read creates and registers a new WhereParameter, so reading
			/// TearOff.MAKE twice adds two separate MAKE conditions. This is what lets one column
			/// take more than one condition, such as two MODELYEAR parameters each with its own
			/// value.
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
						// The column name and a new @VEHICLEID parameter describe the condition.
						// Registration happens inside the getter, so merely reading this property
						// changes the pending query.
						WhereParameter parm = new WhereParameter("VEHICLEID", _VEHICLE.Parameters.VEHICLEID);
						// Reaches the entity through the owning clause's private field, which C#
						// lets a nested class read.
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter parm = new WhereParameter("MODEL", _VEHICLE.Parameters.MODEL);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VIN
				{
					get
					{
						WhereParameter parm = new WhereParameter("VIN", _VEHICLE.Parameters.VIN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter parm = new WhereParameter("MAKE", _VEHICLE.Parameters.MAKE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter EXTERIORCOLOR
				{
					get
					{
						WhereParameter parm = new WhereParameter("EXTERIORCOLOR", _VEHICLE.Parameters.EXTERIORCOLOR);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter LICENSENUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter("LICENSENUMBER", _VEHICLE.Parameters.LICENSENUMBER);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter parm = new WhereParameter("MODELYEAR", _VEHICLE.Parameters.MODELYEAR);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter PICTUREFILEPATH
				{
					get
					{
						WhereParameter parm = new WhereParameter("PICTUREFILEPATH", _VEHICLE.Parameters.PICTUREFILEPATH);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ODOMETERREADING
				{
					get
					{
						WhereParameter parm = new WhereParameter("ODOMETERREADING", _VEHICLE.Parameters.ODOMETERREADING);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ODOMETERUNIT
				{
					get
					{
						WhereParameter parm = new WhereParameter("ODOMETERUNIT", _VEHICLE.Parameters.ODOMETERUNIT);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter PICTURE
				{
					get
					{
						// PICTURE gets a filter parameter like every other column, using the
						// Binary definition with size 0.
						WhereParameter parm = new WhereParameter("PICTURE", _VEHICLE.Parameters.PICTURE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter LICENSERENEWAL
				{
					get
					{
						// The Date parameter definition is reused, so the value given to this
						// condition is sent as a Firebird date.
						WhereParameter parm = new WhereParameter("LICENSERENEWAL", _VEHICLE.Parameters.LICENSERENEWAL);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter INSURANCECOMPANY
				{
					get
					{
						WhereParameter parm = new WhereParameter("INSURANCECOMPANY", _VEHICLE.Parameters.INSURANCECOMPANY);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter INSURANCEACCOUNT
				{
					get
					{
						WhereParameter parm = new WhereParameter("INSURANCEACCOUNT", _VEHICLE.Parameters.INSURANCEACCOUNT);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter INSURANCEPREMIUM
				{
					get
					{
						WhereParameter parm = new WhereParameter("INSURANCEPREMIUM", _VEHICLE.Parameters.INSURANCEPREMIUM);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter INSURANCEDUEDATE
				{
					get
					{
						WhereParameter parm = new WhereParameter("INSURANCEDUEDATE", _VEHICLE.Parameters.INSURANCEDUEDATE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ENGINE
				{
					get
					{
						WhereParameter parm = new WhereParameter("ENGINE", _VEHICLE.Parameters.ENGINE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter TRANSMISSION
				{
					get
					{
						WhereParameter parm = new WhereParameter("TRANSMISSION", _VEHICLE.Parameters.TRANSMISSION);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter("NOTES", _VEHICLE.Parameters.NOTES);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VEHICLENUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter("VEHICLENUMBER", _VEHICLE.Parameters.VEHICLENUMBER);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter PERSONNEL_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter("PERSONNEL_ID", _VEHICLE.Parameters.PERSONNEL_ID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
	
		
				/// <summary>
				/// Back link to the owning clause, used only to reach the entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion		
		
			/// <summary>
			/// The first read fills _VEHICLEID_W from the tear-off, which registers the parameter.
			/// Later reads return that object without registering again, so setting its value twice
			/// changes one condition rather than adding two. For example, reading Where.VEHICLEID
			/// three times leaves exactly one registered parameter.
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

			/// <summary>
			/// Both halves are needed. Clearing only the fields would leave the old parameters on
			/// Query; flushing only Query would leave cached fields that, when read again, hand
			/// back objects no longer registered. Parameters taken from TearOff are not held in
			/// fields, so only the Query flush removes them.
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
	
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column, null until that column's property is first read or after
			/// a reset.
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
			
			/// <summary>
			/// Typed as BusinessEntity, so the clause uses only the entity's Query.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Null until TearOff is first read, and kept after WhereClauseReset, which does not
			/// clear it.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first read and kept in _whereClause, so conditions built in separate
		/// statements collect on one clause until FlushData sets the field back to null.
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
		/// Mirrors WhereClause for aggregate parameters. Cached per-column properties register
		/// once, TearOff properties register a new AggregateParameter on each read, and
		/// AggregateClauseReset clears both the cache and Query's aggregate list.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Cached like the where tear-off; one stateless helper per clause is enough.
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
			/// Each read adds another AggregateParameter for the column. Two aggregates over the
			/// same column, such as two over INSURANCEPREMIUM, therefore need two tear-off reads.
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
						// Uses the same parameter definition as the where tear-off, so a column's
						// Firebird type and size agree between filters and aggregates.
						AggregateParameter aggregate = new AggregateParameter("VEHICLEID", _VEHICLE.Parameters.VEHICLEID);
						// As with filters, registering is a side effect of the getter, so an
						// unused read still adds an aggregate to the query.
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODEL", _VEHICLE.Parameters.MODEL);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VIN", _VEHICLE.Parameters.VIN);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MAKE", _VEHICLE.Parameters.MAKE);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter EXTERIORCOLOR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("EXTERIORCOLOR", _VEHICLE.Parameters.EXTERIORCOLOR);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter LICENSENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("LICENSENUMBER", _VEHICLE.Parameters.LICENSENUMBER);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODELYEAR", _VEHICLE.Parameters.MODELYEAR);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PICTUREFILEPATH
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PICTUREFILEPATH", _VEHICLE.Parameters.PICTUREFILEPATH);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ODOMETERREADING
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETERREADING", _VEHICLE.Parameters.ODOMETERREADING);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ODOMETERUNIT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETERUNIT", _VEHICLE.Parameters.ODOMETERUNIT);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PICTURE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PICTURE", _VEHICLE.Parameters.PICTURE);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter LICENSERENEWAL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("LICENSERENEWAL", _VEHICLE.Parameters.LICENSERENEWAL);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter INSURANCECOMPANY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("INSURANCECOMPANY", _VEHICLE.Parameters.INSURANCECOMPANY);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter INSURANCEACCOUNT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("INSURANCEACCOUNT", _VEHICLE.Parameters.INSURANCEACCOUNT);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter INSURANCEPREMIUM
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("INSURANCEPREMIUM", _VEHICLE.Parameters.INSURANCEPREMIUM);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter INSURANCEDUEDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("INSURANCEDUEDATE", _VEHICLE.Parameters.INSURANCEDUEDATE);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ENGINE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ENGINE", _VEHICLE.Parameters.ENGINE);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter TRANSMISSION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("TRANSMISSION", _VEHICLE.Parameters.TRANSMISSION);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("NOTES", _VEHICLE.Parameters.NOTES);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VEHICLENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLENUMBER", _VEHICLE.Parameters.VEHICLENUMBER);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PERSONNEL_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PERSONNEL_ID", _VEHICLE.Parameters.PERSONNEL_ID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
	
		
				private AggregateClause _clause;
			}
			#endregion		

			/// <summary>
			/// The cache fields reuse the _W suffix from the where clause but hold
			/// AggregateParameter objects. A second read returns the same aggregate without
			/// registering it again.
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
			

			/// <summary>
			/// The fields are cleared first, then Query's aggregate list is flushed. Skipping
			/// either step would leave the cache and the query out of step, as in WhereClauseReset.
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

				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// One cache slot per column, null until first read or after AggregateClauseReset.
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
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}

		/// <summary>
		/// Lazy like Where. FlushData sets _aggregateClause to null, so the next read starts a
		/// clause with empty caches.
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
		/// Builds the insert command from CreateParameters, then marks VEHICLEID as InputOutput.
		/// That way, a value the procedure returns for the key can flow back into the row's
		/// VEHICLEID column through the parameter's SourceColumn. No connection or transaction is
		/// set on the command here.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
   			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The placeholders carry no names, so the order in which CreateParameters adds
			// parameters has to follow PI_VEHICLE's argument order.
			cmd.CommandText = "EXECUTE PROCEDURE PI_VEHICLE (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			
			CreateParameters(cmd);
			
			FbParameter p;
				// Reading Parameters.VEHICLEID creates a throwaway FbParameter only to get its
				// name, @VEHICLEID. That name then finds the instance CreateParameters added to
				// this command; setting Direction on the throwaway would have no effect.
				p = cmd.Parameters[_VEHICLE.Parameters.VEHICLEID.ParameterName];
					p.Direction = ParameterDirection.InputOutput;
				
			return cmd;
			
		}		
		
		/// <summary>
		/// Uses the same 21 parameters as the insert, all left as input. Every column of the row,
		/// the key included, is sent to PU_VEHICLE from the row's current values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
    		FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_VEHICLE (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

			CreateParameters(cmd);
			
			return cmd;
		}	
		
		/// <summary>
		/// Sends only the key to PD_VEHICLE, bound to the row's VEHICLEID column. It does not call
		/// CreateParameters, so a change to the column list does not affect this command.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
    		FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_VEHICLE (?)";
			FbParameter parm;

			
			// A new VEHICLEID parameter from the Parameters class, so this command owns its own
			// instance.
			parm = cmd.Parameters.Add(_VEHICLE.Parameters.VEHICLEID);
			parm.SourceColumn = "VEHICLEID";
			parm.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds 21 parameters, one per column. Each is bound to its column by SourceColumn and to
		/// the row's current values by SourceVersion, so values come from each row by column name.
		/// The order is the argument order shared by the insert and update procedures. Adding or
		/// moving a column means changing this list, the placeholders in both command texts and the
		/// Parameters class together.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter param;

			
			// Each Add receives a new FbParameter from Parameters, so these instances belong to
			// this command alone.
			param = cmd.Parameters.Add(_VEHICLE.Parameters.VEHICLEID);
			param.SourceColumn = "VEHICLEID";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.MODEL);
			param.SourceColumn = "MODEL";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.VIN);
			param.SourceColumn = "VIN";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.MAKE);
			param.SourceColumn = "MAKE";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.EXTERIORCOLOR);
			param.SourceColumn = "EXTERIORCOLOR";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.LICENSENUMBER);
			param.SourceColumn = "LICENSENUMBER";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.MODELYEAR);
			param.SourceColumn = "MODELYEAR";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.PICTUREFILEPATH);
			param.SourceColumn = "PICTUREFILEPATH";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.ODOMETERREADING);
			param.SourceColumn = "ODOMETERREADING";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.ODOMETERUNIT);
			param.SourceColumn = "ODOMETERUNIT";
			param.SourceVersion = DataRowVersion.Current;
			
			// Bound like the others, so the row's whole byte array is sent on every insert and
			// update, even when only another column changed.
			param = cmd.Parameters.Add(_VEHICLE.Parameters.PICTURE);
			param.SourceColumn = "PICTURE";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.LICENSERENEWAL);
			param.SourceColumn = "LICENSERENEWAL";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.INSURANCECOMPANY);
			param.SourceColumn = "INSURANCECOMPANY";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.INSURANCEACCOUNT);
			param.SourceColumn = "INSURANCEACCOUNT";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.INSURANCEPREMIUM);
			param.SourceColumn = "INSURANCEPREMIUM";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.INSURANCEDUEDATE);
			param.SourceColumn = "INSURANCEDUEDATE";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.ENGINE);
			param.SourceColumn = "ENGINE";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.TRANSMISSION);
			param.SourceColumn = "TRANSMISSION";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.NOTES);
			param.SourceColumn = "NOTES";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_VEHICLE.Parameters.VEHICLENUMBER);
			param.SourceColumn = "VEHICLENUMBER";
			param.SourceVersion = DataRowVersion.Current;
			
			// The last argument of both procedures; any new column added after it must also extend
			// both command texts.
			param = cmd.Parameters.Add(_VEHICLE.Parameters.PERSONNEL_ID);
			param.SourceColumn = "PERSONNEL_ID";
			param.SourceVersion = DataRowVersion.Current;
			
			
			// Returns the same command it received. Both callers ignore the return value and keep
			// using their own reference.
			return cmd;
		}
	}
}
