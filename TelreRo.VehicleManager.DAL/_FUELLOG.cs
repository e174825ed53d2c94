/*
 * Maps the FUELLOG table to a typed entity class for the dOOdads Firebird layer. Callers load rows
 * with LoadAll or LoadByPrimaryKey, or build filtered and aggregate queries through the Where and
 * Aggregate clause objects. Each clause object appends parameters to the entity's Query object.
 * Typed and string properties read and write the current row by column name. When changes are
 * saved, the insert, update and delete commands bind their positional parameters to the row's
 * columns. Parameter order in CreateParameters must match the placeholder order of the procedure
 * calls.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using System.Collections;
using System.Collections.Specialized;
namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so a concrete subclass supplies the actual entity. The nested Parameters, clause,
	/// name and column classes all key off the same seventeen column names, so renaming a column
	/// means editing every region below.
	/// </summary>
	public abstract class _FUELLOG : FirebirdSqlEntity
	{
		/// <summary>
		/// Sets both QuerySource and MappingName to the table name and assigns Dialect. The base
		/// class reads these before any load or save, so they are set here rather than after
		/// construction.
		/// </summary>
		public _FUELLOG()
		{
			this.QuerySource = "FUELLOG";
			this.MappingName = "FUELLOG";
			this.Dialect		= 3;
		}
		
		
		#region Convenience Method

		/// <summary>
		/// Only forwards to the base implementation. It exists as a virtual hook that subclasses
		/// can extend.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Drops the cached Where and Aggregate clause objects before the base flush. Without this,
		/// a later Where or Aggregate access would return a clause whose cached parameters refer to
		/// conditions from the previous query.
		/// </summary>
		public override void FlushData()
		{
			// Nulling the field, not calling WhereClauseReset, means the next Where access builds
			// a fresh WhereClause through the lazy getter.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Returns whatever the base LoadFromSql returns for the name PL_FUELLOG with no
		/// parameters.
		/// </summary>
		public bool LoadAll()
		{
			// A null dictionary is passed deliberately, because this call takes no arguments.
			ListDictionary parameters = null;
			
			return base.LoadFromSql("PL_FUELLOG", parameters);
		}

		/// <summary>
		/// Loads at most the row whose FUELLOGID equals the argument, by passing the name
		/// PK_FUELLOG and a one-entry parameter dictionary to the base LoadFromSql. Its boolean
		/// result is returned unchanged.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int FUELLOGID)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is a newly built FbParameter named @FUELLOGID, and the value is the boxed
			// int. For example, LoadByPrimaryKey(42) sends one entry, @FUELLOGID = 42.
			parameters.Add(_FUELLOG.Parameters.FUELLOGID, FUELLOGID);

			return base.LoadFromSql("PK_FUELLOG", parameters);
		}
		#endregion

		#region Parameters

		/// <summary>
		/// Parameter factory used by the load, clause and command code. Every getter returns a new
		/// FbParameter on each call, so adding one to a command or setting its Direction never
		/// changes the instance another caller receives.
		/// </summary>
		protected class Parameters
		{
			
			/// <summary>
			/// Integer with size 0. The size argument matters only for variable-length types such
			/// as the VarChar parameters below.
			/// </summary>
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
					// Typed as FbDbType.Date, while the matching property is a DateTime. Any
					// time-of-day part is therefore subject to the Date type when the value is
					// sent.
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

			public static FbParameter VOLUMEUNIT
			{
				get
				{
					// VarChar size 25 is shared by VOLUMEUNIT, ODOMETERUNIT and PRICEUNIT. Keep it
					// in step with the column width if the schema changes.
					return new FbParameter("@VOLUMEUNIT", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter ENDODOMETER
			{
				get
				{
					return new FbParameter("@ENDODOMETER", FbDbType.Float, 0);
				}
			}

			public static FbParameter ODOMETERUNIT
			{
				get
				{
					return new FbParameter("@ODOMETERUNIT", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter PRICEUNIT
			{
				get
				{
					return new FbParameter("@PRICEUNIT", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter REIMBURSEMENTFLAG
			{
				get
				{
					// SmallInt here matches the short type of the REIMBURSEMENTFLAG property.
					// ISBUSINESSEXPENSE, by contrast, is an Integer paired with an int property.
					return new FbParameter("@REIMBURSEMENTFLAG", FbDbType.SmallInt, 0);
				}
			}

			public static FbParameter VEHICLE_ID
			{
				get
				{
					return new FbParameter("@VEHICLE_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter TOTAL
			{
				get
				{
					return new FbParameter("@TOTAL", FbDbType.Float, 0);
				}
			}

			public static FbParameter DRIVER_ID
			{
				get
				{
					return new FbParameter("@DRIVER_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter BRAND_ID
			{
				get
				{
					return new FbParameter("@BRAND_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter STATEPROVINCE_ID
			{
				get
				{
					return new FbParameter("@STATEPROVINCE_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter FUELGRADE_ID
			{
				get
				{
					return new FbParameter("@FUELGRADE_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter NOTES
			{
				get
				{
					// NOTES is the only long text parameter, with a size of 1024.
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}

			public static FbParameter ISBUSINESSEXPENSE
			{
				get
				{
					return new FbParameter("@ISBUSINESSEXPENSE", FbDbType.Integer, 0);
				}
			}

		}
		#endregion		
	
		#region Where Clause
		/// <summary>
		/// Builds WHERE conditions for the owning entity. The first read of each column property
		/// creates one WhereParameter, registers it with the entity's Query, and then caches it.
		/// Repeated reads of Where.VOLUME therefore refer to a single condition.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created lazily, and it holds no per-query state beyond the back reference. That is
			/// why WhereClauseReset can leave it in place.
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
			/// Uncached access to where parameters. Each property read constructs a new
			/// WhereParameter and adds it to the Query. Reading TearOff.VOLUME twice therefore adds
			/// two separate VOLUME conditions, which allows a column to be filtered more than once,
			/// for example a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter FUELLOGID
				{
					get
					{
						WhereParameter param = new WhereParameter("FUELLOGID", _FUELLOG.Parameters.FUELLOGID);
						// Registration happens inside the getter, so merely reading the property
						// changes the query. Do not read these properties for inspection only.
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter FILLUPDATE
				{
					get
					{
						WhereParameter param = new WhereParameter("FILLUPDATE", _FUELLOG.Parameters.FILLUPDATE);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter ODOMETERCHANGE
				{
					get
					{
						WhereParameter param = new WhereParameter("ODOMETERCHANGE", _FUELLOG.Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter VOLUME
				{
					get
					{
						WhereParameter param = new WhereParameter("VOLUME", _FUELLOG.Parameters.VOLUME);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter VOLUMEUNIT
				{
					get
					{
						WhereParameter param = new WhereParameter("VOLUMEUNIT", _FUELLOG.Parameters.VOLUMEUNIT);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter ENDODOMETER
				{
					get
					{
						WhereParameter param = new WhereParameter("ENDODOMETER", _FUELLOG.Parameters.ENDODOMETER);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter ODOMETERUNIT
				{
					get
					{
						WhereParameter param = new WhereParameter("ODOMETERUNIT", _FUELLOG.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter PRICEUNIT
				{
					get
					{
						WhereParameter param = new WhereParameter("PRICEUNIT", _FUELLOG.Parameters.PRICEUNIT);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter REIMBURSEMENTFLAG
				{
					get
					{
						WhereParameter param = new WhereParameter("REIMBURSEMENTFLAG", _FUELLOG.Parameters.REIMBURSEMENTFLAG);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter VEHICLE_ID
				{
					get
					{
						WhereParameter param = new WhereParameter("VEHICLE_ID", _FUELLOG.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter TOTAL
				{
					get
					{
						WhereParameter param = new WhereParameter("TOTAL", _FUELLOG.Parameters.TOTAL);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter DRIVER_ID
				{
					get
					{
						WhereParameter param = new WhereParameter("DRIVER_ID", _FUELLOG.Parameters.DRIVER_ID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter BRAND_ID
				{
					get
					{
						WhereParameter param = new WhereParameter("BRAND_ID", _FUELLOG.Parameters.BRAND_ID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter STATEPROVINCE_ID
				{
					get
					{
						WhereParameter param = new WhereParameter("STATEPROVINCE_ID", _FUELLOG.Parameters.STATEPROVINCE_ID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter FUELGRADE_ID
				{
					get
					{
						WhereParameter param = new WhereParameter("FUELGRADE_ID", _FUELLOG.Parameters.FUELGRADE_ID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter NOTES
				{
					get
					{
						WhereParameter param = new WhereParameter("NOTES", _FUELLOG.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter ISBUSINESSEXPENSE
				{
					get
					{
						WhereParameter param = new WhereParameter("ISBUSINESSEXPENSE", _FUELLOG.Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read stores the tear-off result in _FUELLOGID_W. Every later read returns
			/// that same object without registering another condition, until WhereClauseReset
			/// clears the cache.
			/// </summary>
			public WhereParameter FUELLOGID
			{
				get
				{
					// The null check is the only guard against duplicate registration. Assigning
					// null directly to the field without flushing the Query would leave the old
					// condition registered, and a new one would be added on the next read.
					if(_FUELLOGID_W == null)
					{
						_FUELLOGID_W = TearOff.FUELLOGID;
					}

					return _FUELLOGID_W;
				}
			}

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

			public WhereParameter VOLUMEUNIT
			{
				get
				{
					if(_VOLUMEUNIT_W == null)
					{
						_VOLUMEUNIT_W = TearOff.VOLUMEUNIT;
					}

					return _VOLUMEUNIT_W;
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

			public WhereParameter PRICEUNIT
			{
				get
				{
					if(_PRICEUNIT_W == null)
					{
						_PRICEUNIT_W = TearOff.PRICEUNIT;
					}

					return _PRICEUNIT_W;
				}
			}

			public WhereParameter REIMBURSEMENTFLAG
			{
				get
				{
					if(_REIMBURSEMENTFLAG_W == null)
					{
						_REIMBURSEMENTFLAG_W = TearOff.REIMBURSEMENTFLAG;
					}

					return _REIMBURSEMENTFLAG_W;
				}
			}

			public WhereParameter VEHICLE_ID
			{
				get
				{
					if(_VEHICLE_ID_W == null)
					{
						_VEHICLE_ID_W = TearOff.VEHICLE_ID;
					}

					return _VEHICLE_ID_W;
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

			public WhereParameter DRIVER_ID
			{
				get
				{
					if(_DRIVER_ID_W == null)
					{
						_DRIVER_ID_W = TearOff.DRIVER_ID;
					}

					return _DRIVER_ID_W;
				}
			}

			public WhereParameter BRAND_ID
			{
				get
				{
					if(_BRAND_ID_W == null)
					{
						_BRAND_ID_W = TearOff.BRAND_ID;
					}

					return _BRAND_ID_W;
				}
			}

			public WhereParameter STATEPROVINCE_ID
			{
				get
				{
					if(_STATEPROVINCE_ID_W == null)
					{
						_STATEPROVINCE_ID_W = TearOff.STATEPROVINCE_ID;
					}

					return _STATEPROVINCE_ID_W;
				}
			}

			public WhereParameter FUELGRADE_ID
			{
				get
				{
					if(_FUELGRADE_ID_W == null)
					{
						_FUELGRADE_ID_W = TearOff.FUELGRADE_ID;
					}

					return _FUELGRADE_ID_W;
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
			/// One cache field per column, each null until its property is first read. Every
			/// WhereClause property has its own field, so setting one column never affects another.
			/// </summary>
			private WhereParameter _FUELLOGID_W = null;
			private WhereParameter _FILLUPDATE_W = null;
			private WhereParameter _ODOMETERCHANGE_W = null;
			private WhereParameter _VOLUME_W = null;
			private WhereParameter _VOLUMEUNIT_W = null;
			private WhereParameter _ENDODOMETER_W = null;
			private WhereParameter _ODOMETERUNIT_W = null;
			private WhereParameter _PRICEUNIT_W = null;
			private WhereParameter _REIMBURSEMENTFLAG_W = null;
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _TOTAL_W = null;
			private WhereParameter _DRIVER_ID_W = null;
			private WhereParameter _BRAND_ID_W = null;
			private WhereParameter _STATEPROVINCE_ID_W = null;
			private WhereParameter _FUELGRADE_ID_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _ISBUSINESSEXPENSE_W = null;

			/// <summary>
			/// Clears all seventeen cached conditions and flushes the where parameters held by the
			/// entity's Query. Both steps are needed. Clearing only the cache would leave the old
			/// conditions active, and flushing only the Query would leave properties returning
			/// parameters that are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				_FUELLOGID_W = null;
				_FILLUPDATE_W = null;
				_ODOMETERCHANGE_W = null;
				_VOLUME_W = null;
				_VOLUMEUNIT_W = null;
				_ENDODOMETER_W = null;
				_ODOMETERUNIT_W = null;
				_PRICEUNIT_W = null;
				_REIMBURSEMENTFLAG_W = null;
				_VEHICLE_ID_W = null;
				_TOTAL_W = null;
				_DRIVER_ID_W = null;
				_BRAND_ID_W = null;
				_STATEPROVINCE_ID_W = null;
				_FUELGRADE_ID_W = null;
				_NOTES_W = null;
				_ISBUSINESSEXPENSE_W = null;
				// Runs after the fields are cleared, so once the method returns, the cache and the
				// Query both hold no where parameters.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives the parameters. It is fixed at construction and is
			/// never null when created through the Where property, because that passes this.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}

		/// <summary>
		/// Lazily creates one WhereClause per entity and returns the same instance on later reads.
		/// FlushData sets it back to null, so the next read starts with an empty cache.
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
		/// Shared with FlushData, which is the only place in this class that resets it to null.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Works like WhereClause, but for aggregate expressions. Its property reads create
		/// AggregateParameter objects and register them through AddAggregateParameter on the
		/// entity's Query.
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
			/// Uncached aggregate access. Each read adds another AggregateParameter for that
			/// column, so reading TearOff.TOTAL twice registers two TOTAL aggregates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
	
				public AggregateParameter FUELLOGID
				{
					get
					{
						AggregateParameter param = new AggregateParameter("FUELLOGID", _FUELLOG.Parameters.FUELLOGID);
						// Registration is a side effect of the getter, just as in the where
						// tear-off.
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter FILLUPDATE
				{
					get
					{
						AggregateParameter param = new AggregateParameter("FILLUPDATE", _FUELLOG.Parameters.FILLUPDATE);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter ODOMETERCHANGE
				{
					get
					{
						AggregateParameter param = new AggregateParameter("ODOMETERCHANGE", _FUELLOG.Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter VOLUME
				{
					get
					{
						AggregateParameter param = new AggregateParameter("VOLUME", _FUELLOG.Parameters.VOLUME);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter VOLUMEUNIT
				{
					get
					{
						AggregateParameter param = new AggregateParameter("VOLUMEUNIT", _FUELLOG.Parameters.VOLUMEUNIT);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter ENDODOMETER
				{
					get
					{
						AggregateParameter param = new AggregateParameter("ENDODOMETER", _FUELLOG.Parameters.ENDODOMETER);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter ODOMETERUNIT
				{
					get
					{
						AggregateParameter param = new AggregateParameter("ODOMETERUNIT", _FUELLOG.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter PRICEUNIT
				{
					get
					{
						AggregateParameter param = new AggregateParameter("PRICEUNIT", _FUELLOG.Parameters.PRICEUNIT);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter REIMBURSEMENTFLAG
				{
					get
					{
						AggregateParameter param = new AggregateParameter("REIMBURSEMENTFLAG", _FUELLOG.Parameters.REIMBURSEMENTFLAG);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter VEHICLE_ID
				{
					get
					{
						AggregateParameter param = new AggregateParameter("VEHICLE_ID", _FUELLOG.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter TOTAL
				{
					get
					{
						AggregateParameter param = new AggregateParameter("TOTAL", _FUELLOG.Parameters.TOTAL);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter DRIVER_ID
				{
					get
					{
						AggregateParameter param = new AggregateParameter("DRIVER_ID", _FUELLOG.Parameters.DRIVER_ID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter BRAND_ID
				{
					get
					{
						AggregateParameter param = new AggregateParameter("BRAND_ID", _FUELLOG.Parameters.BRAND_ID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter STATEPROVINCE_ID
				{
					get
					{
						AggregateParameter param = new AggregateParameter("STATEPROVINCE_ID", _FUELLOG.Parameters.STATEPROVINCE_ID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter FUELGRADE_ID
				{
					get
					{
						AggregateParameter param = new AggregateParameter("FUELGRADE_ID", _FUELLOG.Parameters.FUELGRADE_ID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter param = new AggregateParameter("NOTES", _FUELLOG.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter ISBUSINESSEXPENSE
				{
					get
					{
						AggregateParameter param = new AggregateParameter("ISBUSINESSEXPENSE", _FUELLOG.Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first aggregate parameter for the column, so repeated reads of
			/// Aggregate.FUELLOGID return one registered object rather than adding more.
			/// </summary>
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

			public AggregateParameter VOLUMEUNIT
			{
				get
				{
					if(_VOLUMEUNIT_W == null)
					{
						_VOLUMEUNIT_W = TearOff.VOLUMEUNIT;
					}

					return _VOLUMEUNIT_W;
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

			public AggregateParameter PRICEUNIT
			{
				get
				{
					if(_PRICEUNIT_W == null)
					{
						_PRICEUNIT_W = TearOff.PRICEUNIT;
					}

					return _PRICEUNIT_W;
				}
			}

			public AggregateParameter REIMBURSEMENTFLAG
			{
				get
				{
					if(_REIMBURSEMENTFLAG_W == null)
					{
						_REIMBURSEMENTFLAG_W = TearOff.REIMBURSEMENTFLAG;
					}

					return _REIMBURSEMENTFLAG_W;
				}
			}

			public AggregateParameter VEHICLE_ID
			{
				get
				{
					if(_VEHICLE_ID_W == null)
					{
						_VEHICLE_ID_W = TearOff.VEHICLE_ID;
					}

					return _VEHICLE_ID_W;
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

			public AggregateParameter DRIVER_ID
			{
				get
				{
					if(_DRIVER_ID_W == null)
					{
						_DRIVER_ID_W = TearOff.DRIVER_ID;
					}

					return _DRIVER_ID_W;
				}
			}

			public AggregateParameter BRAND_ID
			{
				get
				{
					if(_BRAND_ID_W == null)
					{
						_BRAND_ID_W = TearOff.BRAND_ID;
					}

					return _BRAND_ID_W;
				}
			}

			public AggregateParameter STATEPROVINCE_ID
			{
				get
				{
					if(_STATEPROVINCE_ID_W == null)
					{
						_STATEPROVINCE_ID_W = TearOff.STATEPROVINCE_ID;
					}

					return _STATEPROVINCE_ID_W;
				}
			}

			public AggregateParameter FUELGRADE_ID
			{
				get
				{
					if(_FUELGRADE_ID_W == null)
					{
						_FUELGRADE_ID_W = TearOff.FUELGRADE_ID;
					}

					return _FUELGRADE_ID_W;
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

			/// <summary>
			/// The fields reuse the _W suffix from the where clause, but they hold
			/// AggregateParameter instances and belong only to this AggregateClause.
			/// </summary>
			private AggregateParameter _FUELLOGID_W = null;
			private AggregateParameter _FILLUPDATE_W = null;
			private AggregateParameter _ODOMETERCHANGE_W = null;
			private AggregateParameter _VOLUME_W = null;
			private AggregateParameter _VOLUMEUNIT_W = null;
			private AggregateParameter _ENDODOMETER_W = null;
			private AggregateParameter _ODOMETERUNIT_W = null;
			private AggregateParameter _PRICEUNIT_W = null;
			private AggregateParameter _REIMBURSEMENTFLAG_W = null;
			private AggregateParameter _VEHICLE_ID_W = null;
			private AggregateParameter _TOTAL_W = null;
			private AggregateParameter _DRIVER_ID_W = null;
			private AggregateParameter _BRAND_ID_W = null;
			private AggregateParameter _STATEPROVINCE_ID_W = null;
			private AggregateParameter _FUELGRADE_ID_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _ISBUSINESSEXPENSE_W = null;

			/// <summary>
			/// Clears every cached aggregate parameter, then calls FlushAggregateParameters on the
			/// Query, so the cache and the registered aggregates are emptied together.
			/// </summary>
			public void AggregateClauseReset()
			{
				_FUELLOGID_W = null;
				_FILLUPDATE_W = null;
				_ODOMETERCHANGE_W = null;
				_VOLUME_W = null;
				_VOLUMEUNIT_W = null;
				_ENDODOMETER_W = null;
				_ODOMETERUNIT_W = null;
				_PRICEUNIT_W = null;
				_REIMBURSEMENTFLAG_W = null;
				_VEHICLE_ID_W = null;
				_TOTAL_W = null;
				_DRIVER_ID_W = null;
				_BRAND_ID_W = null;
				_STATEPROVINCE_ID_W = null;
				_FUELGRADE_ID_W = null;
				_NOTES_W = null;
				_ISBUSINESSEXPENSE_W = null;
				// Without this flush, aggregates registered before the reset would stay in the
				// Query even though the properties would create new ones.
				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
		}

		/// <summary>
		/// Lazy, per-entity instance. FlushData nulls the backing field, so the next access starts
		/// with no cached aggregates.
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
		/// Set to null by FlushData, alongside _whereClause.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		#endregion

		#region Update
		
		/// <summary>
		/// Builds the insert command for new rows. It has seventeen positional placeholders, one
		/// for each parameter CreateParameters adds in column order, with FUELLOGID first.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			// The placeholder count must equal the number of parameters added by CreateParameters.
			// Adding a column means updating this text, the update text and CreateParameters
			// together.
			cmd.CommandText = "EXECUTE PROCEDURE PI_FUELLOG (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			cmd.CommandType = CommandType.StoredProcedure;
			// Fills the parameters before the FUELLOGID lookup below. Reversing the order would
			// find no parameter to change.
			CreateParameters(cmd);
			// The parameter is looked up by the name of a freshly built FUELLOGID parameter, which
			// is @FUELLOGID, so the lookup finds the one CreateParameters added.
			FbParameter param = cmd.Parameters[Parameters.FUELLOGID.ParameterName];		
			// InputOutput lets a value that the procedure returns for FUELLOGID flow back, through
			// SourceColumn, into the new row's FUELLOGID column. The update command keeps
			// FUELLOGID as a plain input.
			param.Direction = ParameterDirection.InputOutput;
			return cmd;
		}

		/// <summary>
		/// Builds the update command with the same seventeen parameters in the same order as the
		/// insert. Every parameter keeps the default input direction, so nothing is read back into
		/// the row.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandText = "EXECUTE PROCEDURE PU_FUELLOG (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			cmd.CommandType = CommandType.StoredProcedure;
			// Shares CreateParameters with the insert, so both procedures must accept the columns
			// in identical positions.
			CreateParameters(cmd);
		
			return cmd;
		}

		/// <summary>
		/// Builds the delete command. It carries only the FUELLOGID parameter, matching the single
		/// placeholder.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandText = "EXECUTE PROCEDURE PD_FUELLOG (?)";
			cmd.CommandType = CommandType.StoredProcedure;

			FbParameter param;

			// Parameters.FUELLOGID yields a new instance, so this command never shares a parameter
			// object with the insert or update commands.
			param = cmd.Parameters.Add(Parameters.FUELLOGID);
			param.SourceColumn = "FUELLOGID";
			// Binds to the row's Current version of FUELLOGID.
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

				
		/// <summary>
		/// Adds all seventeen column parameters to the command in a fixed order, and binds each to
		/// the row column of the same name using the Current row version. The call is positional,
		/// so the order of these blocks is part of the contract with the procedure text.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter param;
			
			// FUELLOGID is added first, matching its first position in the insert and update
			// calls. GetInsertCommand later changes this same parameter to InputOutput.
			param = cmd.Parameters.Add(Parameters.FUELLOGID);
			param.SourceColumn = "FUELLOGID";
			// Current makes the command send the row's edited values rather than the values it
			// held when loaded.
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.FILLUPDATE);
			param.SourceColumn = "FILLUPDATE";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ODOMETERCHANGE);
			param.SourceColumn = "ODOMETERCHANGE";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.VOLUME);
			param.SourceColumn = "VOLUME";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.VOLUMEUNIT);
			param.SourceColumn = "VOLUMEUNIT";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ENDODOMETER);
			param.SourceColumn = "ENDODOMETER";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ODOMETERUNIT);
			param.SourceColumn = "ODOMETERUNIT";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.PRICEUNIT);
			param.SourceColumn = "PRICEUNIT";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.REIMBURSEMENTFLAG);
			param.SourceColumn = "REIMBURSEMENTFLAG";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.VEHICLE_ID);
			param.SourceColumn = "VEHICLE_ID";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.TOTAL);
			param.SourceColumn = "TOTAL";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.DRIVER_ID);
			param.SourceColumn = "DRIVER_ID";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.BRAND_ID);
			param.SourceColumn = "BRAND_ID";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.STATEPROVINCE_ID);
			param.SourceColumn = "STATEPROVINCE_ID";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.FUELGRADE_ID);
			param.SourceColumn = "FUELGRADE_ID";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.NOTES);
			param.SourceColumn = "NOTES";
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ISBUSINESSEXPENSE);
			param.SourceColumn = "ISBUSINESSEXPENSE";
			param.SourceVersion = DataRowVersion.Current;

			// Returns the same command it was given. Both callers ignore the return value and use
			// their own reference.
			return cmd;
		}
		
		#endregion
	
		#region Properties
	
		/// <summary>
		/// Typed accessor backed by the base Getint and Setint, keyed by the column name. Every
		/// typed property below follows this pattern with a different type-specific helper.
		/// </summary>
		public virtual int  FUELLOGID 
		{
			get
			{
				return base.Getint("FUELLOGID");
			}
	
			set
			{
				base.Setint("FUELLOGID", value);
			}
		}

		/// <summary>
		/// The matching parameter is typed as Date, so callers should not rely on a time part
		/// surviving a save through the commands above.
		/// </summary>
		public virtual DateTime  FILLUPDATE 
		{
			get
			{
				return base.GetDateTime("FILLUPDATE");
			}
	
			set
			{
				base.SetDateTime("FILLUPDATE", value);
			}
		}

		public virtual float  ODOMETERCHANGE 
		{
			get
			{
				return base.Getfloat("ODOMETERCHANGE");
			}
	
			set
			{
				base.Setfloat("ODOMETERCHANGE", value);
			}
		}

		public virtual float  VOLUME 
		{
			get
			{
				return base.Getfloat("VOLUME");
			}
	
			set
			{
				base.Setfloat("VOLUME", value);
			}
		}

		public virtual string  VOLUMEUNIT 
		{
			get
			{
				return base.Getstring("VOLUMEUNIT");
			}
	
			set
			{
				base.Setstring("VOLUMEUNIT", value);
			}
		}

		public virtual float  ENDODOMETER 
		{
			get
			{
				return base.Getfloat("ENDODOMETER");
			}
	
			set
			{
				base.Setfloat("ENDODOMETER", value);
			}
		}

		public virtual string  ODOMETERUNIT 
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

		public virtual string  PRICEUNIT 
		{
			get
			{
				return base.Getstring("PRICEUNIT");
			}
	
			set
			{
				base.Setstring("PRICEUNIT", value);
			}
		}

		/// <summary>
		/// The property is a short, matching the SmallInt parameter, so values outside the short
		/// range cannot be assigned through it.
		/// </summary>
		public virtual short  REIMBURSEMENTFLAG 
		{
			get
			{
				return base.Getshort("REIMBURSEMENTFLAG");
			}
	
			set
			{
				base.Setshort("REIMBURSEMENTFLAG", value);
			}
		}

		public virtual int  VEHICLE_ID 
		{
			get
			{
				return base.Getint("VEHICLE_ID");
			}
	
			set
			{
				base.Setint("VEHICLE_ID", value);
			}
		}

		public virtual float  TOTAL 
		{
			get
			{
				return base.Getfloat("TOTAL");
			}
	
			set
			{
				base.Setfloat("TOTAL", value);
			}
		}

		public virtual int  DRIVER_ID 
		{
			get
			{
				return base.Getint("DRIVER_ID");
			}
	
			set
			{
				base.Setint("DRIVER_ID", value);
			}
		}

		public virtual int  BRAND_ID 
		{
			get
			{
				return base.Getint("BRAND_ID");
			}
	
			set
			{
				base.Setint("BRAND_ID", value);
			}
		}

		public virtual int  STATEPROVINCE_ID 
		{
			get
			{
				return base.Getint("STATEPROVINCE_ID");
			}
	
			set
			{
				base.Setint("STATEPROVINCE_ID", value);
			}
		}

		public virtual int  FUELGRADE_ID 
		{
			get
			{
				return base.Getint("FUELGRADE_ID");
			}
	
			set
			{
				base.Setint("FUELGRADE_ID", value);
			}
		}

		public virtual string  NOTES 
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

		/// <summary>
		/// An int property, unlike the short REIMBURSEMENTFLAG, matching its Integer parameter.
		/// </summary>
		public virtual int  ISBUSINESSEXPENSE 
		{
			get
			{
				return base.Getint("ISBUSINESSEXPENSE");
			}
	
			set
			{
				base.Setint("ISBUSINESSEXPENSE", value);
			}
		}

		/// <summary>
		/// String view of FUELLOGID. A null column reads as the empty string, and assigning the
		/// empty string stores null. Other text is converted by SetintAsString and written through
		/// the typed property.
		/// </summary>
		public virtual string  s_FUELLOGID 
		{
			get
			{
				// The null check comes first, so GetintAsString is only called on a column that
				// holds a value.
				return IsColumnNull("FUELLOGID") ? string.Empty : GetintAsString("FUELLOGID");
			}
	
			set
			{
				// Only string.Empty takes the null branch. A null reference fails this equality
				// test and goes to the conversion call instead.
				if(string.Empty == value)
					SetColumnNull("FUELLOGID");
				else
					this.FUELLOGID = SetintAsString("FUELLOGID", value);
			}
		}

		/// <summary>
		/// Same pattern for the date column. An empty string clears FILLUPDATE, and any other text
		/// goes through SetDateTimeAsString before being assigned to the DateTime property.
		/// </summary>
		public virtual string  s_FILLUPDATE 
		{
			get
			{
				return IsColumnNull("FILLUPDATE") ? string.Empty : GetDateTimeAsString("FILLUPDATE");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("FILLUPDATE");
				else
					this.FILLUPDATE = SetDateTimeAsString("FILLUPDATE", value);
			}
		}

		public virtual string  s_ODOMETERCHANGE 
		{
			get
			{
				return IsColumnNull("ODOMETERCHANGE") ? string.Empty : GetfloatAsString("ODOMETERCHANGE");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("ODOMETERCHANGE");
				else
					this.ODOMETERCHANGE = SetfloatAsString("ODOMETERCHANGE", value);
			}
		}

		public virtual string  s_VOLUME 
		{
			get
			{
				return IsColumnNull("VOLUME") ? string.Empty : GetfloatAsString("VOLUME");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("VOLUME");
				else
					this.VOLUME = SetfloatAsString("VOLUME", value);
			}
		}

		public virtual string  s_VOLUMEUNIT 
		{
			get
			{
				return IsColumnNull("VOLUMEUNIT") ? string.Empty : GetstringAsString("VOLUMEUNIT");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("VOLUMEUNIT");
				else
					this.VOLUMEUNIT = SetstringAsString("VOLUMEUNIT", value);
			}
		}

		public virtual string  s_ENDODOMETER 
		{
			get
			{
				return IsColumnNull("ENDODOMETER") ? string.Empty : GetfloatAsString("ENDODOMETER");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("ENDODOMETER");
				else
					this.ENDODOMETER = SetfloatAsString("ENDODOMETER", value);
			}
		}

		public virtual string  s_ODOMETERUNIT 
		{
			get
			{
				return IsColumnNull("ODOMETERUNIT") ? string.Empty : GetstringAsString("ODOMETERUNIT");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("ODOMETERUNIT");
				else
					this.ODOMETERUNIT = SetstringAsString("ODOMETERUNIT", value);
			}
		}

		public virtual string  s_PRICEUNIT 
		{
			get
			{
				return IsColumnNull("PRICEUNIT") ? string.Empty : GetstringAsString("PRICEUNIT");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("PRICEUNIT");
				else
					this.PRICEUNIT = SetstringAsString("PRICEUNIT", value);
			}
		}

		/// <summary>
		/// Converts through the short helpers, so a string such as "1" is stored as the short value
		/// 1.
		/// </summary>
		public virtual string  s_REIMBURSEMENTFLAG 
		{
			get
			{
				return IsColumnNull("REIMBURSEMENTFLAG") ? string.Empty : GetshortAsString("REIMBURSEMENTFLAG");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("REIMBURSEMENTFLAG");
				else
					this.REIMBURSEMENTFLAG = SetshortAsString("REIMBURSEMENTFLAG", value);
			}
		}

		public virtual string  s_VEHICLE_ID 
		{
			get
			{
				return IsColumnNull("VEHICLE_ID") ? string.Empty : GetintAsString("VEHICLE_ID");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("VEHICLE_ID");
				else
					this.VEHICLE_ID = SetintAsString("VEHICLE_ID", value);
			}
		}

		public virtual string  s_TOTAL 
		{
			get
			{
				return IsColumnNull("TOTAL") ? string.Empty : GetfloatAsString("TOTAL");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("TOTAL");
				else
					this.TOTAL = SetfloatAsString("TOTAL", value);
			}
		}

		public virtual string  s_DRIVER_ID 
		{
			get
			{
				return IsColumnNull("DRIVER_ID") ? string.Empty : GetintAsString("DRIVER_ID");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("DRIVER_ID");
				else
					this.DRIVER_ID = SetintAsString("DRIVER_ID", value);
			}
		}

		public virtual string  s_BRAND_ID 
		{
			get
			{
				return IsColumnNull("BRAND_ID") ? string.Empty : GetintAsString("BRAND_ID");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("BRAND_ID");
				else
					this.BRAND_ID = SetintAsString("BRAND_ID", value);
			}
		}

		public virtual string  s_STATEPROVINCE_ID 
		{
			get
			{
				return IsColumnNull("STATEPROVINCE_ID") ? string.Empty : GetintAsString("STATEPROVINCE_ID");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("STATEPROVINCE_ID");
				else
					this.STATEPROVINCE_ID = SetintAsString("STATEPROVINCE_ID", value);
			}
		}

		public virtual string  s_FUELGRADE_ID 
		{
			get
			{
				return IsColumnNull("FUELGRADE_ID") ? string.Empty : GetintAsString("FUELGRADE_ID");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("FUELGRADE_ID");
				else
					this.FUELGRADE_ID = SetintAsString("FUELGRADE_ID", value);
			}
		}

		public virtual string  s_NOTES 
		{
			get
			{
				return IsColumnNull("NOTES") ? string.Empty : GetstringAsString("NOTES");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("NOTES");
				else
					this.NOTES = SetstringAsString("NOTES", value);
			}
		}

		/// <summary>
		/// The last string accessor follows the same rule: the empty string means null, and other
		/// text is converted with SetintAsString.
		/// </summary>
		public virtual string  s_ISBUSINESSEXPENSE 
		{
			get
			{
				return IsColumnNull("ISBUSINESSEXPENSE") ? string.Empty : GetintAsString("ISBUSINESSEXPENSE");
			}
	
			set
			{
				if(string.Empty == value)
					SetColumnNull("ISBUSINESSEXPENSE");
				else
					this.ISBUSINESSEXPENSE = SetintAsString("ISBUSINESSEXPENSE", value);
			}
		}


		#endregion

		#region String Properties

		/// <summary>
		/// Names of the s_ string properties, each formed by prefixing a typed property's name. For
		/// example, VOLUME maps to "s_VOLUME".
		/// </summary>
		public class StringPropertyNames
		{
	
			public const string FUELLOGID = "s_FUELLOGID";
			public const string FILLUPDATE = "s_FILLUPDATE";
			public const string ODOMETERCHANGE = "s_ODOMETERCHANGE";
			public const string VOLUME = "s_VOLUME";
			public const string VOLUMEUNIT = "s_VOLUMEUNIT";
			public const string ENDODOMETER = "s_ENDODOMETER";
			public const string ODOMETERUNIT = "s_ODOMETERUNIT";
			public const string PRICEUNIT = "s_PRICEUNIT";
			public const string REIMBURSEMENTFLAG = "s_REIMBURSEMENTFLAG";
			public const string VEHICLE_ID = "s_VEHICLE_ID";
			public const string TOTAL = "s_TOTAL";
			public const string DRIVER_ID = "s_DRIVER_ID";
			public const string BRAND_ID = "s_BRAND_ID";
			public const string STATEPROVINCE_ID = "s_STATEPROVINCE_ID";
			public const string FUELGRADE_ID = "s_FUELGRADE_ID";
			public const string NOTES = "s_NOTES";
			public const string ISBUSINESSEXPENSE = "s_ISBUSINESSEXPENSE";
		}
		#endregion
	
		#region Map To Property Enum
		/// <summary>
		/// Property-name constants, plus a lookup from property name to column name. In this class
		/// each property name equals its column name, so the mapping returns its input for known
		/// names.
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Builds the Hashtable on first call and reuses it afterwards. For example,
			/// ToColumnName("TOTAL") returns "TOTAL", while a name that is not a key, such as
			/// "s_TOTAL", returns null because the Hashtable indexer yields null for missing keys.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				// A static lazy table, shared by all instances and filled once with seventeen
				// entries.
				if(ht == null)
				{
				ht = new Hashtable();
	
				ht[FUELLOGID] = _FUELLOG.ColumnNames.FUELLOGID; 
				ht[FILLUPDATE] = _FUELLOG.ColumnNames.FILLUPDATE; 
				ht[ODOMETERCHANGE] = _FUELLOG.ColumnNames.ODOMETERCHANGE; 
				ht[VOLUME] = _FUELLOG.ColumnNames.VOLUME; 
				ht[VOLUMEUNIT] = _FUELLOG.ColumnNames.VOLUMEUNIT; 
				ht[ENDODOMETER] = _FUELLOG.ColumnNames.ENDODOMETER; 
				ht[ODOMETERUNIT] = _FUELLOG.ColumnNames.ODOMETERUNIT; 
				ht[PRICEUNIT] = _FUELLOG.ColumnNames.PRICEUNIT; 
				ht[REIMBURSEMENTFLAG] = _FUELLOG.ColumnNames.REIMBURSEMENTFLAG; 
				ht[VEHICLE_ID] = _FUELLOG.ColumnNames.VEHICLE_ID; 
				ht[TOTAL] = _FUELLOG.ColumnNames.TOTAL; 
				ht[DRIVER_ID] = _FUELLOG.ColumnNames.DRIVER_ID; 
				ht[BRAND_ID] = _FUELLOG.ColumnNames.BRAND_ID; 
				ht[STATEPROVINCE_ID] = _FUELLOG.ColumnNames.STATEPROVINCE_ID; 
				ht[FUELGRADE_ID] = _FUELLOG.ColumnNames.FUELGRADE_ID; 
				ht[NOTES] = _FUELLOG.ColumnNames.NOTES; 
				ht[ISBUSINESSEXPENSE] = _FUELLOG.ColumnNames.ISBUSINESSEXPENSE; 
	
				}
				// The cast to string is valid because every stored value is a string constant. A
				// missing key produces null, which casts without error.
				return (string)ht[propertyName];
			}
		
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string VOLUMEUNIT = "VOLUMEUNIT";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string PRICEUNIT = "PRICEUNIT";
			public const string REIMBURSEMENTFLAG = "REIMBURSEMENTFLAG";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string TOTAL = "TOTAL";
			public const string DRIVER_ID = "DRIVER_ID";
			public const string BRAND_ID = "BRAND_ID";
			public const string STATEPROVINCE_ID = "STATEPROVINCE_ID";
			public const string FUELGRADE_ID = "FUELGRADE_ID";
			public const string NOTES = "NOTES";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";

			/// <summary>
			/// Static and separate from ColumnNames' own table of the same name. Each nested class
			/// holds its own mapping.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region Private Members
		
		#endregion

		#region ColumnNames
		/// <summary>
		/// Column-name constants, plus the reverse lookup from column name to property name. The
		/// constants are used as SourceColumn values and as keys for the typed property helpers.
		/// </summary>
		public class ColumnNames
		{ 
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string VOLUMEUNIT = "VOLUMEUNIT";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string PRICEUNIT = "PRICEUNIT";
			public const string REIMBURSEMENTFLAG = "REIMBURSEMENTFLAG";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string TOTAL = "TOTAL";
			public const string DRIVER_ID = "DRIVER_ID";
			public const string BRAND_ID = "BRAND_ID";
			public const string STATEPROVINCE_ID = "STATEPROVINCE_ID";
			public const string FUELGRADE_ID = "FUELGRADE_ID";
			public const string NOTES = "NOTES";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";

			/// <summary>
			/// Mirrors PropertyNames.ToColumnName in the other direction, with the same lazy static
			/// Hashtable. ToPropertyName("NOTES") returns "NOTES", and an unknown column name
			/// returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
				ht[FUELLOGID] = _FUELLOG.PropertyNames.FUELLOGID;
				ht[FILLUPDATE] = _FUELLOG.PropertyNames.FILLUPDATE;
				ht[ODOMETERCHANGE] = _FUELLOG.PropertyNames.ODOMETERCHANGE;
				ht[VOLUME] = _FUELLOG.PropertyNames.VOLUME;
				ht[VOLUMEUNIT] = _FUELLOG.PropertyNames.VOLUMEUNIT;
				ht[ENDODOMETER] = _FUELLOG.PropertyNames.ENDODOMETER;
				ht[ODOMETERUNIT] = _FUELLOG.PropertyNames.ODOMETERUNIT;
				ht[PRICEUNIT] = _FUELLOG.PropertyNames.PRICEUNIT;
				ht[REIMBURSEMENTFLAG] = _FUELLOG.PropertyNames.REIMBURSEMENTFLAG;
				ht[VEHICLE_ID] = _FUELLOG.PropertyNames.VEHICLE_ID;
				ht[TOTAL] = _FUELLOG.PropertyNames.TOTAL;
				ht[DRIVER_ID] = _FUELLOG.PropertyNames.DRIVER_ID;
				ht[BRAND_ID] = _FUELLOG.PropertyNames.BRAND_ID;
				ht[STATEPROVINCE_ID] = _FUELLOG.PropertyNames.STATEPROVINCE_ID;
				ht[FUELGRADE_ID] = _FUELLOG.PropertyNames.FUELGRADE_ID;
				ht[NOTES] = _FUELLOG.PropertyNames.NOTES;
				ht[ISBUSINESSEXPENSE] = _FUELLOG.PropertyNames.ISBUSINESSEXPENSE;
				}
				// A null result means the column name is not one of the seventeen listed above.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Filled on the first ToPropertyName call and never cleared afterwards.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion	
	}
}
