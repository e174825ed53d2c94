/*
 * Maps the PART table to a data entity built on the dOOdads FirebirdSqlEntity base. Loads run the
 * PL_PART and PK_PART stored procedures, and saves go through PI_PART, PU_PART and PD_PART
 * commands whose parameters are bound by column name to the entity's rows. Typed properties read
 * and write column values through the base getters and setters, while the s_ properties carry the
 * same values as strings, with an empty string standing for a database null. The Where and
 * Aggregate properties return clause objects that register WhereParameter and AggregateParameter
 * conditions on the entity's Query, and FlushData drops both cached clauses so later reads build
 * new ones. ColumnNames and PropertyNames translate between column and property names in either
 * direction.
 */
#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;

using MyGeneration.dOOdads;
#endregion

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so it is used through a derived class; every load and save below works on the
	/// table named in the constructor.
	/// </summary>
	public abstract class _PART : FirebirdSqlEntity
	{
		public _PART()
		{
			// Both the query source and the mapping name point at PART, and the base is set to
			// Firebird SQL dialect 3 before any load or save runs.
			this.QuerySource = "PART";
			this.MappingName = "PART";
			base.Dialect = 3;
		}

		/// <summary>
		/// Only delegates to the base; a derived class can override this again to prepare the new
		/// row.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Clearing the cached clause objects makes the next read of Where or Aggregate build a
			// new clause, so those properties stop returning objects from before the flush; the
			// fields are cleared before the base flush runs.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			// PL_PART is called with no arguments, so the parameter list is left null; the bool
			// from LoadFromSql is returned as is.
			ListDictionary parameters = null;
			
			return base.LoadFromSql("PL_PART", parameters);
		}

		public virtual bool LoadByPrimaryKey(int PARTID)
		{
			// The key goes in as a new @PARTID integer parameter mapped to the caller's value, and
			// PK_PART's bool result is returned unchanged. Virtual, so a derived class can change
			// how a single row is fetched.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_PART.Parameters.PARTID, PARTID);
			
			return base.LoadFromSql("PK_PART", parameters);
		}

		#region Parameters

		/// <summary>
		/// Each property builds a new FbParameter on every read, so no parameter object is shared
		/// between commands or calls. Names carry an @ prefix. The third argument is the size: 0
		/// for the integer and float types, and the VarChar length cap otherwise, for example 255
		/// for PARTNAME and 25 for PARTTYPE.
		/// </summary>
		protected class Parameters 
		{
						
			public static FbParameter PARTID
			{
				get
				{
					return new FbParameter("@PARTID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter PARTNAME
			{
				get
				{
					return new FbParameter("@PARTNAME", FbDbType.VarChar, 255);
				}
			}
			
			public static FbParameter PARTNUMBER
			{
				get
				{
					return new FbParameter("@PARTNUMBER", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter PRICE
			{
				get
				{
					return new FbParameter("@PRICE", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter MANUFACTURER
			{
				get
				{
					return new FbParameter("@MANUFACTURER", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter PARTTYPE
			{
				get
				{
					return new FbParameter("@PARTTYPE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}
			
			public static FbParameter QUANTITY
			{
				get
				{
					return new FbParameter("@QUANTITY", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter VENDOR_ID
			{
				get
				{
					return new FbParameter("@VENDOR_ID", FbDbType.Integer, 0);
				}
			}
			
		}
		#endregion

		#region ColumnNames
		
		/// <summary>
		/// Column name constants; here each one is the same text as the matching PropertyNames
		/// constant.
		/// </summary>
		public class ColumnNames
		{ 
			public const string PARTID = "PARTID";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string VENDOR_ID = "VENDOR_ID";

			public static string ToPropertyName(string columnName)
			{
				// The map is built on the first call and kept in the static field, so later calls
				// only look up. Keys are column names and values are property names. Lookup is
				// exact and case-sensitive: ToPropertyName("PRICE") gives "PRICE", while "price"
				// or any unknown name finds no entry, and the cast then returns null.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PARTID] = _PART.PropertyNames.PARTID;
					ht[PARTNAME] = _PART.PropertyNames.PARTNAME;
					ht[PARTNUMBER] = _PART.PropertyNames.PARTNUMBER;
					ht[PRICE] = _PART.PropertyNames.PRICE;
					ht[MANUFACTURER] = _PART.PropertyNames.MANUFACTURER;
					ht[PARTTYPE] = _PART.PropertyNames.PARTTYPE;
					ht[NOTES] = _PART.PropertyNames.NOTES;
					ht[QUANTITY] = _PART.PropertyNames.QUANTITY;
					ht[VENDOR_ID] = _PART.PropertyNames.VENDOR_ID;
				}
				
				return (string)ht[columnName];
			}

			/// <summary>
			/// Shared by every instance; it stays null until the first ToPropertyName call fills
			/// it.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion	
		
		#region PropertyNames

		/// <summary>
		/// Property name constants, used as the reverse lookup of ColumnNames.
		/// </summary>
		public class PropertyNames
		{
			public const string PARTID = "PARTID";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string VENDOR_ID = "VENDOR_ID";

			public static string ToColumnName(string propertyName)
			{
				// Same lazy build as ToPropertyName, in the other direction; a name with no entry
				// returns null.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PARTID] = _PART.ColumnNames.PARTID;
					ht[PARTNAME] = _PART.ColumnNames.PARTNAME;
					ht[PARTNUMBER] = _PART.ColumnNames.PARTNUMBER;
					ht[PRICE] = _PART.ColumnNames.PRICE;
					ht[MANUFACTURER] = _PART.ColumnNames.MANUFACTURER;
					ht[PARTTYPE] = _PART.ColumnNames.PARTTYPE;
					ht[NOTES] = _PART.ColumnNames.NOTES;
					ht[QUANTITY] = _PART.ColumnNames.QUANTITY;
					ht[VENDOR_ID] = _PART.ColumnNames.VENDOR_ID;
				}
				
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate from the ColumnNames map and filled on the first ToColumnName call.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion	

		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ string properties, each one the property name with an s_ prefix, for
		/// example s_PRICE for PRICE.
		/// </summary>
		public class StringPropertyNames
		{
			public const string PARTID = "s_PARTID";
			public const string PARTNAME = "s_PARTNAME";
			public const string PARTNUMBER = "s_PARTNUMBER";
			public const string PRICE = "s_PRICE";
			public const string MANUFACTURER = "s_MANUFACTURER";
			public const string PARTTYPE = "s_PARTTYPE";
			public const string NOTES = "s_NOTES";
			public const string QUANTITY = "s_QUANTITY";
			public const string VENDOR_ID = "s_VENDOR_ID";
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Typed column accessors. Each one passes its column name to the base Get and Set method
		/// for its type. The literal used here is the same text as the ColumnNames constant that
		/// the s_ properties use.
		/// </summary>
		public virtual int PARTID
		{
			get
			{
				return base.Getint("PARTID");
			}
			
			set
			{
				base.Setint("PARTID", value);
			}
		}
		
		public virtual string PARTNAME
		{
			get
			{
				return base.Getstring("PARTNAME");
			}
			
			set
			{
				base.Setstring("PARTNAME", value);
			}
		}
		
		public virtual string PARTNUMBER
		{
			get
			{
				return base.Getstring("PARTNUMBER");
			}
			
			set
			{
				base.Setstring("PARTNUMBER", value);
			}
		}
		
		/// <summary>
		/// PRICE is held as a float, which matches the FbDbType.Float parameter used when it is
		/// saved or queried.
		/// </summary>
		public virtual float PRICE
		{
			get
			{
				return base.Getfloat("PRICE");
			}
			
			set
			{
				base.Setfloat("PRICE", value);
			}
		}
		
		public virtual string MANUFACTURER
		{
			get
			{
				return base.Getstring("MANUFACTURER");
			}
			
			set
			{
				base.Setstring("MANUFACTURER", value);
			}
		}
		
		public virtual string PARTTYPE
		{
			get
			{
				return base.Getstring("PARTTYPE");
			}
			
			set
			{
				base.Setstring("PARTTYPE", value);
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
		
		public virtual int QUANTITY
		{
			get
			{
				return base.Getint("QUANTITY");
			}
			
			set
			{
				base.Setint("QUANTITY", value);
			}
		}
		
		public virtual int VENDOR_ID
		{
			get
			{
				return base.Getint("VENDOR_ID");
			}
			
			set
			{
				base.Setint("VENDOR_ID", value);
			}
		}
		
		/// <summary>
		/// String view of PARTID, in which a null column reads as an empty string. Writing an empty
		/// string sets the column to null. Any other text, null included, goes to SetintAsString,
		/// and that result is stored through the typed PARTID property. So s_PARTID = "" makes the
		/// column null, and s_PARTID then reads back as "".
		/// </summary>
		public virtual string s_PARTID
		{
			get
			{
				return (this.IsColumnNull(_PART.ColumnNames.PARTID)) ? string.Empty : base.GetintAsString(_PART.ColumnNames.PARTID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_PART.ColumnNames.PARTID);
				else
					this.PARTID = base.SetintAsString(_PART.ColumnNames.PARTID, value);
			}
		}
		
		/// <summary>
		/// Same pattern for a text column. Because only the empty string is tested, an empty name
		/// always becomes a database null through this property rather than a stored empty string.
		/// </summary>
		public virtual string s_PARTNAME
		{
			get
			{
				return (this.IsColumnNull(_PART.ColumnNames.PARTNAME)) ? string.Empty : base.GetstringAsString(_PART.ColumnNames.PARTNAME);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_PART.ColumnNames.PARTNAME);
				else
					this.PARTNAME = base.SetstringAsString(_PART.ColumnNames.PARTNAME, value);
			}
		}
		
		public virtual string s_PARTNUMBER
		{
			get
			{
				return (this.IsColumnNull(_PART.ColumnNames.PARTNUMBER)) ? string.Empty : base.GetstringAsString(_PART.ColumnNames.PARTNUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_PART.ColumnNames.PARTNUMBER);
				else
					this.PARTNUMBER = base.SetstringAsString(_PART.ColumnNames.PARTNUMBER, value);
			}
		}
		
		/// <summary>
		/// Same empty-to-null rule; the text is handed to SetfloatAsString and its float result is
		/// assigned to PRICE.
		/// </summary>
		public virtual string s_PRICE
		{
			get
			{
				return (this.IsColumnNull(_PART.ColumnNames.PRICE)) ? string.Empty : base.GetfloatAsString(_PART.ColumnNames.PRICE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_PART.ColumnNames.PRICE);
				else
					this.PRICE = base.SetfloatAsString(_PART.ColumnNames.PRICE, value);
			}
		}
		
		public virtual string s_MANUFACTURER
		{
			get
			{
				return (this.IsColumnNull(_PART.ColumnNames.MANUFACTURER)) ? string.Empty : base.GetstringAsString(_PART.ColumnNames.MANUFACTURER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_PART.ColumnNames.MANUFACTURER);
				else
					this.MANUFACTURER = base.SetstringAsString(_PART.ColumnNames.MANUFACTURER, value);
			}
		}
		
		public virtual string s_PARTTYPE
		{
			get
			{
				return (this.IsColumnNull(_PART.ColumnNames.PARTTYPE)) ? string.Empty : base.GetstringAsString(_PART.ColumnNames.PARTTYPE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_PART.ColumnNames.PARTTYPE);
				else
					this.PARTTYPE = base.SetstringAsString(_PART.ColumnNames.PARTTYPE, value);
			}
		}
		
		public virtual string s_NOTES
		{
			get
			{
				return (this.IsColumnNull(_PART.ColumnNames.NOTES)) ? string.Empty : base.GetstringAsString(_PART.ColumnNames.NOTES);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_PART.ColumnNames.NOTES);
				else
					this.NOTES = base.SetstringAsString(_PART.ColumnNames.NOTES, value);
			}
		}
		
		/// <summary>
		/// Same rule for the integer QUANTITY column: s_QUANTITY = "" nulls the column, and reading
		/// s_QUANTITY afterwards gives "" rather than "0".
		/// </summary>
		public virtual string s_QUANTITY
		{
			get
			{
				return (this.IsColumnNull(_PART.ColumnNames.QUANTITY)) ? string.Empty : base.GetintAsString(_PART.ColumnNames.QUANTITY);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_PART.ColumnNames.QUANTITY);
				else
					this.QUANTITY = base.SetintAsString(_PART.ColumnNames.QUANTITY, value);
			}
		}
		
		/// <summary>
		/// VENDOR_ID follows the same rule, so an empty string stores null rather than 0.
		/// </summary>
		public virtual string s_VENDOR_ID
		{
			get
			{
				return (this.IsColumnNull(_PART.ColumnNames.VENDOR_ID)) ? string.Empty : base.GetintAsString(_PART.ColumnNames.VENDOR_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_PART.ColumnNames.VENDOR_ID);
				else
					this.VENDOR_ID = base.SetintAsString(_PART.ColumnNames.VENDOR_ID, value);
			}
		}
		
		#endregion

		#region String Properties


		#region WhereClause

		/// <summary>
		/// Created on first read and bound to this entity, then returned on every later read until
		/// FlushData clears the field.
		/// </summary>
		public _PART.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _PART.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Null until Where is first read, and null again after FlushData.
		/// </summary>
		private _PART.WhereClause _whereClause = null;
		#endregion

		#region AggregateClause

		/// <summary>
		/// Same lazy, per-entity caching as Where, and also cleared by FlushData.
		/// </summary>
		public _PART.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _PART.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}
		
		private _PART.AggregateClause _aggregateClause = null;
		#endregion	
		
	    /// <summary>
	    /// The nine ? placeholders are positional, so they line up with the nine parameters in the
	    /// order CreateParameters adds them. Reordering either side would send values to the wrong
	    /// procedure arguments.
	    /// </summary>
	    protected override IDbCommand GetInsertCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
			// On Insert we need to make sure to get the Identity/Auto Generated column back
			cmd.CommandText = "EXECUTE PROCEDURE " + "PI_PART (?,?,?,?,?,?,?,?,?)";
			
			this.CreateParameters(cmd);

			// A fresh Parameters.PARTID is created here only to read its name, @PARTID, and find
			// the parameter already in the command. Making it InputOutput means PARTID is both
			// sent and read back when the command runs.
			FbParameter param = cmd.Parameters[_PART.Parameters.PARTID.ParameterName];
			param.Direction = ParameterDirection.InputOutput;
						
            return cmd;			
        }
        
        /// <summary>
        /// Uses the same nine positional parameters as the insert, but all of them stay input-only,
        /// so PARTID is sent with the other eight values and nothing is read back.
        /// </summary>
        protected override IDbCommand GetUpdateCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE " + "PU_PART (?,?,?,?,?,?,?,?,?)";
			
			this.CreateParameters(cmd);

            return cmd;			
        }
        
		protected override IDbCommand GetDeleteCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE " + "PD_PART (?)";
			
			FbParameter param;
			
			param = cmd.Parameters.Add(_PART.Parameters.PARTID);
			param.SourceColumn = "PARTID";
			param.SourceVersion = DataRowVersion.Current;

            // Return the command
            return cmd;			
        }
        
        /// <summary>
        /// Adds one parameter per column, in a fixed order that the insert and update placeholder
        /// lists depend on. SourceColumn ties each parameter to the DataRow column of the same
        /// name, and DataRowVersion.Current takes the value as it stands after edits rather than as
        /// first loaded. Returns the same command it was given.
        /// </summary>
        private IDbCommand CreateParameters(FbCommand cmd)
        {
			FbParameter param;
			
			param = cmd.Parameters.Add(_PART.Parameters.PARTID);
			param.SourceColumn = "PARTID";
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_PART.Parameters.PARTNAME);
			param.SourceColumn = "PARTNAME";
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_PART.Parameters.PARTNUMBER);
			param.SourceColumn = "PARTNUMBER";
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_PART.Parameters.PRICE);
			param.SourceColumn = "PRICE";
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_PART.Parameters.MANUFACTURER);
			param.SourceColumn = "MANUFACTURER";
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_PART.Parameters.PARTTYPE);
			param.SourceColumn = "PARTTYPE";
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_PART.Parameters.NOTES);
			param.SourceColumn = "NOTES";
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_PART.Parameters.QUANTITY);
			param.SourceColumn = "QUANTITY";
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_PART.Parameters.VENDOR_ID);
			param.SourceColumn = "VENDOR_ID";
			param.SourceVersion = DataRowVersion.Current;

            // Return the command
            return cmd;			
        }
		#endregion

		#region WhereParameter TearOff's
		
		/// <summary>
		/// Builds filter conditions on the entity's Query. The properties on WhereClause itself
		/// create one condition per column and then keep returning it. TearOff creates a new
		/// condition on every read, for when one column needs more than one condition.
		/// </summary>
		public class WhereClause
		{
		
		#region TearOff's
		
			/// <summary>
			/// Each property constructs a new WhereParameter from the column name and a fresh
			/// FbParameter, registers it with the owning entity's Query at once, and returns it.
			/// Reading TearOff.PRICE twice therefore adds two separate PRICE conditions. The nested
			/// class may read the private _entity field of its enclosing WhereClause.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter PARTID
				{
					get
					{
						WhereParameter where = new WhereParameter(_PART.ColumnNames.PARTID, _PART.Parameters.PARTID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PARTNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(_PART.ColumnNames.PARTNAME, _PART.Parameters.PARTNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PARTNUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_PART.ColumnNames.PARTNUMBER, _PART.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PRICE
				{
					get
					{
						WhereParameter where = new WhereParameter(_PART.ColumnNames.PRICE, _PART.Parameters.PRICE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MANUFACTURER
				{
					get
					{
						WhereParameter where = new WhereParameter(_PART.ColumnNames.MANUFACTURER, _PART.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PARTTYPE
				{
					get
					{
						WhereParameter where = new WhereParameter(_PART.ColumnNames.PARTTYPE, _PART.Parameters.PARTTYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(_PART.ColumnNames.NOTES, _PART.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter where = new WhereParameter(_PART.ColumnNames.QUANTITY, _PART.Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VENDOR_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_PART.ColumnNames.VENDOR_ID, _PART.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private _PART.WhereClause _clause;
			}
		#endregion
		
			/// <summary>
			/// Takes any BusinessEntity; its Query receives every condition the properties create.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One tear-off object per clause, created on first read; it holds no conditions of its
			/// own.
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

			#region WhereParameter Properties
			
			/// <summary>
			/// The first read registers a PARTID condition through TearOff and caches it. Later
			/// reads return that same object, so reading Where.PARTID twice still adds only one
			/// condition.
			/// </summary>
			public WhereParameter PARTID
			{
				get
				{
					if(_PARTID_W == null)
					{
						_PARTID_W = TearOff.PARTID;
					}
					
					return _PARTID_W;
				}
			}
			
			public WhereParameter PARTNAME
			{
				get
				{
					if(_PARTNAME_W == null)
					{
						_PARTNAME_W = TearOff.PARTNAME;
					}
					
					return _PARTNAME_W;
				}
			}
			
			public WhereParameter PARTNUMBER
			{
				get
				{
					if(_PARTNUMBER_W == null)
					{
						_PARTNUMBER_W = TearOff.PARTNUMBER;
					}
					
					return _PARTNUMBER_W;
				}
			}
			
			/// <summary>
			/// Same caching as PARTID; to put two conditions on PRICE, use TearOff.PRICE for the
			/// second one.
			/// </summary>
			public WhereParameter PRICE
			{
				get
				{
					if(_PRICE_W == null)
					{
						_PRICE_W = TearOff.PRICE;
					}
					
					return _PRICE_W;
				}
			}
			
			public WhereParameter MANUFACTURER
			{
				get
				{
					if(_MANUFACTURER_W == null)
					{
						_MANUFACTURER_W = TearOff.MANUFACTURER;
					}
					
					return _MANUFACTURER_W;
				}
			}
			
			public WhereParameter PARTTYPE
			{
				get
				{
					if(_PARTTYPE_W == null)
					{
						_PARTTYPE_W = TearOff.PARTTYPE;
					}
					
					return _PARTTYPE_W;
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
			
			public WhereParameter VENDOR_ID
			{
				get
				{
					if(_VENDOR_ID_W == null)
					{
						_VENDOR_ID_W = TearOff.VENDOR_ID;
					}
					
					return _VENDOR_ID_W;
				}
			}
			#endregion
		
			/// <summary>
			/// Both steps are needed. Nulling the cached fields makes the next property read
			/// register a new condition, and FlushWhereParameters removes the conditions already
			/// registered with the Query. Clearing only the fields would leave the old conditions
			/// in force. Flushing only the Query would hand back cached objects that are no longer
			/// registered.
			/// </summary>
			public void WhereClauseReset()
			{
				_PARTID_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_VENDOR_ID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			#region Where Parameter Members
			
			/// <summary>
			/// One cached condition per column, set on the first property read and cleared by
			/// WhereClauseReset.
			/// </summary>
			private WhereParameter _PARTID_W = null;
			private WhereParameter _PARTNAME_W = null;
			private WhereParameter _PARTNUMBER_W = null;
			private WhereParameter _PRICE_W = null;
			private WhereParameter _MANUFACTURER_W = null;
			private WhereParameter _PARTTYPE_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _QUANTITY_W = null;
			private WhereParameter _VENDOR_ID_W = null;
			#endregion

			/// <summary>
			/// Set once by the constructor; TearOffWhereParameter reaches it through its _clause
			/// reference.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}
		#endregion

		#region AggregateParameter TearOff's
		
		/// <summary>
		/// Same structure as WhereClause for aggregate expressions: cached parameters per column,
		/// plus a tear-off that registers a new one on each read.
		/// </summary>
		public class AggregateClause
		{
		
		#region TearOff's
		
			/// <summary>
			/// Each read creates an AggregateParameter for the column and adds it to the entity's
			/// Query with AddAggregateParameter, so two reads of TearOff.QUANTITY add two
			/// aggregates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter PARTID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PART.ColumnNames.PARTID, _PART.Parameters.PARTID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PARTNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PART.ColumnNames.PARTNAME, _PART.Parameters.PARTNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PARTNUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PART.ColumnNames.PARTNUMBER, _PART.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PRICE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PART.ColumnNames.PRICE, _PART.Parameters.PRICE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MANUFACTURER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PART.ColumnNames.MANUFACTURER, _PART.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PARTTYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PART.ColumnNames.PARTTYPE, _PART.Parameters.PARTTYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PART.ColumnNames.NOTES, _PART.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PART.ColumnNames.QUANTITY, _PART.Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VENDOR_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PART.ColumnNames.VENDOR_ID, _PART.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private _PART.AggregateClause _clause;
			}
		#endregion
		
			/// <summary>
			/// The entity passed in owns the Query that collects the aggregates.
			/// </summary>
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

			#region AggregateParameter Properties
			
			/// <summary>
			/// Cached like the WhereClause properties, so only the first read adds an aggregate for
			/// PARTID.
			/// </summary>
			public AggregateParameter PARTID
			{
				get
				{
					if(_PARTID_W == null)
					{
						_PARTID_W = TearOff.PARTID;
					}
					
					return _PARTID_W;
				}
			}
			
			public AggregateParameter PARTNAME
			{
				get
				{
					if(_PARTNAME_W == null)
					{
						_PARTNAME_W = TearOff.PARTNAME;
					}
					
					return _PARTNAME_W;
				}
			}
			
			public AggregateParameter PARTNUMBER
			{
				get
				{
					if(_PARTNUMBER_W == null)
					{
						_PARTNUMBER_W = TearOff.PARTNUMBER;
					}
					
					return _PARTNUMBER_W;
				}
			}
			
			public AggregateParameter PRICE
			{
				get
				{
					if(_PRICE_W == null)
					{
						_PRICE_W = TearOff.PRICE;
					}
					
					return _PRICE_W;
				}
			}
			
			public AggregateParameter MANUFACTURER
			{
				get
				{
					if(_MANUFACTURER_W == null)
					{
						_MANUFACTURER_W = TearOff.MANUFACTURER;
					}
					
					return _MANUFACTURER_W;
				}
			}
			
			public AggregateParameter PARTTYPE
			{
				get
				{
					if(_PARTTYPE_W == null)
					{
						_PARTTYPE_W = TearOff.PARTTYPE;
					}
					
					return _PARTTYPE_W;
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
			
			public AggregateParameter VENDOR_ID
			{
				get
				{
					if(_VENDOR_ID_W == null)
					{
						_VENDOR_ID_W = TearOff.VENDOR_ID;
					}
					
					return _VENDOR_ID_W;
				}
			}
			#endregion
		
			/// <summary>
			/// Clears the cached aggregate fields and flushes the aggregates already added to the
			/// Query, for the same reasons given for WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_PARTID_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_VENDOR_ID_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			#region Aggregate Parameter Members
			
			/// <summary>
			/// These carry the same _W suffix as in WhereClause but hold AggregateParameter values.
			/// </summary>
			private AggregateParameter _PARTID_W = null;
			private AggregateParameter _PARTNAME_W = null;
			private AggregateParameter _PARTNUMBER_W = null;
			private AggregateParameter _PRICE_W = null;
			private AggregateParameter _MANUFACTURER_W = null;
			private AggregateParameter _PARTTYPE_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _QUANTITY_W = null;
			private AggregateParameter _VENDOR_ID_W = null;
			#endregion

			/// <summary>
			/// Set once by the constructor; TearOffAggregateParameter reads it through its _clause
			/// reference.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
		}
		#endregion

	}
}
