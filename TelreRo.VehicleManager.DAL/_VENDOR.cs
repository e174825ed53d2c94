/*
 * Maps the VENDOR table of a Firebird database onto an entity object built on the dOOdads base
 * classes. Typed properties read and write columns of the current row through base getters and
 * setters. The s_ properties carry the same columns as strings, treating an empty string as a null
 * column. Loading runs the stored procedures PL_VENDOR and PK_VENDOR, and saving uses EXECUTE
 * PROCEDURE commands whose parameters bind to row columns by name. Where and Aggregate clause
 * objects are created lazily and cached on the entity; each registers the parameters it creates
 * with the entity's Query, and FlushData drops both caches so later access starts fresh.
 */
namespace TelreRo.VehicleManager.DAL
{
	using System;
	using System.Data;
	using FirebirdSql.Data.FirebirdClient;
	using MyGeneration.dOOdads;
	
	/// <summary>
	/// Abstract, so it is used through a derived class. All column access and command building
	/// funnel through the FirebirdSqlEntity base, which this class feeds with names, procedures and
	/// parameter definitions.
	/// </summary>
	public abstract class _VENDOR : FirebirdSqlEntity
	{
		/// <summary>
		/// Stays null until Where is first read, and FlushData sets it back to null, so after a
		/// flush the next read builds a new clause.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Lazy cache for Aggregate with the same life cycle as _whereClause: null until first
		/// read, cleared by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		public _VENDOR()
		{
			// QuerySource and MappingName both name the VENDOR table; the base uses them when it
			// builds queries and maps rows.
			this.QuerySource = "VENDOR";
			this.MappingName = "VENDOR";
			// Sets the SQL dialect value, 3, that the Firebird base class works with.
			Dialect = 3;
		}
		
		#region AddNew
		
		/// <summary>
		/// Adds nothing to the base behaviour; it is an override point that derived classes can
		/// extend.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		#endregion
		#region FlushData
		
		/// <summary>
		/// The clause caches are nulled before the base flush runs. Without this, Where and
		/// Aggregate would keep handing out clause objects and cached parameters from before the
		/// flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		
		#endregion
		
		#region LoadAll
		/// <summary>
		/// Passes a null parameter list to PL_VENDOR, so no filter is applied, and returns whatever
		/// the base load returns.
		/// </summary>
		public bool LoadAll()
		{
			System.Collections.Specialized.ListDictionary parameters = null;
			
			return base.LoadFromSql("PL_VENDOR", parameters);
		}
		
		#endregion
		
		#region LoadByPrimaryKey
				
