/*
 * Maps the VENDORPART table of a Firebird database onto a dOOdads business entity. Rows are loaded
 * through the PL_ and PK_ stored procedures and exposed column by column as typed properties and
 * as string properties. Insert, update and delete run the PI_, PU_ and PD_ procedures, with
 * parameters bound to row columns by SourceColumn. Where and Aggregate clause objects are created
 * lazily and register filter or aggregate parameters on the entity's Query as their properties are
 * read. FlushData drops both cached clause objects. ColumnNames and PropertyNames translate
 * between column and property names through lazily built hashtables.
 */
using System;
using System.Data;
using System.Collections;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so a concrete subclass must be instantiated to load or save VENDORPART rows.
	/// </summary>
	public abstract class _VENDORPART : FirebirdSqlEntity
	{
		/// <summary>
		/// Both clause fields stay null until Where or Aggregate is first read, and FlushData sets
		/// them back to null.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;

		public _VENDORPART()
		{
			this.QuerySource = "VENDORPART";
			this.MappingName = "VENDORPART";
			// Firebird SQL dialect number handed to the base entity.
			this.Dialect = 3;
		}

		/// <summary>
		/// Only delegates to the base, leaving an override point for subclasses.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Clearing the clauses before the base flush means the next Where or Aggregate read
			// builds fresh objects whose per-column caches are empty.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			System.Collections.Specialized.ListDictionary parameters = null;

			// PL_VENDORPART is called with no parameters, so a null dictionary is passed; the
			// result is whatever LoadFromSql reports.
			return base.LoadFromSql("PL_VENDORPART", parameters);
		}

		public virtual bool LoadByPrimaryKey(int VENDORPARTID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The key is a new FbParameter named "@VENDORPARTID", taken from the nested Parameters
			// class.
			parameters.Add(_VENDORPART.Parameters.VENDORPARTID, VENDORPARTID);

			return base.LoadFromSql("PK_VENDORPART", parameters);
		}

		#region Properties
		/// <summary>
		/// Typed properties read and write the current row through the base Getint/Setint; unlike
		/// the s_ properties below, they do not check IsColumnNull first.
		/// </summary>
		public virtual int VENDORPARTID
		{
			get
			{
				return base.Getint(ColumnNames.VENDORPARTID);
			}

			set
			{
				base.Setint(ColumnNames.VENDORPARTID, value);
			}
		}

		public virtual int VENDOR_ID
		{
			get
			{
				return base.Getint(ColumnNames.VENDOR_ID);
			}

			set
			{
				base.Setint(ColumnNames.VENDOR_ID, value);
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
		/// PREFERRED is a short, matching the SmallInt parameter built in Parameters.PREFERRED.
		/// </summary>
		public virtual short PREFERRED
		{
			get
			{
				return base.Getshort(ColumnNames.PREFERRED);
			}

			set
			{
				base.Setshort(ColumnNames.PREFERRED, value);
			}
		}

		

		#endregion
	
		#region String Properties

		public virtual string s_VENDORPARTID
		{
			get
			{
				// A null column reads as an empty string, so callers cannot tell null apart from a
				// column they never set.
				return IsColumnNull(ColumnNames.VENDORPARTID) ? string.Empty : base.GetintAsString(ColumnNames.VENDORPARTID);
			}
			
			set
			{			
				// Only an empty string stores a database null; any other text is converted by
				// SetintAsString and the int it returns is written through VENDORPARTID.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VENDORPARTID);
				else
					this.VENDORPARTID = base.SetintAsString(ColumnNames.VENDORPARTID, value);
			}
		}
		
		public virtual string s_VENDOR_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.VENDOR_ID) ? string.Empty : base.GetintAsString(ColumnNames.VENDOR_ID);
			}
			
			set
			{			
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VENDOR_ID);
				else
					this.VENDOR_ID = base.SetintAsString(ColumnNames.VENDOR_ID, value);
			}
		}
		
		public virtual string s_PART_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.PART_ID) ? string.Empty : base.GetintAsString(ColumnNames.PART_ID);
			}
			
			set
			{			
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_ID);
				else
					this.PART_ID = base.SetintAsString(ColumnNames.PART_ID, value);
			}
		}
		
		public virtual string s_PREFERRED
		{
			get
			{
				return IsColumnNull(ColumnNames.PREFERRED) ? string.Empty : base.GetshortAsString(ColumnNames.PREFERRED);
			}
			
			set
			{			
				// Same rule as the other string setters, but the text is converted to a short.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PREFERRED);
				else
					this.PREFERRED = base.SetshortAsString(ColumnNames.PREFERRED, value);
			}
		}
		

		#endregion
		
		#region Where Clause
		public WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);
				}
		
				return this._whereClause;
			}
		}

		/// <summary>
		/// Offers two ways to add a filter. A TearOff property makes and registers a new
		/// WhereParameter on every read. A direct property caches the first one it gets. Reading
		/// Where.VENDOR_ID twice therefore adds one condition, while reading
		/// Where.TearOff.VENDOR_ID twice adds two, so one column can be filtered twice.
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
				
				public WhereParameter VENDORPARTID
				{
					get
					{
						WhereParameter where = new WhereParameter(_VENDORPART.ColumnNames.VENDORPARTID, _VENDORPART.Parameters.VENDORPARTID);
						// Registration happens inside the getter, so merely reading the property
						// adds a condition to the entity's query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter VENDOR_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_VENDORPART.ColumnNames.VENDOR_ID, _VENDORPART.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter PART_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_VENDORPART.ColumnNames.PART_ID, _VENDORPART.Parameters.PART_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter PREFERRED
				{
					get
					{
						WhereParameter where = new WhereParameter(_VENDORPART.ColumnNames.PREFERRED, _VENDORPART.Parameters.PREFERRED);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				} 

				private WhereClause _clause;
			}
			#endregion

			public WhereParameter VENDORPARTID
			{
				get 
				{ 
					// The first read goes through TearOff and registers the parameter; later reads
					// return the cached object without adding another.
					if(_VENDORPARTID_W == null)
					{
						_VENDORPARTID_W = TearOff.VENDORPARTID;
					}

					return _VENDORPARTID_W;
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
			
			public WhereParameter PREFERRED
			{
				get 
				{ 
					if(_PREFERRED_W == null)
					{
						_PREFERRED_W = TearOff.PREFERRED;
					}

					return _PREFERRED_W;
				} 
			}

			private WhereParameter _VENDORPARTID_W = null;
			private WhereParameter _VENDOR_ID_W = null;
			private WhereParameter _PART_ID_W = null;
			private WhereParameter _PREFERRED_W = null;

			/// <summary>
			/// The caches and the query's where list must be cleared together: if only the query
			/// were flushed, a later read would return a cached parameter that is no longer
			/// registered, and its condition would silently drop out.
			/// </summary>
			public void WhereClauseReset()
			{
				_VENDORPARTID_W = null;
				_VENDOR_ID_W = null;
				_PART_ID_W = null;
				_PREFERRED_W = null;
				this._entity.Query.FlushWhereParameters();
			}

            private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion

		#region Aggregate Clause
		public AggregateClause Aggregate
		{
			get
			{
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new AggregateClause(this);
				}
		
				return this._aggregateClause;
			}
		}

		/// <summary>
		/// Follows the same lazy pattern as WhereClause, with TearOff properties adding a new
		/// AggregateParameter on each read and direct properties caching one per column.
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
            public class TearOffAggregateParameter
            {

                public TearOffAggregateParameter(AggregateClause clause)
				{
                    this._clause = clause;
				}
				
				public AggregateParameter VENDORPARTID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDORPART.ColumnNames.VENDORPARTID, _VENDORPART.Parameters.VENDORPARTID);
						// As with where parameters, reading this property is what adds the
						// aggregate to the query.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter VENDOR_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDORPART.ColumnNames.VENDOR_ID, _VENDORPART.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter PART_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDORPART.ColumnNames.PART_ID, _VENDORPART.Parameters.PART_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter PREFERRED
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDORPART.ColumnNames.PREFERRED, _VENDORPART.Parameters.PREFERRED);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter VENDORPARTID
			{
				get
				{
					if(_VENDORPARTID_W == null)
					{
						_VENDORPARTID_W = TearOff.VENDORPARTID;
					}

					return _VENDORPARTID_W;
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
			
			public AggregateParameter PREFERRED
			{
				get
				{
					if(_PREFERRED_W == null)
					{
						_PREFERRED_W = TearOff.PREFERRED;
					}

					return _PREFERRED_W;
				}
			}

			/// <summary>
			/// The _W suffix is kept from the where clause; these fields hold aggregate parameters.
			/// </summary>
			private AggregateParameter _VENDORPARTID_W = null;
			private AggregateParameter _VENDOR_ID_W = null;
			private AggregateParameter _PART_ID_W = null;
			private AggregateParameter _PREFERRED_W = null;



			/// <summary>
			/// Clears the cached aggregates and the query's aggregate list together, for the same
			/// reason as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_VENDORPARTID_W = null;
				_VENDOR_ID_W = null;
				_PART_ID_W = null;
				_PREFERRED_W = null;
				this._entity.Query.FlushAggregateParameters();
			}

            private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
		#endregion
	
		protected override IDbCommand GetInsertCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The four positional markers are filled in the order CreateParameters adds
			// parameters: VENDORPARTID, VENDOR_ID, PART_ID, PREFERRED. Reordering those additions
			// changes which value reaches which procedure argument.
			cmd.CommandText = "EXECUTE PROCEDURE PI_VENDORPART (?,?,?,?)";

			CreateParameters(cmd);	
			
			FirebirdSql.Data.FirebirdClient.FbParameter p;
			// The parameter is looked up by its name "@VENDORPARTID". Marking it InputOutput lets
			// the procedure hand a value for it back on the command.
			p = cmd.Parameters[_VENDORPART.Parameters.VENDORPARTID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;

			return cmd;
		}	
	
		protected override IDbCommand GetUpdateCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The update passes the same four columns in the same order, all as plain input.
			cmd.CommandText = "EXECUTE PROCEDURE PU_VENDORPART (?,?,?,?)";

			this.CreateParameters(cmd);
			
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Delete needs only the key, so it binds VENDORPARTID directly instead of calling
			// CreateParameters.
			cmd.CommandText = "EXECUTE PROCEDURE PD_VENDORPART (?)";
			
			FirebirdSql.Data.FirebirdClient.FbParameter p;	
			p = cmd.Parameters.Add(Parameters.VENDORPARTID);
			p.SourceColumn = ColumnNames.VENDORPARTID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Each parameter is tied to its column with SourceColumn and DataRowVersion.Current, so
		/// its value comes from the row's current data when the command runs. The returned command
		/// is the same object passed in, and callers here ignore it.
		/// </summary>
		private IDbCommand CreateParameters(FirebirdSql.Data.FirebirdClient.FbCommand cmd)
		{
			FirebirdSql.Data.FirebirdClient.FbParameter p;

			p = cmd.Parameters.Add(_VENDORPART.Parameters.VENDORPARTID);
			p.SourceColumn = ColumnNames.VENDORPARTID;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(_VENDORPART.Parameters.VENDOR_ID);
			p.SourceColumn = ColumnNames.VENDOR_ID;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(_VENDORPART.Parameters.PART_ID);
			p.SourceColumn = ColumnNames.PART_ID;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(_VENDORPART.Parameters.PREFERRED);
			p.SourceColumn = ColumnNames.PREFERRED;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}

		#region Parameters

        /// <summary>
        /// Each getter builds a new FbParameter, so every command gets its own parameter objects
        /// rather than sharing one instance. The size argument is 0 for all of them.
        /// </summary>
        protected class Parameters
        {
			public static FirebirdSql.Data.FirebirdClient.FbParameter VENDORPARTID
			{
				get
				{
					// The name "@VENDORPARTID" is also the key GetInsertCommand uses to find this
					// parameter in the collection.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VENDORPARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter VENDOR_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VENDOR_ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter PART_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PART_ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter PREFERRED
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PREFERRED", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0);
				}
			}
		}	
		#endregion
		
		#region ColumnNames
		
		public class ColumnNames
		{
            public const string VENDORPARTID = "VENDORPARTID";
            public const string VENDOR_ID = "VENDOR_ID";
            public const string PART_ID = "PART_ID";
            public const string PREFERRED = "PREFERRED";

			static public string ToPropertyName(string columnName)
			{
				// The map is built on first use. A name that is not one of the four columns gets
				// null back from the Hashtable indexer.
				if(ht == null)
				{
					ht = new Hashtable();
				
					// Column and property names are identical here, so this map and the one in
					// PropertyNames return their input for the four known names.
					ht[VENDORPARTID] = _VENDORPART.PropertyNames.VENDORPARTID;
					ht[VENDOR_ID] = _VENDORPART.PropertyNames.VENDOR_ID;
					ht[PART_ID] = _VENDORPART.PropertyNames.PART_ID;
					ht[PREFERRED] = _VENDORPART.PropertyNames.PREFERRED;

				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null;			 
		}
		#endregion	
		
		#region PropertyNames
		
		public class PropertyNames
		{
            public const string VENDORPARTID = "VENDORPARTID";
            public const string VENDOR_ID = "VENDOR_ID";
            public const string PART_ID = "PART_ID";
            public const string PREFERRED = "PREFERRED";

			/// <summary>
			/// Mirror of ColumnNames.ToPropertyName, built the same lazy way and also returning
			/// null for an unknown name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{

				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[VENDORPARTID] = _VENDORPART.ColumnNames.VENDORPARTID;
					ht[VENDOR_ID] = _VENDORPART.ColumnNames.VENDOR_ID;
					ht[PART_ID] = _VENDORPART.ColumnNames.PART_ID;
					ht[PREFERRED] = _VENDORPART.ColumnNames.PREFERRED;

				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;			 
		}
		#endregion

		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, for code that binds to those properties by name.
		/// </summary>
		public class StringPropertyNames
		{
            public const string VENDORPARTID = "s_VENDORPARTID";
            public const string VENDOR_ID = "s_VENDOR_ID";
            public const string PART_ID = "s_PART_ID";
            public const string PREFERRED = "s_PREFERRED";
		}
		#endregion		
	}
}
