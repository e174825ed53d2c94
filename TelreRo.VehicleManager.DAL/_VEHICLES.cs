/*
 * Maps the VEHICLES table to a dOOdads entity on Firebird. The constructor points the entity's
 * query source and mapping at that table. The typed and string properties read and write the
 * current row through base accessors keyed by column name, and static tables convert between
 * column and property names. The nested Where and Aggregate clauses add parameters to the entity's
 * shared Query object, which LoadAll then loads through. Conditions added this way stay on that
 * Query until the matching reset method runs or FlushData discards the clause objects.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	
	/// <summary>
	/// Abstract, so only a derived class can be created; every accessor below relies on the
	/// FirebirdSqlEntity base for row storage and the Query object.
	/// </summary>
	public abstract class _VEHICLES : FirebirdSqlEntity
	{
		public _VEHICLES()
		{
			// Both names are set in the constructor, before any query or accessor can run on the
			// new entity.
			this.QuerySource = "VEHICLES";
			this.MappingName = "VEHICLES";
		}

		//=================================================================
		//  	public Function LoadAll() 
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// Hands back the bool result of the base Query's Load; any parameters added through
			// Where or Aggregate sit on that same Query object.
			return base.Query.Load();
		}

		#region Parameters
		
		/// <summary>
		/// Each getter builds a fresh FbParameter, so no two callers share one instance. The third
		/// argument is the size: 0 for the integer and 25, 25 and 118 for the VarChar columns.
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
			
			public static FbParameter LONGVEHICLEDESCRIPTION
			{
				get
				{
					return new FbParameter("@LONGVEHICLEDESCRIPTION", FbDbType.VarChar, 118);
				}
			}
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// These constants are the keys passed to the base Get, Set and IsColumnNull calls in the
		/// properties below.
		/// </summary>
		public class ColumnNames
		{ 
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string LONGVEHICLEDESCRIPTION = "LONGVEHICLEDESCRIPTION";

			/// <summary>
			/// Fills a static Hashtable on the first call and reuses it after that. An unknown name
			/// such as "COLOR" returns null, because a Hashtable indexer yields null for a missing
			/// key. Each column and property name here is the same string, so "VIN" maps to "VIN".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEID] = _VEHICLES.PropertyNames.VEHICLEID;
					ht[MODEL] = _VEHICLES.PropertyNames.MODEL;
					ht[VIN] = _VEHICLES.PropertyNames.VIN;
					ht[LONGVEHICLEDESCRIPTION] = _VEHICLES.PropertyNames.LONGVEHICLEDESCRIPTION;

				}
				
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Stays null until the first ToPropertyName call. It is static, so all instances share
			/// it.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion	
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string LONGVEHICLEDESCRIPTION = "LONGVEHICLEDESCRIPTION";

			/// <summary>
			/// Mirror of ToPropertyName, built from ColumnNames. It uses the same lazy build and
			/// returns null for any name other than the four listed.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[VEHICLEID] = _VEHICLES.ColumnNames.VEHICLEID;
					ht[MODEL] = _VEHICLES.ColumnNames.MODEL;
					ht[VIN] = _VEHICLES.ColumnNames.VIN;
					ht[LONGVEHICLEDESCRIPTION] = _VEHICLES.ColumnNames.LONGVEHICLEDESCRIPTION;

				}
				
				return (string)ht[propertyName];
			}
			
			static private Hashtable ht = null;			 
		}
		#endregion		
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the string-typed properties, each the property name with an "s_" prefix, for
		/// example "s_VIN".
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string VEHICLEID = "s_VEHICLEID";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string LONGVEHICLEDESCRIPTION = "s_LONGVEHICLEDESCRIPTION";
		}
		#endregion		

		#region Properties
			
		/// <summary>
		/// The typed accessors read and write the current row by column name. The s_ properties
		/// below send their converted values back through these setters.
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
		
		public virtual string LONGVEHICLEDESCRIPTION
		{
			get
			{
				return base.Getstring(ColumnNames.LONGVEHICLEDESCRIPTION);
			}
			
			set
			{
				base.Setstring(ColumnNames.LONGVEHICLEDESCRIPTION, value);
			}
		}
		
		//===============================================================
		//  public virtual string s_VEHICLEID
		//===============================================================
		/// <summary>
		/// Use this for loading or retrieving the string value of the Property.
		/// </summary>
		///
		public virtual string s_VEHICLEID
		{
	        // A database null comes back as String.Empty, so callers get a string even when the
	        // integer column has no value.
	        get
	        {
				// if the column is null, return empty else return your converted data
		        if(!(base.IsColumnNull(ColumnNames.VEHICLEID)))
				{
		           	return base.GetintAsString(ColumnNames.VEHICLEID);
				}
				else
				{
		           	return String.Empty;
				}
	        }
	        // Only an exactly empty string clears the column. A null value is not equal to
	        // String.Empty, so it goes to the conversion branch. The converted int is assigned
	        // through the virtual VEHICLEID setter, so an override in a derived class also sees
	        // it.
	        set
	        {
				// if the string sent is empty, set your column to a null value else set your
				// property with the passed in string - converted to your desired type
				if(String.Empty == value)
				{
			        this.SetColumnNull(ColumnNames.VEHICLEID);
				}
				else
				{
					this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
				}
			}
		}	
		    	
		//===============================================================
		//  public virtual string s_MODEL
		//===============================================================
		/// <summary>
		/// Use this for loading or retrieving the string value of the Property.
		/// </summary>
		///
		public virtual string s_MODEL
		{
	        // A stored empty MODEL and a null MODEL both come back as String.Empty here, so the
	        // two cannot be told apart.
	        get
	        {
				// if the column is null, return empty else return your converted data
		        if(!(base.IsColumnNull(ColumnNames.MODEL)))
				{
		           	return base.GetstringAsString(ColumnNames.MODEL);
				}
				else
				{
		           	return String.Empty;
				}
	        }
	        // Same rule as s_VEHICLEID: passing "" stores a database null, so an empty string is
	        // never written through this property. Other values pass through SetstringAsString and
	        // then the MODEL setter.
	        set
	        {
				// if the string sent is empty, set your column to a null value else set your
				// property with the passed in string - converted to your desired type
				if(String.Empty == value)
				{
			        this.SetColumnNull(ColumnNames.MODEL);
				}
				else
				{
					this.MODEL = base.SetstringAsString(ColumnNames.MODEL, value);
				}
			}
		}	
		    	
		//===============================================================
		//  public virtual string s_VIN
		//===============================================================
		/// <summary>
		/// Use this for loading or retrieving the string value of the Property.
		/// </summary>
		///
		public virtual string s_VIN
		{
	        // Returns String.Empty for a null VIN column, as the other s_ getters do.
	        get
	        {
				// if the column is null, return empty else return your converted data
		        if(!(base.IsColumnNull(ColumnNames.VIN)))
				{
		           	return base.GetstringAsString(ColumnNames.VIN);
				}
				else
				{
		           	return String.Empty;
				}
	        }
	        // Passing "" sets VIN to a database null; any other value goes through
	        // SetstringAsString and the VIN setter.
	        set
	        {
				// if the string sent is empty, set your column to a null value else set your
				// property with the passed in string - converted to your desired type
				if(String.Empty == value)
				{
			        this.SetColumnNull(ColumnNames.VIN);
				}
				else
				{
					this.VIN = base.SetstringAsString(ColumnNames.VIN, value);
				}
			}
		}	
		    	
		//===============================================================
		//  public virtual string s_LONGVEHICLEDESCRIPTION
		//===============================================================
		/// <summary>
		/// Use this for loading or retrieving the string value of the Property.
		/// </summary>
		///
		public virtual string s_LONGVEHICLEDESCRIPTION
		{
	        // Returns String.Empty for a null LONGVEHICLEDESCRIPTION column.
	        get
	        {
				// if the column is null, return empty else return your converted data
		        if(!(base.IsColumnNull(ColumnNames.LONGVEHICLEDESCRIPTION)))
				{
		           	return base.GetstringAsString(ColumnNames.LONGVEHICLEDESCRIPTION);
				}
				else
				{
		           	return String.Empty;
				}
	        }
	        // Passing "" sets LONGVEHICLEDESCRIPTION to a database null; other values pass through
	        // the typed setter.
	        set
	        {
				// if the string sent is empty, set your column to a null value else set your
				// property with the passed in string - converted to your desired type
				if(String.Empty == value)
				{
			        this.SetColumnNull(ColumnNames.LONGVEHICLEDESCRIPTION);
				}
				else
				{
					this.LONGVEHICLEDESCRIPTION = base.SetstringAsString(ColumnNames.LONGVEHICLEDESCRIPTION, value);
				}
			}
		}	
		    	
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds WHERE conditions on the owning entity's Query. It keeps the entity it was
		/// constructed with, and every parameter it makes is added to that entity's query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause, on first access.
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
			/// Unlike the cached properties on WhereClause, every read of a property here makes a
			/// new WhereParameter and adds it to the Query. Reading TearOff.VIN twice therefore
			/// adds two VIN conditions, which allows more than one condition on the same column.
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
						// Pairs the column name with a fresh FbParameter from Parameters. It
						// registers the parameter with the query before returning it, so the
						// caller configures an object that is already part of the query.
						WhereParameter where = new WhereParameter(_VEHICLES.ColumnNames.VEHICLEID, _VEHICLES.Parameters.VEHICLEID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLES.ColumnNames.MODEL, _VEHICLES.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLES.ColumnNames.VIN, _VEHICLES.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter LONGVEHICLEDESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLES.ColumnNames.LONGVEHICLEDESCRIPTION, _VEHICLES.Parameters.LONGVEHICLEDESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
		
					private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached: the first read adds one VEHICLEID condition through TearOff, and later reads
			/// return that same object. Reading Where.VEHICLEID twice adds one condition, not two.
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
			
			public WhereParameter LONGVEHICLEDESCRIPTION
			{
				get 
				{ 
					if(_LONGVEHICLEDESCRIPTION_W == null)
					{
						_LONGVEHICLEDESCRIPTION_W = TearOff.LONGVEHICLEDESCRIPTION;
					}
					return _LONGVEHICLEDESCRIPTION_W;
				}
			}
			
				/// <summary>
				/// Clears the four cached parameters and the Query's where parameters together. If
				/// only the cache were cleared, old conditions would stay on the Query. If only the
				/// Query were flushed, the cache would still point at parameters no longer in it.
				/// </summary>
				public void WhereClauseReset()
				{
				
					_VEHICLEID_W = null;
						_MODEL_W = null;
						_VIN_W = null;
						_LONGVEHICLEDESCRIPTION_W = null;
						this._entity.Query.FlushWhereParameters();
				}
			
				private WhereParameter _VEHICLEID_W = null;
					private WhereParameter _MODEL_W = null;
					private WhereParameter _VIN_W = null;
					private WhereParameter _LONGVEHICLEDESCRIPTION_W = null;
				
			
			/// <summary>
			/// The entity passed to the constructor; the tear-off reaches its Query through this
			/// field.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		    
		/// <summary>
		/// One WhereClause per entity, created on first use and dropped by FlushData.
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
		/// Same structure as WhereClause, but its parameters go to the Query's aggregate list
		/// through AddAggregateParameter.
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
			/// Each read makes and registers a new AggregateParameter, as TearOffWhereParameter
			/// does for where parameters.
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
						// Reuses the same FbParameter definitions as the where parameters for this
						// column.
						AggregateParameter aggregate = new AggregateParameter(_VEHICLES.ColumnNames.VEHICLEID, _VEHICLES.Parameters.VEHICLEID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLES.ColumnNames.MODEL, _VEHICLES.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLES.ColumnNames.VIN, _VEHICLES.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter LONGVEHICLEDESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLES.ColumnNames.LONGVEHICLEDESCRIPTION, _VEHICLES.Parameters.LONGVEHICLEDESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
		
					private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached like the WhereClause properties, so repeated reads add only one aggregate for
			/// the column until AggregateClauseReset.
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
			
			public AggregateParameter LONGVEHICLEDESCRIPTION
			{
				get 
				{ 
					if(_LONGVEHICLEDESCRIPTION_W == null)
					{
						_LONGVEHICLEDESCRIPTION_W = TearOff.LONGVEHICLEDESCRIPTION;
					}
					return _LONGVEHICLEDESCRIPTION_W;
				}
			}
			
				/// <summary>
				/// Clears the cached aggregates and flushes the Query's aggregate parameters,
				/// keeping the cache and the Query in step.
				/// </summary>
				public void AggregateClauseReset()
				{
				
					_VEHICLEID_W = null;
						_MODEL_W = null;
						_VIN_W = null;
						_LONGVEHICLEDESCRIPTION_W = null;
						this._entity.Query.FlushAggregateParameters();
				}
			
				private AggregateParameter _VEHICLEID_W = null;
					private AggregateParameter _MODEL_W = null;
					private AggregateParameter _VIN_W = null;
					private AggregateParameter _LONGVEHICLEDESCRIPTION_W = null;
				
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
		    
		/// <summary>
		/// Created lazily like Where; FlushData sets it back to null.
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
		/// Drops both clause objects before the base flush, so the next Where or Aggregate access
		/// creates a new clause with empty caches.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;		
			base.FlushData();
		}
		
		/// <summary>
		/// All three command builders return null, so this class supplies no insert, update or
		/// delete command of its own.
		/// </summary>
		protected override IDbCommand GetInsertCommand(){
		  return null;
		}
		protected override IDbCommand GetUpdateCommand(){
		  return null;
		}
		protected override IDbCommand GetDeleteCommand(){
		  return null;
		}
	}
}