		public virtual bool LoadByPrimaryKey(int VENDORID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// Parameters.VENDORID builds a new FbParameter on every access, so the dictionary key
			// is a new object each call.
			parameters.Add(_VENDOR.Parameters.VENDORID, VENDORID);

			return base.LoadFromSql("PK_VENDOR", parameters);
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Integer key column of the current row, read and written through the base Getint and
		/// Setint by column name.
		/// </summary>
		public virtual int VENDORID
		{
			get
			{
				return base.Getint(ColumnNames.VENDORID);
			}
			set
			{
				base.Setint(ColumnNames.VENDORID, value);
			}
		}
		
		/// <summary>
		/// This and each string property below follow the VENDORID pattern: they read and write the
		/// like-named column of the current row through the base string accessors. Column widths
		/// are set only in Parameters and are not checked here.
		/// </summary>
		public virtual string COMPANYNAME
		{
			get
			{
				return base.Getstring(ColumnNames.COMPANYNAME);
			}
			set
			{
				base.Setstring(ColumnNames.COMPANYNAME, value);
			}
		}
		
		public virtual string STREETADDRESS1
		{
			get
			{
				return base.Getstring(ColumnNames.STREETADDRESS1);
			}
			set
			{
				base.Setstring(ColumnNames.STREETADDRESS1, value);
			}
		}
		
		public virtual string STREETADDRESS2
		{
			get
			{
				return base.Getstring(ColumnNames.STREETADDRESS2);
			}
			set
			{
				base.Setstring(ColumnNames.STREETADDRESS2, value);
			}
		}
		
		public virtual string CITY
		{
			get
			{
				return base.Getstring(ColumnNames.CITY);
			}
			set
			{
				base.Setstring(ColumnNames.CITY, value);
			}
		}
		
		public virtual string STATE
		{
			get
			{
				return base.Getstring(ColumnNames.STATE);
			}
			set
			{
				base.Setstring(ColumnNames.STATE, value);
			}
		}
		
		public virtual string POSTALCODE
		{
			get
			{
				return base.Getstring(ColumnNames.POSTALCODE);
			}
			set
			{
				base.Setstring(ColumnNames.POSTALCODE, value);
			}
		}
		
		public virtual string PHONENUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.PHONENUMBER);
			}
			set
			{
				base.Setstring(ColumnNames.PHONENUMBER, value);
			}
		}
		
		public virtual string WEBSITE
		{
			get
			{
				return base.Getstring(ColumnNames.WEBSITE);
			}
			set
			{
				base.Setstring(ColumnNames.WEBSITE, value);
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
		
		#endregion

		#region String Properties

		/// <summary>
		/// String form of VENDORID. A null column reads as an empty string, and writing an empty
		/// string sets the column to null. Example: s_VENDORID = "" nulls the column, and reading
		/// it back gives "".
		/// </summary>
		public virtual string s_VENDORID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VENDORID) ? string.Empty : base.GetintAsString(ColumnNames.VENDORID);
			}
			set
			{
				// The comparison matches only string.Empty. A null value does not equal it, so
				// null goes to the conversion branch instead of nulling the column.
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.VENDORID);
				else
					this.VENDORID = base.SetintAsString(ColumnNames.VENDORID, value);
			}
		}
			
		/// <summary>
		/// Same pattern as s_VENDORID for text columns. Through any s_ property, an empty string
		/// and a null column look the same: writing "" stores null, and null reads back as "".
		/// </summary>
		public virtual string s_COMPANYNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.COMPANYNAME) ? string.Empty : base.GetstringAsString(ColumnNames.COMPANYNAME);
			}
			set
			{
				// Only the exact empty string nulls the column; a string of spaces is stored as it
				// is.
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.COMPANYNAME);
				else
					this.COMPANYNAME = base.SetstringAsString(ColumnNames.COMPANYNAME, value);
			}
		}
			
		public virtual string s_STREETADDRESS1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STREETADDRESS1) ? string.Empty : base.GetstringAsString(ColumnNames.STREETADDRESS1);
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.STREETADDRESS1);
				else
					this.STREETADDRESS1 = base.SetstringAsString(ColumnNames.STREETADDRESS1, value);
			}
		}
			
		public virtual string s_STREETADDRESS2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STREETADDRESS2) ? string.Empty : base.GetstringAsString(ColumnNames.STREETADDRESS2);
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.STREETADDRESS2);
				else
					this.STREETADDRESS2 = base.SetstringAsString(ColumnNames.STREETADDRESS2, value);
			}
		}
			
		public virtual string s_CITY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.CITY) ? string.Empty : base.GetstringAsString(ColumnNames.CITY);
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.CITY);
				else
					this.CITY = base.SetstringAsString(ColumnNames.CITY, value);
			}
		}
			
		public virtual string s_STATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STATE) ? string.Empty : base.GetstringAsString(ColumnNames.STATE);
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.STATE);
				else
					this.STATE = base.SetstringAsString(ColumnNames.STATE, value);
			}
		}
			
		public virtual string s_POSTALCODE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.POSTALCODE) ? string.Empty : base.GetstringAsString(ColumnNames.POSTALCODE);
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.POSTALCODE);
				else
					this.POSTALCODE = base.SetstringAsString(ColumnNames.POSTALCODE, value);
			}
		}
			
		public virtual string s_PHONENUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PHONENUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PHONENUMBER);
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.PHONENUMBER);
				else
					this.PHONENUMBER = base.SetstringAsString(ColumnNames.PHONENUMBER, value);
			}
		}
			
		public virtual string s_WEBSITE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.WEBSITE) ? string.Empty : base.GetstringAsString(ColumnNames.WEBSITE);
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.WEBSITE);
				else
					this.WEBSITE = base.SetstringAsString(ColumnNames.WEBSITE, value);
			}
		}
			
		/// <summary>
		/// NOTES is the widest text column, sized 1024 in Parameters. Its string form follows the
		/// same empty-means-null rule as the others.
		/// </summary>
		public virtual string s_NOTES
		{
			get
			{
				return this.IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES);
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.NOTES);
				else
					this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
			}
		}
			
		#endregion

		#region Where Clause
		/// <summary>
		/// Built on first read with this entity as owner, then the same instance is returned until
		/// FlushData clears the cache.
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
		/// Lazy and cached like Where. Its clause registers aggregate parameters with the same
		/// entity's Query.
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
		/// Insert runs PI_VENDOR. The ten placeholders must match, in count and order, the ten
		/// parameters CreateParameters adds.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{		
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_VENDOR (?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			FbParameter p;
			// The parameter is looked up by the name of a fresh @VENDORID definition, which is the
			// same name CreateParameters gave it.
			p = cmd.Parameters[_VENDOR.Parameters.VENDORID.ParameterName];
			// Marked InputOutput so that a value PI_VENDOR returns for VENDORID can flow back into
			// that column of the row; every other parameter stays input only.
			p.Direction = ParameterDirection.InputOutput;
			
			return cmd;
		}
		
		/// <summary>
		/// Update runs PU_VENDOR with the same ten parameters in the same order as insert, all
		/// input only, so the procedure receives the key together with the new values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// If a column is added to the table, this placeholder count, the one in the insert
			// command, and CreateParameters must all change together.
			cmd.CommandText = "EXECUTE PROCEDURE PU_VENDOR (?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			
			return cmd;
		}
	
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_VENDOR (?)";
			FbParameter p;
			
			p = cmd.Parameters.Add(_VENDOR.Parameters.VENDORID);
			p.SourceColumn = ColumnNames.VENDORID;
			// Binds to the Current version of the key column, which is what the delete procedure
			// receives.
			p.SourceVersion = DataRowVersion.Current;
		
			return cmd;
		}
		
		/// <summary>
		/// Adds the ten parameters in the fixed order PI_VENDOR and PU_VENDOR expect. Each one is
		/// bound to the column of the same name and reads the Current row version. It returns the
		/// command it was given, but the callers do not use that return value.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_VENDOR.Parameters.VENDORID);
			p.SourceColumn = ColumnNames.VENDORID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_VENDOR.Parameters.COMPANYNAME);
			p.SourceColumn = ColumnNames.COMPANYNAME;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_VENDOR.Parameters.STREETADDRESS1);
			p.SourceColumn = ColumnNames.STREETADDRESS1;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_VENDOR.Parameters.STREETADDRESS2);
			p.SourceColumn = ColumnNames.STREETADDRESS2;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_VENDOR.Parameters.CITY);
			p.SourceColumn = ColumnNames.CITY;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_VENDOR.Parameters.STATE);
			p.SourceColumn = ColumnNames.STATE;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_VENDOR.Parameters.POSTALCODE);
			p.SourceColumn = ColumnNames.POSTALCODE;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_VENDOR.Parameters.PHONENUMBER);
			p.SourceColumn = ColumnNames.PHONENUMBER;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_VENDOR.Parameters.WEBSITE);
			p.SourceColumn = ColumnNames.WEBSITE;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_VENDOR.Parameters.NOTES);
			p.SourceColumn = ColumnNames.NOTES;
			p.SourceVersion = DataRowVersion.Current;	
			return cmd;
		}
	
		#region Parameters

		/// <summary>
		/// Defines one FbParameter per column with its Firebird type and size. Each getter creates
		/// a new instance on every access, so no parameter object is shared between commands, load
		/// calls or where and aggregate parameters.
		/// </summary>
		protected class Parameters
		{

			public static FbParameter VENDORID
			{
				get
				{
					// Size 0 on the Integer key; the text parameters below carry their VarChar
					// widths, from 10 for POSTALCODE up to 1024 for NOTES.
					return new FbParameter("@VENDORID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter COMPANYNAME
			{
				get
				{
					return new FbParameter("@COMPANYNAME", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter STREETADDRESS1
			{
				get
				{
					return new FbParameter("@STREETADDRESS1", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter STREETADDRESS2
			{
				get
				{
					return new FbParameter("@STREETADDRESS2", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter CITY
			{
				get
				{
					return new FbParameter("@CITY", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter STATE
			{
				get
				{
					return new FbParameter("@STATE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter POSTALCODE
			{
				get
				{
					return new FbParameter("@POSTALCODE", FbDbType.VarChar, 10);
				}
			}
			
			public static FbParameter PHONENUMBER
			{
				get
				{
					return new FbParameter("@PHONENUMBER", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter WEBSITE
			{
				get
				{
					return new FbParameter("@WEBSITE", FbDbType.VarChar, 255);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}
		
		}
		
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Database column names as constants. ToPropertyName maps a column name to the matching
		/// entity property name.
		/// </summary>
		public class ColumnNames
		{ 
            public const string VENDORID = "VENDORID";
            public const string COMPANYNAME = "COMPANYNAME";
            public const string STREETADDRESS1 = "STREETADDRESS1";
            public const string STREETADDRESS2 = "STREETADDRESS2";
            public const string CITY = "CITY";
            public const string STATE = "STATE";
            public const string POSTALCODE = "POSTALCODE";
            public const string PHONENUMBER = "PHONENUMBER";
            public const string WEBSITE = "WEBSITE";
            public const string NOTES = "NOTES";

			/// <summary>
			/// Fills the lookup table on the first call and reuses it afterwards. A name that is
			/// not in the table comes back as null, because the Hashtable indexer returns null for
			/// a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					// Column and property names are spelled the same here, so every entry maps a
					// name to itself; the table keeps the two naming sets apart for callers.
					ht[VENDORID] = _VENDOR.PropertyNames.VENDORID;
					ht[COMPANYNAME] = _VENDOR.PropertyNames.COMPANYNAME;
					ht[STREETADDRESS1] = _VENDOR.PropertyNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _VENDOR.PropertyNames.STREETADDRESS2;
					ht[CITY] = _VENDOR.PropertyNames.CITY;
					ht[STATE] = _VENDOR.PropertyNames.STATE;
					ht[POSTALCODE] = _VENDOR.PropertyNames.POSTALCODE;
					ht[PHONENUMBER] = _VENDOR.PropertyNames.PHONENUMBER;
					ht[WEBSITE] = _VENDOR.PropertyNames.WEBSITE;
					ht[NOTES] = _VENDOR.PropertyNames.NOTES;

				}
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Static, so one table is shared by all instances and built at most once per process
			/// under normal use.
			/// </summary>
			static private System.Collections.Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Entity property names as constants. ToColumnName is the reverse of
		/// ColumnNames.ToPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
            public const string VENDORID = "VENDORID";
            public const string COMPANYNAME = "COMPANYNAME";
            public const string STREETADDRESS1 = "STREETADDRESS1";
            public const string STREETADDRESS2 = "STREETADDRESS2";
            public const string CITY = "CITY";
            public const string STATE = "STATE";
            public const string POSTALCODE = "POSTALCODE";
            public const string PHONENUMBER = "PHONENUMBER";
            public const string WEBSITE = "WEBSITE";
            public const string NOTES = "NOTES";

			/// <summary>
			/// Built lazily the same way as ToPropertyName and returns null for an unknown property
			/// name. Example: ToColumnName("CITY") returns "CITY".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[VENDORID] = _VENDOR.ColumnNames.VENDORID;
					ht[COMPANYNAME] = _VENDOR.ColumnNames.COMPANYNAME;
					ht[STREETADDRESS1] = _VENDOR.ColumnNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _VENDOR.ColumnNames.STREETADDRESS2;
					ht[CITY] = _VENDOR.ColumnNames.CITY;
					ht[STATE] = _VENDOR.ColumnNames.STATE;
					ht[POSTALCODE] = _VENDOR.ColumnNames.POSTALCODE;
					ht[PHONENUMBER] = _VENDOR.ColumnNames.PHONENUMBER;
					ht[WEBSITE] = _VENDOR.ColumnNames.WEBSITE;
					ht[NOTES] = _VENDOR.ColumnNames.NOTES;

				}
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// A separate static table from the one in ColumnNames, built on the first call to
			/// ToColumnName.
			/// </summary>
			static private System.Collections.Hashtable ht = null; 
		}
		#endregion		
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string-form properties, each being the property name with an s_ prefix,
		/// for callers that address those properties by name.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string VENDORID = "s_VENDORID";
            public const string COMPANYNAME = "s_COMPANYNAME";
            public const string STREETADDRESS1 = "s_STREETADDRESS1";
            public const string STREETADDRESS2 = "s_STREETADDRESS2";
            public const string CITY = "s_CITY";
            public const string STATE = "s_STATE";
            public const string POSTALCODE = "s_POSTALCODE";
            public const string PHONENUMBER = "s_PHONENUMBER";
            public const string WEBSITE = "s_WEBSITE";
            public const string NOTES = "s_NOTES";
		}
		#endregion
		
		#region WhereClause
		
		/// <summary>
		/// Builds filter conditions for the owning entity. Its per-column properties cache one
		/// parameter each, while TearOff creates a new one on every read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and kept. It holds a reference back to this clause so it can
			/// reach the entity's Query.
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
			/// The first read creates a parameter through TearOff, which also registers it with the
			/// Query, and later reads return that same object. Example: reading Where.VENDORID
			/// twice registers one condition, while reading Where.TearOff.VENDORID twice registers
			/// two.
			/// </summary>
			public WhereParameter VENDORID
			{
				get
				{
					if(_VENDORID_W == null)
					{
						_VENDORID_W = TearOff.VENDORID;
					}
					return _VENDORID_W;
				}
			}

			public WhereParameter COMPANYNAME
			{
				get
				{
					if(_COMPANYNAME_W == null)
					{
						_COMPANYNAME_W = TearOff.COMPANYNAME;
					}
					return _COMPANYNAME_W;
				}
			}

			public WhereParameter STREETADDRESS1
			{
				get
				{
					if(_STREETADDRESS1_W == null)
					{
						_STREETADDRESS1_W = TearOff.STREETADDRESS1;
					}
					return _STREETADDRESS1_W;
				}
			}

			public WhereParameter STREETADDRESS2
			{
				get
				{
					if(_STREETADDRESS2_W == null)
					{
						_STREETADDRESS2_W = TearOff.STREETADDRESS2;
					}
					return _STREETADDRESS2_W;
				}
			}

			public WhereParameter CITY
			{
				get
				{
					if(_CITY_W == null)
					{
						_CITY_W = TearOff.CITY;
					}
					return _CITY_W;
				}
			}

			public WhereParameter STATE
			{
				get
				{
					if(_STATE_W == null)
					{
						_STATE_W = TearOff.STATE;
					}
					return _STATE_W;
				}
			}

			public WhereParameter POSTALCODE
			{
				get
				{
					if(_POSTALCODE_W == null)
					{
						_POSTALCODE_W = TearOff.POSTALCODE;
					}
					return _POSTALCODE_W;
				}
			}

			public WhereParameter PHONENUMBER
			{
				get
				{
					if(_PHONENUMBER_W == null)
					{
						_PHONENUMBER_W = TearOff.PHONENUMBER;
					}
					return _PHONENUMBER_W;
				}
			}

			public WhereParameter WEBSITE
			{
				get
				{
					if(_WEBSITE_W == null)
					{
						_WEBSITE_W = TearOff.WEBSITE;
					}
					return _WEBSITE_W;
				}
			}

			/// <summary>
			/// NOTES follows the same cache-on-first-read pattern as the other columns of this
			/// clause.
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

			/// <summary>
			/// Both steps are needed. Clearing the cached fields makes the next read of a column
			/// create and register a new parameter, and FlushWhereParameters removes the old ones
			/// from the Query so they no longer filter.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_VENDORID_W = null;
				_COMPANYNAME_W = null;
				_STREETADDRESS1_W = null;
				_STREETADDRESS2_W = null;
				_CITY_W = null;
				_STATE_W = null;
				_POSTALCODE_W = null;
				_PHONENUMBER_W = null;
				_WEBSITE_W = null;
				_NOTES_W = null;
				this._entity.Query.FlushWhereParameters();
			
			}

			
			/// <summary>
			/// One cached where parameter per column. Null means it has not been created since
			/// construction or since the last WhereClauseReset.
			/// </summary>
			private WhereParameter _VENDORID_W = null;
			private WhereParameter _COMPANYNAME_W = null;
			private WhereParameter _STREETADDRESS1_W = null;
			private WhereParameter _STREETADDRESS2_W = null;
			private WhereParameter _CITY_W = null;
			private WhereParameter _STATE_W = null;
			private WhereParameter _POSTALCODE_W = null;
			private WhereParameter _PHONENUMBER_W = null;
			private WhereParameter _WEBSITE_W = null;
			private WhereParameter _NOTES_W = null;
	
			/// <summary>
			/// The entity whose Query receives every where parameter this clause or its TearOff
			/// creates.
			/// </summary>
			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff = null;

			/// <summary>
			/// Each getter builds a new WhereParameter from a column name and a fresh parameter
			/// definition and adds it to the Query right away. This allows more than one condition
			/// on the same column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter VENDORID
				{
					get
					{
						// The column name is a literal here. It has to stay in step with
						// ColumnNames.VENDORID, since nothing ties the two together.
						WhereParameter where = new WhereParameter("VENDORID", _VENDOR.Parameters.VENDORID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter COMPANYNAME
				{
					get
					{
						WhereParameter where = new WhereParameter("COMPANYNAME", _VENDOR.Parameters.COMPANYNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter STREETADDRESS1
				{
					get
					{
						WhereParameter where = new WhereParameter("STREETADDRESS1", _VENDOR.Parameters.STREETADDRESS1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter STREETADDRESS2
				{
					get
					{
						WhereParameter where = new WhereParameter("STREETADDRESS2", _VENDOR.Parameters.STREETADDRESS2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter CITY
				{
					get
					{
						WhereParameter where = new WhereParameter("CITY", _VENDOR.Parameters.CITY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter STATE
				{
					get
					{
						WhereParameter where = new WhereParameter("STATE", _VENDOR.Parameters.STATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter POSTALCODE
				{
					get
					{
						WhereParameter where = new WhereParameter("POSTALCODE", _VENDOR.Parameters.POSTALCODE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter PHONENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("PHONENUMBER", _VENDOR.Parameters.PHONENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter WEBSITE
				{
					get
					{
						WhereParameter where = new WhereParameter("WEBSITE", _VENDOR.Parameters.WEBSITE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter NOTES
				{
					get
					{
						// As with the other TearOff getters, every read of NOTES adds one more
						// condition to the Query, whether or not the caller goes on to set it.
						WhereParameter where = new WhereParameter("NOTES", _VENDOR.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// The owning clause; its _entity field, private but reachable from this nested
				/// class, is how each getter reaches the Query.
				/// </summary>
				private WhereClause _clause;
			}
		}

		#endregion

		#region AggregateClause
		/// <summary>
		/// Mirrors WhereClause for aggregate expressions. Per-column properties cache one
		/// AggregateParameter each, and TearOff adds a new one on every read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily created and cached like the where clause TearOff, pointing back to this
			/// aggregate clause.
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

	
			/// <summary>
			/// The first read creates and registers the aggregate parameter through TearOff, and
			/// later reads return the same object. The cache fields reuse the _W suffix even though
			/// they hold aggregates.
			/// </summary>
			public AggregateParameter VENDORID
			{
				get
				{
					if(_VENDORID_W == null)
					{
						_VENDORID_W = TearOff.VENDORID;
					}
					return _VENDORID_W;
				}
			}

			public AggregateParameter COMPANYNAME
			{
				get
				{
					if(_COMPANYNAME_W == null)
					{
						_COMPANYNAME_W = TearOff.COMPANYNAME;
					}
					return _COMPANYNAME_W;
				}
			}

			public AggregateParameter STREETADDRESS1
			{
				get
				{
					if(_STREETADDRESS1_W == null)
					{
						_STREETADDRESS1_W = TearOff.STREETADDRESS1;
					}
					return _STREETADDRESS1_W;
				}
			}

			public AggregateParameter STREETADDRESS2
			{
				get
				{
					if(_STREETADDRESS2_W == null)
					{
						_STREETADDRESS2_W = TearOff.STREETADDRESS2;
					}
					return _STREETADDRESS2_W;
				}
			}

			public AggregateParameter CITY
			{
				get
				{
					if(_CITY_W == null)
					{
						_CITY_W = TearOff.CITY;
					}
					return _CITY_W;
				}
			}

			public AggregateParameter STATE
			{
				get
				{
					if(_STATE_W == null)
					{
						_STATE_W = TearOff.STATE;
					}
					return _STATE_W;
				}
			}

			public AggregateParameter POSTALCODE
			{
				get
				{
					if(_POSTALCODE_W == null)
					{
						_POSTALCODE_W = TearOff.POSTALCODE;
					}
					return _POSTALCODE_W;
				}
			}

			public AggregateParameter PHONENUMBER
			{
				get
				{
					if(_PHONENUMBER_W == null)
					{
						_PHONENUMBER_W = TearOff.PHONENUMBER;
					}
					return _PHONENUMBER_W;
				}
			}

			public AggregateParameter WEBSITE
			{
				get
				{
					if(_WEBSITE_W == null)
					{
						_WEBSITE_W = TearOff.WEBSITE;
					}
					return _WEBSITE_W;
				}
			}

			/// <summary>
			/// Last cached column of the aggregate clause, created on its first read like the
			/// others.
			/// </summary>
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
			/// Clears every cached aggregate parameter, then removes all aggregate parameters from
			/// the Query, so the next column read starts a new aggregate list.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_VENDORID_W = null;
				_COMPANYNAME_W = null;
				_STREETADDRESS1_W = null;
				_STREETADDRESS2_W = null;
				_CITY_W = null;
				_STATE_W = null;
				_POSTALCODE_W = null;
				_PHONENUMBER_W = null;
				_WEBSITE_W = null;
				_NOTES_W = null;
				this._entity.Query.FlushAggregateParameters();
			
			}

			/// <summary>
			/// One cached aggregate parameter per column. Null means it has not been created since
			/// construction or since AggregateClauseReset.
			/// </summary>
			private AggregateParameter _VENDORID_W = null;
			private AggregateParameter _COMPANYNAME_W = null;
			private AggregateParameter _STREETADDRESS1_W = null;
			private AggregateParameter _STREETADDRESS2_W = null;
			private AggregateParameter _CITY_W = null;
			private AggregateParameter _STATE_W = null;
			private AggregateParameter _POSTALCODE_W = null;
			private AggregateParameter _PHONENUMBER_W = null;
			private AggregateParameter _WEBSITE_W = null;
			private AggregateParameter _NOTES_W = null;
	
			/// <summary>
			/// The entity whose Query collects the aggregate parameters.
			/// </summary>
			private BusinessEntity _entity = null;
			private TearOffAggregateParameter _tearOff = null;
	
			/// <summary>
			/// Each getter creates a new AggregateParameter, registers it with the Query, and
			/// returns it, so the same column can appear in several aggregates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter VENDORID
				{
					get
					{
						// Pairs the column-name literal with a fresh parameter definition, and the
						// Query registration happens before the object is returned.
						AggregateParameter aggregate = new AggregateParameter("VENDORID", _VENDOR.Parameters.VENDORID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter COMPANYNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("COMPANYNAME", _VENDOR.Parameters.COMPANYNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter STREETADDRESS1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("STREETADDRESS1", _VENDOR.Parameters.STREETADDRESS1);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter STREETADDRESS2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("STREETADDRESS2", _VENDOR.Parameters.STREETADDRESS2);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter CITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("CITY", _VENDOR.Parameters.CITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter STATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("STATE", _VENDOR.Parameters.STATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter POSTALCODE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("POSTALCODE", _VENDOR.Parameters.POSTALCODE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter PHONENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PHONENUMBER", _VENDOR.Parameters.PHONENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter WEBSITE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("WEBSITE", _VENDOR.Parameters.WEBSITE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter NOTES
				{
					get
					{
						// The last TearOff getter. As with the others, each read adds one more
						// aggregate to the Query.
						AggregateParameter aggregate = new AggregateParameter("NOTES", _VENDOR.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				/// <summary>
				/// Reference to the owning clause, used to reach its entity's Query.
				/// </summary>
				private AggregateClause _clause;
			}
		}
		#endregion

	}
}
