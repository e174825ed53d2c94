/*
 * Maps the FUELLOGDATAVIEW view onto a dOOdads entity. The constructor points the query at the
 * view, and typed properties read and write its 23 columns by column name through the base class
 * helpers. The s_ properties wrap the same columns as strings for databinding, with an empty
 * string standing for NULL. Filtering and aggregation go through the Where and Aggregate clauses:
 * each is created lazily, caches one parameter per column, and registers every new parameter on
 * the entity's Query object at the moment it is built. The Parameters class supplies a fresh
 * Firebird parameter, with type and size, for each column, and the insert, update and delete
 * command factories all return null. FlushData drops both clauses, so the next access starts again
 * from empty caches.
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
	/// Abstract, so callers work through a derived class. Row storage, the Query object and the
	/// Get/Set helpers are inherited from FirebirdSqlEntity, and everything declared here only
	/// names columns and forwards to those helpers.
	/// </summary>
	public abstract class _FUELLOGDATAVIEW : FirebirdSqlEntity
	{	
		/// <summary>
		/// Created on first access to Where and set back to null by FlushData. Holding it here is
		/// what lets repeated Where.X reads on one entity reach the same cached WhereParameter
		/// objects.
		/// </summary>
		private WhereClause _whereClause;
		/// <summary>
		/// Same lifecycle as _whereClause, but for the Aggregate clause: built lazily by the
		/// Aggregate property and dropped by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause;
	
		/// <summary>
		/// Both names are set to the same view name. A derived class constructor runs after this
		/// one, so a subclass that needs a different source can only change it by overwriting
		/// QuerySource or MappingName afterwards.
		/// </summary>
		public _FUELLOGDATAVIEW() 
		{
			QuerySource = "FUELLOGDATAVIEW";
			MappingName = "FUELLOGDATAVIEW";
		}
	
		/// <returns>True if the entity is retrieved successfully from the database.</returns>
		public bool LoadAll()
		{
			// Delegates entirely to Query.Load. Where and aggregate parameters added through Where
			// or Aggregate are registered on this same Query object, so load behaviour is governed
			// by the Query rather than by anything in this class.
			return Query.Load();		
		}	
		
		/// <summary>
		/// Clears the two clause caches first and then lets the base class flush its own data.
		/// </summary>
		public override void FlushData()
		{
			// Dropping the clause objects matters because each one caches a parameter object per
			// column. Without this, Where.VIN after a flush would hand back the old cached
			// WhereParameter instead of building and registering a new one through the tear-off.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
					
		#region ColumnNames
		
			/// <summary>
			/// Column-name constants for the view. Every accessor and every where or aggregate
			/// parameter passes one of these strings to the base class, so a renamed view column
			/// has to change here and in the matching Parameters entry.
			/// </summary>
			public class ColumnNames
			{ 
				/// <summary>
				/// Each constant is spelled exactly like its field name and like the matching
				/// PropertyNames value. As a result, the column-to-property and property-to-column
				/// maps below are identity mappings for all 23 names.
				/// </summary>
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
				public const string ODOMETERUNIT = "ODOMETERUNIT";
			
				/// <summary>
				/// Translates a column name into a property name by looking it up in a table built
				/// on the first call. For this view the result equals the input for any of the 23
				/// known names; for example, "VOLUME" comes back as "VOLUME".
				/// </summary>
				static public string ToPropertyName(string columnName)
				{
					// The table stays null until the first lookup and then serves every later
					// call, since nothing sets it back to null.
					if(ht == null)
					{
						// Fills the table in one pass with all 23 pairs. A column added to
						// ColumnNames but not listed here would make ToPropertyName return null
						// for it.
						ht = new Hashtable();				
						ht[VEHICLEID] = _FUELLOGDATAVIEW.PropertyNames.VEHICLEID;
						ht[VEHICLEDESCRIPTION] = _FUELLOGDATAVIEW.PropertyNames.VEHICLEDESCRIPTION;
						ht[MODEL] = _FUELLOGDATAVIEW.PropertyNames.MODEL;
						ht[VIN] = _FUELLOGDATAVIEW.PropertyNames.VIN;
						ht[MAKE] = _FUELLOGDATAVIEW.PropertyNames.MAKE;
						ht[MODELYEAR] = _FUELLOGDATAVIEW.PropertyNames.MODELYEAR;
						ht[VEHICLENUMBER] = _FUELLOGDATAVIEW.PropertyNames.VEHICLENUMBER;
						ht[FUELLOGID] = _FUELLOGDATAVIEW.PropertyNames.FUELLOGID;
						ht[FILLUPDATE] = _FUELLOGDATAVIEW.PropertyNames.FILLUPDATE;
						ht[ODOMETERCHANGE] = _FUELLOGDATAVIEW.PropertyNames.ODOMETERCHANGE;
						ht[VOLUME] = _FUELLOGDATAVIEW.PropertyNames.VOLUME;
						ht[ENDODOMETER] = _FUELLOGDATAVIEW.PropertyNames.ENDODOMETER;
						ht[STARTODOMETER] = _FUELLOGDATAVIEW.PropertyNames.STARTODOMETER;
						ht[TOTAL] = _FUELLOGDATAVIEW.PropertyNames.TOTAL;
						ht[ODOMETERPERVOLUME] = _FUELLOGDATAVIEW.PropertyNames.ODOMETERPERVOLUME;
						ht[VOLUMEPERHUNDREDODOMETER] = _FUELLOGDATAVIEW.PropertyNames.VOLUMEPERHUNDREDODOMETER;
						ht[DRIVERNAME] = _FUELLOGDATAVIEW.PropertyNames.DRIVERNAME;
						ht[FUELBRAND] = _FUELLOGDATAVIEW.PropertyNames.FUELBRAND;
						ht[FUELGRADE] = _FUELLOGDATAVIEW.PropertyNames.FUELGRADE;
						ht[STATEPROVINCE] = _FUELLOGDATAVIEW.PropertyNames.STATEPROVINCE;
						ht[ISBUSINESSEXPENSE] = _FUELLOGDATAVIEW.PropertyNames.ISBUSINESSEXPENSE;
						ht[NOTES] = _FUELLOGDATAVIEW.PropertyNames.NOTES;
						ht[ODOMETERUNIT] = _FUELLOGDATAVIEW.PropertyNames.ODOMETERUNIT;
					}
					// Hashtable string keys compare case-sensitively, so "volume" or any unknown
					// name finds no entry. The indexer then yields null, and the cast passes that
					// null back to the caller. A null columnName instead makes the Hashtable
					// indexer throw ArgumentNullException.
					return (string)ht[columnName];
				}

				/// <summary>
				/// Static and private to ColumnNames, so it is a different field from the
				/// PropertyNames table of the same name. It is shared by every instance of every
				/// class deriving from _FUELLOGDATAVIEW.
				/// </summary>
				static private Hashtable ht = null;			 
			}
			#endregion
		
		#region PropertyNames
		
			/// <summary>
			/// Property-name constants, the reverse side of ColumnNames. They let code that works
			/// with property names reach the column names the base Get and Set methods expect.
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
				public const string ODOMETERUNIT = "ODOMETERUNIT";
			
				/// <summary>
				/// Builds its own table on the first call, keyed by property name, and returns the
				/// column name. As with ToPropertyName, a name not among the 23 constants, or
				/// written in different case, returns null.
				/// </summary>
				static public string ToColumnName(string propertyName)
				{
					if(ht == null)
					{
						// Keys here are property names and values are column names, the reverse of
						// ToPropertyName. Because both constants classes hold identical strings,
						// the two tables end up with the same contents.
						ht = new Hashtable();				
						ht[VEHICLEID] = _FUELLOGDATAVIEW.ColumnNames.VEHICLEID;
						ht[VEHICLEDESCRIPTION] = _FUELLOGDATAVIEW.ColumnNames.VEHICLEDESCRIPTION;
						ht[MODEL] = _FUELLOGDATAVIEW.ColumnNames.MODEL;
						ht[VIN] = _FUELLOGDATAVIEW.ColumnNames.VIN;
						ht[MAKE] = _FUELLOGDATAVIEW.ColumnNames.MAKE;
						ht[MODELYEAR] = _FUELLOGDATAVIEW.ColumnNames.MODELYEAR;
						ht[VEHICLENUMBER] = _FUELLOGDATAVIEW.ColumnNames.VEHICLENUMBER;
						ht[FUELLOGID] = _FUELLOGDATAVIEW.ColumnNames.FUELLOGID;
						ht[FILLUPDATE] = _FUELLOGDATAVIEW.ColumnNames.FILLUPDATE;
						ht[ODOMETERCHANGE] = _FUELLOGDATAVIEW.ColumnNames.ODOMETERCHANGE;
						ht[VOLUME] = _FUELLOGDATAVIEW.ColumnNames.VOLUME;
						ht[ENDODOMETER] = _FUELLOGDATAVIEW.ColumnNames.ENDODOMETER;
						ht[STARTODOMETER] = _FUELLOGDATAVIEW.ColumnNames.STARTODOMETER;
						ht[TOTAL] = _FUELLOGDATAVIEW.ColumnNames.TOTAL;
						ht[ODOMETERPERVOLUME] = _FUELLOGDATAVIEW.ColumnNames.ODOMETERPERVOLUME;
						ht[VOLUMEPERHUNDREDODOMETER] = _FUELLOGDATAVIEW.ColumnNames.VOLUMEPERHUNDREDODOMETER;
						ht[DRIVERNAME] = _FUELLOGDATAVIEW.ColumnNames.DRIVERNAME;
						ht[FUELBRAND] = _FUELLOGDATAVIEW.ColumnNames.FUELBRAND;
						ht[FUELGRADE] = _FUELLOGDATAVIEW.ColumnNames.FUELGRADE;
						ht[STATEPROVINCE] = _FUELLOGDATAVIEW.ColumnNames.STATEPROVINCE;
						ht[ISBUSINESSEXPENSE] = _FUELLOGDATAVIEW.ColumnNames.ISBUSINESSEXPENSE;
						ht[NOTES] = _FUELLOGDATAVIEW.ColumnNames.NOTES;
						ht[ODOMETERUNIT] = _FUELLOGDATAVIEW.ColumnNames.ODOMETERUNIT;
					}
					// Returns null for a name the table lacks, for example "s_VOLUME". The s_
					// names in StringPropertyNames are keys in neither table.
					return (string)ht[propertyName];
				}

				/// <summary>
				/// A separate static table from ColumnNames.ht, filled independently. Adding a
				/// column therefore means adding it to both maps.
				/// </summary>
				static private Hashtable ht = null;			 
			}
			#endregion
	
		#region StringPropertyNames
		
			/// <summary>
			/// Names of the s_ string properties, each formed by putting an s_ prefix on the column
			/// name, for code that binds to or looks up those properties by name. No lookup method
			/// exists here, only the constants.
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
				public const string ODOMETERUNIT = "s_ODOMETERUNIT";
			}
			#endregion
		
		#region Properties
			/// <summary>
			/// Typed accessors read and write the current row through the base Get and Set helpers,
			/// keyed by the ColumnNames constant. Each C# type matches the FbDbType in the
			/// Parameters class; here that is int for FbDbType.Integer.
			/// </summary>
			public virtual int VEHICLEID
			{
				get
				{
					// Reads the column as int straight from the base helper with no null check.
					// Callers who may meet a NULL value can test IsColumnNull first, as the
					// s_VEHICLEID getter does.
					return base.Getint(ColumnNames.VEHICLEID);
				}
				
				set
				{
					base.Setint(ColumnNames.VEHICLEID, value);
				}
			}
			
			/// <summary>
			/// String columns pair with FbDbType.VarChar parameters whose sizes are set in
			/// Parameters, 91 for this one. The setter passes the value on as given, with no length
			/// check here against that size.
			/// </summary>
			public virtual string VEHICLEDESCRIPTION
			{
				get
				{
					return base.Getstring(ColumnNames.VEHICLEDESCRIPTION);
				}
				
				set
				{
					base.Setstring(ColumnNames.VEHICLEDESCRIPTION, value);
				}
			}
			
			/// <summary>
			/// MODEL, VIN, MAKE and VEHICLENUMBER all pair with VarChar parameters of length 25 and
			/// are read and written as plain strings.
			/// </summary>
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
			
			/// <summary>
			/// An int column, using the same FbDbType.Integer as VEHICLEID and FUELLOGID.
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
			/// An int like VEHICLEID. Nothing in this class marks either one as a key, and the
			/// entity supplies no insert, update or delete command that would use one.
			/// </summary>
			public virtual int FUELLOGID
			{
				get
				{
					return base.Getint(ColumnNames.FUELLOGID);
				}
				
				set
				{
					base.Setint(ColumnNames.FUELLOGID, value);
				}
			}
			
			/// <summary>
			/// Exposed as DateTime, while its where and aggregate parameters are typed
			/// FbDbType.Date, so a condition on this column is built with the Date type.
			/// </summary>
			public virtual DateTime FILLUPDATE
			{
				get
				{
					return base.GetDateTime(ColumnNames.FILLUPDATE);
				}
				
				set
				{
					base.SetDateTime(ColumnNames.FILLUPDATE, value);
				}
			}
			
			/// <summary>
			/// A single-precision column: float here and FbDbType.Float in Parameters. VOLUME,
			/// ENDODOMETER and TOTAL follow the same pairing.
			/// </summary>
			public virtual float ODOMETERCHANGE
			{
				get
				{
					return base.Getfloat(ColumnNames.ODOMETERCHANGE);
				}
				
				set
				{
					base.Setfloat(ColumnNames.ODOMETERCHANGE, value);
				}
			}
			
			public virtual float VOLUME
			{
				get
				{
					return base.Getfloat(ColumnNames.VOLUME);
				}
				
				set
				{
					base.Setfloat(ColumnNames.VOLUME, value);
				}
			}
			
			public virtual float ENDODOMETER
			{
				get
				{
					return base.Getfloat(ColumnNames.ENDODOMETER);
				}
				
				set
				{
					base.Setfloat(ColumnNames.ENDODOMETER, value);
				}
			}
			
			/// <summary>
			/// Read and written as double to match its FbDbType.Double parameter, while ENDODOMETER
			/// next to it is float. Changing either column's type means touching the property, the
			/// s_ wrapper and the Parameters entry together.
			/// </summary>
			public virtual double STARTODOMETER
			{
				get
				{
					return base.Getdouble(ColumnNames.STARTODOMETER);
				}
				
				set
				{
					base.Setdouble(ColumnNames.STARTODOMETER, value);
				}
			}
			
			public virtual float TOTAL
			{
				get
				{
					return base.Getfloat(ColumnNames.TOTAL);
				}
				
				set
				{
					base.Setfloat(ColumnNames.TOTAL, value);
				}
			}
			
			/// <summary>
			/// The two ratio columns are doubles, matching FbDbType.Double. Nothing in this class
			/// computes their values; they are only read from and written to the row.
			/// </summary>
			public virtual double ODOMETERPERVOLUME
			{
				get
				{
					return base.Getdouble(ColumnNames.ODOMETERPERVOLUME);
				}
				
				set
				{
					base.Setdouble(ColumnNames.ODOMETERPERVOLUME, value);
				}
			}
			
			public virtual double VOLUMEPERHUNDREDODOMETER
			{
				get
				{
					return base.Getdouble(ColumnNames.VOLUMEPERHUNDREDODOMETER);
				}
				
				set
				{
					base.Setdouble(ColumnNames.VOLUMEPERHUNDREDODOMETER, value);
				}
			}
			
			public virtual string DRIVERNAME
			{
				get
				{
					return base.Getstring(ColumnNames.DRIVERNAME);
				}
				
				set
				{
					base.Setstring(ColumnNames.DRIVERNAME, value);
				}
			}
			
			public virtual string FUELBRAND
			{
				get
				{
					return base.Getstring(ColumnNames.FUELBRAND);
				}
				
				set
				{
					base.Setstring(ColumnNames.FUELBRAND, value);
				}
			}
			
			public virtual string FUELGRADE
			{
				get
				{
					return base.Getstring(ColumnNames.FUELGRADE);
				}
				
				set
				{
					base.Setstring(ColumnNames.FUELGRADE, value);
				}
			}
			
			public virtual string STATEPROVINCE
			{
				get
				{
					return base.Getstring(ColumnNames.STATEPROVINCE);
				}
				
				set
				{
					base.Setstring(ColumnNames.STATEPROVINCE, value);
				}
			}
			
			/// <summary>
			/// Held as a string although its parameter is FbDbType.Char of size 3. Callers
			/// therefore read and compare the stored text, not a bool.
			/// </summary>
			public virtual string ISBUSINESSEXPENSE
			{
				get
				{
					return base.Getstring(ColumnNames.ISBUSINESSEXPENSE);
				}
				
				set
				{
					base.Setstring(ColumnNames.ISBUSINESSEXPENSE, value);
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
			
			/// <summary>
			/// The last of the 23 typed columns; its parameter is VarChar of size 25.
			/// </summary>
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
			

			//	String properties map all values to a string data type which
			//	makes it easier to work with when databinding.

			public virtual string s_VEHICLEID
			{
				// Returns string.Empty for a NULL column instead of calling the formatter, so a
				// databound control shows an empty field. Otherwise GetintAsString formats the
				// stored int.
				get
				{
					return IsColumnNull(ColumnNames.VEHICLEID) ?
						string.Empty : base.GetintAsString(ColumnNames.VEHICLEID);
				}
				
				// Reverses the getter's rule. An exact empty string marks the column NULL;
				// anything else is converted by SetintAsString, and the result is stored through
				// the typed VEHICLEID property.
				set
				{
					// Only string.Empty counts as clearing the column. A value of " " does not
					// equal it and goes on to the conversion, and null also fails this test and is
					// handed to SetintAsString.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.VEHICLEID);
					else
						this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
				}
			}
			
			/// <summary>
			/// String columns keep the same empty-means-NULL rule. Writing string.Empty through an
			/// s_ property stores NULL, so an empty string cannot be saved through the s_ form.
			/// </summary>
			public virtual string s_VEHICLEDESCRIPTION
			{
				get
				{
					return IsColumnNull(ColumnNames.VEHICLEDESCRIPTION) ?
						string.Empty : base.GetstringAsString(ColumnNames.VEHICLEDESCRIPTION);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.VEHICLEDESCRIPTION);
					else
						this.VEHICLEDESCRIPTION = base.SetstringAsString(ColumnNames.VEHICLEDESCRIPTION, value);
				}
			}
			
			public virtual string s_MODEL
			{
				get
				{
					return IsColumnNull(ColumnNames.MODEL) ?
						string.Empty : base.GetstringAsString(ColumnNames.MODEL);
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
					return IsColumnNull(ColumnNames.VIN) ?
						string.Empty : base.GetstringAsString(ColumnNames.VIN);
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
					return IsColumnNull(ColumnNames.MAKE) ?
						string.Empty : base.GetstringAsString(ColumnNames.MAKE);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.MAKE);
					else
						this.MAKE = base.SetstringAsString(ColumnNames.MAKE, value);
				}
			}
			
			/// <summary>
			/// The same pattern on an int column. For example, setting "2004" passes the text to
			/// SetintAsString and assigns the int result through MODELYEAR; reading it back returns
			/// whatever text GetintAsString produces.
			/// </summary>
			public virtual string s_MODELYEAR
			{
				get
				{
					return IsColumnNull(ColumnNames.MODELYEAR) ?
						string.Empty : base.GetintAsString(ColumnNames.MODELYEAR);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.MODELYEAR);
					else
						this.MODELYEAR = base.SetintAsString(ColumnNames.MODELYEAR, value);
				}
			}
			
			public virtual string s_VEHICLENUMBER
			{
				get
				{
					return IsColumnNull(ColumnNames.VEHICLENUMBER) ?
						string.Empty : base.GetstringAsString(ColumnNames.VEHICLENUMBER);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.VEHICLENUMBER);
					else
						this.VEHICLENUMBER = base.SetstringAsString(ColumnNames.VEHICLENUMBER, value);
				}
			}
			
			public virtual string s_FUELLOGID
			{
				get
				{
					return IsColumnNull(ColumnNames.FUELLOGID) ?
						string.Empty : base.GetintAsString(ColumnNames.FUELLOGID);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.FUELLOGID);
					else
						this.FUELLOGID = base.SetintAsString(ColumnNames.FUELLOGID, value);
				}
			}
			
			/// <summary>
			/// Date text is produced and parsed by GetDateTimeAsString and SetDateTimeAsString. The
			/// format used for display and input is therefore decided in the base class, not here.
			/// </summary>
			public virtual string s_FILLUPDATE
			{
				get
				{
					return IsColumnNull(ColumnNames.FILLUPDATE) ?
						string.Empty : base.GetDateTimeAsString(ColumnNames.FILLUPDATE);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.FILLUPDATE);
					else
						this.FILLUPDATE = base.SetDateTimeAsString(ColumnNames.FILLUPDATE, value);
				}
			}
			
			/// <summary>
			/// Float columns format and parse through the float variants of the base helpers, and
			/// the parsed result is written through the float ODOMETERCHANGE property.
			/// </summary>
			public virtual string s_ODOMETERCHANGE
			{
				get
				{
					return IsColumnNull(ColumnNames.ODOMETERCHANGE) ?
						string.Empty : base.GetfloatAsString(ColumnNames.ODOMETERCHANGE);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.ODOMETERCHANGE);
					else
						this.ODOMETERCHANGE = base.SetfloatAsString(ColumnNames.ODOMETERCHANGE, value);
				}
			}
			
			public virtual string s_VOLUME
			{
				get
				{
					return IsColumnNull(ColumnNames.VOLUME) ?
						string.Empty : base.GetfloatAsString(ColumnNames.VOLUME);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.VOLUME);
					else
						this.VOLUME = base.SetfloatAsString(ColumnNames.VOLUME, value);
				}
			}
			
			public virtual string s_ENDODOMETER
			{
				get
				{
					return IsColumnNull(ColumnNames.ENDODOMETER) ?
						string.Empty : base.GetfloatAsString(ColumnNames.ENDODOMETER);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.ENDODOMETER);
					else
						this.ENDODOMETER = base.SetfloatAsString(ColumnNames.ENDODOMETER, value);
				}
			}
			
			/// <summary>
			/// Uses the double helpers, whereas s_ENDODOMETER uses the float ones, because the two
			/// typed properties differ.
			/// </summary>
			public virtual string s_STARTODOMETER
			{
				get
				{
					return IsColumnNull(ColumnNames.STARTODOMETER) ?
						string.Empty : base.GetdoubleAsString(ColumnNames.STARTODOMETER);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.STARTODOMETER);
					else
						this.STARTODOMETER = base.SetdoubleAsString(ColumnNames.STARTODOMETER, value);
				}
			}
			
			public virtual string s_TOTAL
			{
				get
				{
					return IsColumnNull(ColumnNames.TOTAL) ?
						string.Empty : base.GetfloatAsString(ColumnNames.TOTAL);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.TOTAL);
					else
						this.TOTAL = base.SetfloatAsString(ColumnNames.TOTAL, value);
				}
			}
			
			public virtual string s_ODOMETERPERVOLUME
			{
				get
				{
					return IsColumnNull(ColumnNames.ODOMETERPERVOLUME) ?
						string.Empty : base.GetdoubleAsString(ColumnNames.ODOMETERPERVOLUME);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.ODOMETERPERVOLUME);
					else
						this.ODOMETERPERVOLUME = base.SetdoubleAsString(ColumnNames.ODOMETERPERVOLUME, value);
				}
			}
			
			public virtual string s_VOLUMEPERHUNDREDODOMETER
			{
				get
				{
					return IsColumnNull(ColumnNames.VOLUMEPERHUNDREDODOMETER) ?
						string.Empty : base.GetdoubleAsString(ColumnNames.VOLUMEPERHUNDREDODOMETER);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.VOLUMEPERHUNDREDODOMETER);
					else
						this.VOLUMEPERHUNDREDODOMETER = base.SetdoubleAsString(ColumnNames.VOLUMEPERHUNDREDODOMETER, value);
				}
			}
			
			public virtual string s_DRIVERNAME
			{
				get
				{
					return IsColumnNull(ColumnNames.DRIVERNAME) ?
						string.Empty : base.GetstringAsString(ColumnNames.DRIVERNAME);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.DRIVERNAME);
					else
						this.DRIVERNAME = base.SetstringAsString(ColumnNames.DRIVERNAME, value);
				}
			}
			
			public virtual string s_FUELBRAND
			{
				get
				{
					return IsColumnNull(ColumnNames.FUELBRAND) ?
						string.Empty : base.GetstringAsString(ColumnNames.FUELBRAND);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.FUELBRAND);
					else
						this.FUELBRAND = base.SetstringAsString(ColumnNames.FUELBRAND, value);
				}
			}
			
			public virtual string s_FUELGRADE
			{
				get
				{
					return IsColumnNull(ColumnNames.FUELGRADE) ?
						string.Empty : base.GetstringAsString(ColumnNames.FUELGRADE);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.FUELGRADE);
					else
						this.FUELGRADE = base.SetstringAsString(ColumnNames.FUELGRADE, value);
				}
			}
			
			public virtual string s_STATEPROVINCE
			{
				get
				{
					return IsColumnNull(ColumnNames.STATEPROVINCE) ?
						string.Empty : base.GetstringAsString(ColumnNames.STATEPROVINCE);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.STATEPROVINCE);
					else
						this.STATEPROVINCE = base.SetstringAsString(ColumnNames.STATEPROVINCE, value);
				}
			}
			
			/// <summary>
			/// Passes any non-empty text on to the string property, with no check that it fits the
			/// Char parameter of size 3.
			/// </summary>
			public virtual string s_ISBUSINESSEXPENSE
			{
				get
				{
					return IsColumnNull(ColumnNames.ISBUSINESSEXPENSE) ?
						string.Empty : base.GetstringAsString(ColumnNames.ISBUSINESSEXPENSE);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.ISBUSINESSEXPENSE);
					else
						this.ISBUSINESSEXPENSE = base.SetstringAsString(ColumnNames.ISBUSINESSEXPENSE, value);
				}
			}
			
			public virtual string s_NOTES
			{
				get
				{
					return IsColumnNull(ColumnNames.NOTES) ?
						string.Empty : base.GetstringAsString(ColumnNames.NOTES);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.NOTES);
					else
						this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
				}
			}
			
			/// <summary>
			/// The last s_ wrapper; all 23 follow the same empty-string-for-NULL rule. A new view
			/// column needs a typed property, an s_ property, a StringPropertyNames constant and
			/// entries in both name maps.
			/// </summary>
			public virtual string s_ODOMETERUNIT
			{
				get
				{
					return IsColumnNull(ColumnNames.ODOMETERUNIT) ?
						string.Empty : base.GetstringAsString(ColumnNames.ODOMETERUNIT);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.ODOMETERUNIT);
					else
						this.ODOMETERUNIT = base.SetstringAsString(ColumnNames.ODOMETERUNIT, value);
				}
			}
			
			#endregion		
		
		#region WhereParameter TearOff's
		/// <summary>
		/// Builds filter conditions for the entity. Each per-column property hands out one cached
		/// WhereParameter, while TearOff hands out a new one on every read. In both cases the
		/// parameter is added to the entity's Query at the moment it is created.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so the tear-off properties can reach its Query; the Where property
			/// passes in the owning entity.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			
			/// <summary>
			/// Created once per clause on first use and then reused. It holds only the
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
			/// Every property here creates and registers a fresh parameter each time it is read,
			/// which is how a caller adds another condition on a column already used. For example,
			/// reading TearOff.FILLUPDATE twice adds two separate FILLUPDATE parameter objects to
			/// the query.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				/// <summary>
				/// Reading this property has a side effect: it pairs the column name with a new
				/// typed FbParameter from Parameters and appends the result to the query. Merely
				/// evaluating it, in a loop or in a debugger watch, therefore adds a condition.
				/// </summary>
				public WhereParameter VEHICLEID
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLEID, Parameters.VEHICLEID);
						// Reaches the private _entity field of WhereClause, which C# allows
						// because TearOffWhereParameter is nested inside it.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VEHICLEDESCRIPTION
				{
					get
					{
						// Passes the VarChar parameter of length 91, so a filter on this column is
						// typed with the same size as the column's other uses in this class.
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLEDESCRIPTION, Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.MODEL, Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.VIN, Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.MAKE, Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.MODELYEAR, Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VEHICLENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLENUMBER, Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter FUELLOGID
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.FUELLOGID, Parameters.FUELLOGID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter FILLUPDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.FILLUPDATE, Parameters.FILLUPDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ODOMETERCHANGE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.ODOMETERCHANGE, Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VOLUME
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.VOLUME, Parameters.VOLUME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ENDODOMETER
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.ENDODOMETER, Parameters.ENDODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter STARTODOMETER
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.STARTODOMETER, Parameters.STARTODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter TOTAL
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.TOTAL, Parameters.TOTAL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ODOMETERPERVOLUME
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.ODOMETERPERVOLUME, Parameters.ODOMETERPERVOLUME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VOLUMEPERHUNDREDODOMETER
				{
					get
					{
						// Pairs this double column with its FbDbType.Double parameter. The
						// tear-offs never look at the current row's values, only at column names
						// and parameter types.
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.VOLUMEPERHUNDREDODOMETER, Parameters.VOLUMEPERHUNDREDODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter DRIVERNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.DRIVERNAME, Parameters.DRIVERNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter FUELBRAND
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.FUELBRAND, Parameters.FUELBRAND);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter FUELGRADE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.FUELGRADE, Parameters.FUELGRADE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter STATEPROVINCE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.STATEPROVINCE, Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ISBUSINESSEXPENSE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.ISBUSINESSEXPENSE, Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.NOTES, Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ODOMETERUNIT
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.ODOMETERUNIT, Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The cached form of the VEHICLEID tear-off. The first read creates and registers one
			/// parameter; later reads return that same object without registering again, so using
			/// Where.VEHICLEID twice refers to one condition.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get 
				{ 
					// Null means either never used or cleared by WhereClauseReset. Only in that
					// case does the tear-off run and add a new parameter to the query.
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					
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
			/// Cached like every other column. When two conditions on the date are needed, the
			/// second must come from TearOff.FILLUPDATE, because this property keeps returning the
			/// first.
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
			
			/// <summary>
			/// The last cached where property. WhereClauseReset lists every cache field by hand, so
			/// a new column's field must be added there too, or its cached parameter would survive
			/// a reset.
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
			/// Resets filtering in two halves that must both happen. The cache fields are cleared
			/// so the next Where.X read builds new parameters, and FlushWhereParameters is called
			/// on the query, because clearing only the caches would leave the earlier parameters
			/// registered there.
			/// </summary>
			public void WhereClauseReset()
			{
				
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
					_ODOMETERUNIT_W = null;
					// Goes through the same Query object the tear-offs added to. Parameters
					// created directly through TearOff are not held in the cache fields, so this
					// call is the only step here that reaches them.
					_entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// One cache slot per column. Each is filled on first use by the matching property and
			/// set back to null only by WhereClauseReset, or discarded with the whole clause in
			/// FlushData.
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
			private WhereParameter _ODOMETERUNIT_W = null;
			
			/// <summary>
			/// The owning entity, used only for its Query. It is typed as BusinessEntity, so the
			/// clause depends on the fuel-log columns only through the names and parameters it
			/// passes.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created lazily by the TearOff property and kept for the clause's lifetime;
			/// WhereClauseReset leaves it in place.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			}
	
		/// <summary>
		/// Creates the clause on first access with this entity as owner and returns the same
		/// instance until FlushData sets the field to null.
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
		
		#region AggregateParameter TearOff's
		/// <summary>
		/// Same structure as WhereClause, except that it creates AggregateParameter objects and
		/// registers them through AddAggregateParameter on the entity's Query.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			
			/// <summary>
			/// Built lazily once per clause and holding only the back-reference;
			/// AggregateClauseReset does not clear it.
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
			/// Each property builds a new AggregateParameter and registers it on every read, so two
			/// reads of TearOff.TOTAL register two separate aggregate parameters on TOTAL.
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
						// Uses the same column name and FbParameter factory as the where tear-off
						// for this column. The Firebird type and size in Parameters therefore
						// serve both filtering and aggregation.
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLEID, Parameters.VEHICLEID);
						// Registered on the query before it is returned, so the caller receives an
						// object that is already part of the query.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VEHICLEDESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLEDESCRIPTION, Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.MODEL, Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.VIN, Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.MAKE, Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.MODELYEAR, Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VEHICLENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLENUMBER, Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter FUELLOGID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.FUELLOGID, Parameters.FUELLOGID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter FILLUPDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.FILLUPDATE, Parameters.FILLUPDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ODOMETERCHANGE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.ODOMETERCHANGE, Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VOLUME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.VOLUME, Parameters.VOLUME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ENDODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.ENDODOMETER, Parameters.ENDODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter STARTODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.STARTODOMETER, Parameters.STARTODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter TOTAL
				{
					get
					{
						// TOTAL is a float column, so an aggregate over it gets an FbDbType.Float
						// parameter. Nothing here chooses which aggregate function applies.
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.TOTAL, Parameters.TOTAL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ODOMETERPERVOLUME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.ODOMETERPERVOLUME, Parameters.ODOMETERPERVOLUME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VOLUMEPERHUNDREDODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.VOLUMEPERHUNDREDODOMETER, Parameters.VOLUMEPERHUNDREDODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter DRIVERNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.DRIVERNAME, Parameters.DRIVERNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter FUELBRAND
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.FUELBRAND, Parameters.FUELBRAND);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter FUELGRADE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.FUELGRADE, Parameters.FUELGRADE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter STATEPROVINCE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.STATEPROVINCE, Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ISBUSINESSEXPENSE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.ISBUSINESSEXPENSE, Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.NOTES, Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ODOMETERUNIT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.ODOMETERUNIT, Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The cached aggregate for VEHICLEID. The field carries the _W suffix like the where
			/// caches, but here it holds an AggregateParameter.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get 
				{ 
					// Only the first read, or the first read after AggregateClauseReset, goes
					// through the tear-off and registers a new aggregate.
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
			
			/// <summary>
			/// The last cached aggregate property. As with the where side, its cache field must
			/// also be listed in AggregateClauseReset to be cleared.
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
			/// Nulls every aggregate cache and then calls FlushAggregateParameters on the query.
			/// Doing only the first step would leave earlier aggregates registered while the
			/// properties started creating new ones.
			/// </summary>
			public void AggregateClauseReset()
			{
				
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
					_ODOMETERUNIT_W = null;
					_entity.Query.FlushAggregateParameters();
			}

			/// <summary>
			/// Cache slots for the cached aggregate properties, one per column. They share names
			/// with the where caches but are separate fields of a separate class.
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
			private AggregateParameter _ODOMETERUNIT_W = null;
			
			/// <summary>
			/// The owning entity, reached by TearOffAggregateParameter through the nesting rule so
			/// it can add aggregates to the entity's Query.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			}
	
		/// <summary>
		/// A lazy accessor mirroring Where. The clause lives until FlushData discards it, after
		/// which the next read creates an empty one.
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
		
		/// <summary>
		/// Returns null instead of a command. Together with the update and delete factories below,
		/// nothing in this class supplies a command for writing rows back, so how a save behaves is
		/// left to the base class.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		/// <summary>
		/// Null as for inserts, so values changed through the properties get no update command from
		/// this class.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}

		/// <summary>
		/// Null as well, so this class provides no delete command for rows loaded from the view.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
		#region Parameters
			
		/// <summary>
		/// A factory for one typed FbParameter per column. It is protected, yet the nested clause
		/// classes can reach it, and every property here is used from those classes.
		/// </summary>
		protected class Parameters
		{
			/// <summary>
			/// A property getter rather than a stored field, so each read returns a new
			/// FbParameter. Every WhereParameter or AggregateParameter therefore gets its own
			/// instance, and no two share one.
			/// </summary>
			public static FbParameter VEHICLEID
			{
				get
				{
					// Size 0 is passed for the fixed-width types (Integer, Date, Float and
					// Double), while character columns pass a length.
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter VEHICLEDESCRIPTION
			{
				get
				{
					// VarChar with length 91, the largest of the short text columns. The string
					// property and s_ wrapper above do no length check of their own.
					return new FbParameter("@VEHICLEDESCRIPTION", FbDbType.VarChar, 91);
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
			
			public static FbParameter MODELYEAR
			{
				get
				{
					return new FbParameter("@MODELYEAR", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter VEHICLENUMBER
			{
				get
				{
					return new FbParameter("@VEHICLENUMBER", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter FUELLOGID
			{
				get
				{
					return new FbParameter("@FUELLOGID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter FILLUPDATE
			{
				get
				{
					// Typed FbDbType.Date although the property is DateTime, so conditions and
					// aggregates on FILLUPDATE carry the Date type.
					return new FbParameter("@FILLUPDATE", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter ODOMETERCHANGE
			{
				get
				{
					return new FbParameter("@ODOMETERCHANGE", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter VOLUME
			{
				get
				{
					return new FbParameter("@VOLUME", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter ENDODOMETER
			{
				get
				{
					return new FbParameter("@ENDODOMETER", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter STARTODOMETER
			{
				get
				{
					// Double, matching the STARTODOMETER property, while the ENDODOMETER parameter
					// above is Float.
					return new FbParameter("@STARTODOMETER", FbDbType.Double, 0);
				}
			}
			
			public static FbParameter TOTAL
			{
				get
				{
					return new FbParameter("@TOTAL", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter ODOMETERPERVOLUME
			{
				get
				{
					return new FbParameter("@ODOMETERPERVOLUME", FbDbType.Double, 0);
				}
			}
			
			public static FbParameter VOLUMEPERHUNDREDODOMETER
			{
				get
				{
					return new FbParameter("@VOLUMEPERHUNDREDODOMETER", FbDbType.Double, 0);
				}
			}
			
			public static FbParameter DRIVERNAME
			{
				get
				{
					// DRIVERNAME gets length 52 and the three text columns after it get 50 each,
					// unlike the 25-character vehicle text columns.
					return new FbParameter("@DRIVERNAME", FbDbType.VarChar, 52);
				}
			}
			
			public static FbParameter FUELBRAND
			{
				get
				{
					return new FbParameter("@FUELBRAND", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter FUELGRADE
			{
				get
				{
					return new FbParameter("@FUELGRADE", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter STATEPROVINCE
			{
				get
				{
					return new FbParameter("@STATEPROVINCE", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter ISBUSINESSEXPENSE
			{
				get
				{
					// Char of length 3, the only Char parameter in the class; every other text
					// column is VarChar.
					return new FbParameter("@ISBUSINESSEXPENSE", FbDbType.Char, 3);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					// NOTES is the longest text column, VarChar with length 1024.
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}
			
			public static FbParameter ODOMETERUNIT
			{
				get
				{
					return new FbParameter("@ODOMETERUNIT", FbDbType.VarChar, 25);
				}
			}
			
		}		
		#endregion		

	}
}
