/*
 * Maps rows of the SERVICESCHEDULE table onto typed properties of a dOOdads Firebird entity, with
 * each column exposed both as its native type and as a string form where an empty string stands
 * for a database null. Rows are loaded through named stored procedures, and inserts, updates and
 * deletes are sent as Firebird commands whose positional parameters take their values from the
 * row's columns. The nested WhereClause and AggregateClause objects add column parameters to the
 * entity's Query, and each instance is cached on the entity until FlushData clears it. Column
 * names, property names and parameter factories are kept in nested classes, so the table's eleven
 * columns are spelled the same way in every path.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Encapsulates the 'SERVICESCHEDULE' table
	/// </summary>

	public abstract class _SERVICESCHEDULE : FirebirdSqlEntity
	{
		/// <summary>
		/// Cached filter builder created on first read of Where; holding one instance keeps its
		/// per-column parameter caches alive across calls until FlushData drops it.
		/// </summary>
		private _SERVICESCHEDULE.WhereClause _whereClause = null;
		/// <summary>
		/// Cached aggregate builder created on first read of Aggregate, with the same lifetime
		/// rules as the filter builder above.
		/// </summary>
		private _SERVICESCHEDULE.AggregateClause _aggregateClause = null;
		
		/// <summary>
		/// Both QuerySource and MappingName name the same table, so queries and column mapping use
		/// one table name; Dialect is set to 3 on the base entity before any load runs.
		/// </summary>
		public _SERVICESCHEDULE() 
		{
			this.QuerySource = "SERVICESCHEDULE";
			this.MappingName = "SERVICESCHEDULE";
			this.Dialect = 3;
		}

		//=================================================================
		//  public override void AddNew()
		//=================================================================
		//  Puts the BusinessEntity object on AddNew mode.
		//=================================================================
		public override void AddNew()
		{
			// Adds no behaviour of its own; only the base call runs.
			base.AddNew();
		}

		//=================================================================
		//  public override void FlushData()
		//=================================================================
		//  Flushes all the data associated with this BusinessEntity
		//  object
		//=================================================================
		public override void FlushData()
		{
			// The clause objects cache parameters already registered on the old Query, so they are
			// dropped first and the next Where or Aggregate read builds fresh ones with empty
			// caches.
			this._whereClause = null;
			// Cleared for the same reason as the filter builder, so no stale aggregate parameter
			// survives the flush.
			this._aggregateClause = null;
			// The base flush runs last, after this class has released its own cached builders.
			base.FlushData();
		}

		//=================================================================
		//  	public Boolean LoadAll()
		//=================================================================
		//  	Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public Boolean LoadAll()
		{
			// A null list is passed because this procedure call supplies no input values.
			ListDictionary parameters = null;
			// The boolean result comes straight from the base LoadFromSql call with procedure name
			// PL_SERVICESCHEDULE.
			return base.LoadFromSql("PL_SERVICESCHEDULE", parameters);
		}
	
		//=================================================================
		//  public Boolean LoadByPrimaryKey()
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey(int SERVICESCHEDULEID)
		{
			// The list is keyed by FbParameter objects and holds the value each one should carry.
			ListDictionary parameters = new ListDictionary();
			
			// The Parameters getter builds a new FbParameter on every access, so this key object
			// belongs to this call only; for example, LoadByPrimaryKey(7) yields one entry,
			// @SERVICESCHEDULEID mapped to 7.
			parameters.Add(_SERVICESCHEDULE.Parameters.SERVICESCHEDULEID, SERVICESCHEDULEID);

			// The procedure name differs from LoadAll only in its prefix; the boolean result is
			// again passed back unchanged from the base call.
			return base.LoadFromSql("PK_SERVICESCHEDULE", parameters);
		}

		#region Parameters

		/// <summary>
		/// Factory for one FbParameter per column; each getter returns a brand-new object, so a
		/// parameter added to one command or list is never shared with another. Size 0 is used for
		/// fixed-width types and 25 for the two VarChar columns.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter SERVICESCHEDULEID 
			{
				get
				{
					// Integer key parameter named with the @ prefix; its ParameterName is what
					// GetInsertCommand later uses to find it in the command.
					return new FbParameter("@SERVICESCHEDULEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter SERVICEITEM_ID 
			{
				get
				{
					return new FbParameter("@SERVICEITEM_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter VEHICLE_ID 
			{
				get
				{
					return new FbParameter("@VEHICLE_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter CALENDARFREQUENCY 
			{
				get
				{
					// VarChar with size 25, the width given for the calendar frequency text.
					return new FbParameter("@CALENDARFREQUENCY", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter ODOMETERFREQUENCY 
			{
				get
				{
					// BigInt, matching the long type of the ODOMETERFREQUENCY property.
					return new FbParameter("@ODOMETERFREQUENCY", FbDbType.BigInt, 0);
				}
			}
			
			public static FbParameter NEXTDUEDATE 
			{
				get
				{
					// Date type, matching the DateTime property NEXTDUEDATE.
					return new FbParameter("@NEXTDUEDATE", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter NEXTDUEODOMETER 
			{
				get
				{
					return new FbParameter("@NEXTDUEODOMETER", FbDbType.BigInt, 0);
				}
			}
			
			public static FbParameter NEXTREMINDERDATE 
			{
				get
				{
					return new FbParameter("@NEXTREMINDERDATE", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter NEXTREMINDERODOMETER 
			{
				get
				{
					return new FbParameter("@NEXTREMINDERODOMETER", FbDbType.BigInt, 0);
				}
			}
			
			public static FbParameter CALENDARREMINDERFREQUENCY 
			{
				get
				{
					// Second VarChar column, also given size 25.
					return new FbParameter("@CALENDARREMINDERFREQUENCY", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter ODOMETERREMINDERFREQUENCY 
			{
				get
				{
					return new FbParameter("@ODOMETERREMINDERFREQUENCY", FbDbType.BigInt, 0);
				}
			}
			
		}
		#endregion

		#region ColumnNames
		
		/// <summary>
		/// Column-name constants used as keys for every row read and write in this class;
		/// ToPropertyName translates a column name into the matching property name.
		/// </summary>
		public class ColumnNames
		{ 
			public const string SERVICESCHEDULEID = "SERVICESCHEDULEID";
			public const string SERVICEITEM_ID = "SERVICEITEM_ID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string CALENDARFREQUENCY = "CALENDARFREQUENCY";
			public const string ODOMETERFREQUENCY = "ODOMETERFREQUENCY";
			public const string NEXTDUEDATE = "NEXTDUEDATE";
			public const string NEXTDUEODOMETER = "NEXTDUEODOMETER";
			public const string NEXTREMINDERDATE = "NEXTREMINDERDATE";
			public const string NEXTREMINDERODOMETER = "NEXTREMINDERODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "ODOMETERREMINDERFREQUENCY";
			
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call and reused for every later call.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Each column name maps to a property name with identical text, so for the
					// eleven known names the lookup returns its input unchanged.
					ht[SERVICESCHEDULEID] = _SERVICESCHEDULE.PropertyNames.SERVICESCHEDULEID;
					ht[SERVICEITEM_ID] = _SERVICESCHEDULE.PropertyNames.SERVICEITEM_ID;
					ht[VEHICLE_ID] = _SERVICESCHEDULE.PropertyNames.VEHICLE_ID;
					ht[CALENDARFREQUENCY] = _SERVICESCHEDULE.PropertyNames.CALENDARFREQUENCY;
					ht[ODOMETERFREQUENCY] = _SERVICESCHEDULE.PropertyNames.ODOMETERFREQUENCY;
					ht[NEXTDUEDATE] = _SERVICESCHEDULE.PropertyNames.NEXTDUEDATE;
					ht[NEXTDUEODOMETER] = _SERVICESCHEDULE.PropertyNames.NEXTDUEODOMETER;
					ht[NEXTREMINDERDATE] = _SERVICESCHEDULE.PropertyNames.NEXTREMINDERDATE;
					ht[NEXTREMINDERODOMETER] = _SERVICESCHEDULE.PropertyNames.NEXTREMINDERODOMETER;
					ht[CALENDARREMINDERFREQUENCY] = _SERVICESCHEDULE.PropertyNames.CALENDARREMINDERFREQUENCY;
					ht[ODOMETERREMINDERFREQUENCY] = _SERVICESCHEDULE.PropertyNames.ODOMETERREMINDERFREQUENCY;
				
				}

				// Hashtable returns null for a missing key and casting null to string gives null,
				// so an unknown column name yields null rather than an exception.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one lookup table serves all entity instances.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion		
		
		#region PropertyNames
		
		/// <summary>
		/// Property-name constants; ToColumnName is the reverse of ColumnNames.ToPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			public const string SERVICESCHEDULEID = "SERVICESCHEDULEID";
			public const string SERVICEITEM_ID = "SERVICEITEM_ID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string CALENDARFREQUENCY = "CALENDARFREQUENCY";
			public const string ODOMETERFREQUENCY = "ODOMETERFREQUENCY";
			public const string NEXTDUEDATE = "NEXTDUEDATE";
			public const string NEXTDUEODOMETER = "NEXTDUEODOMETER";
			public const string NEXTREMINDERDATE = "NEXTREMINDERDATE";
			public const string NEXTREMINDERODOMETER = "NEXTREMINDERODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "ODOMETERREMINDERFREQUENCY";

			/// <summary>
			/// Same lazy fill as ToPropertyName, built once on the first call.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICESCHEDULEID] = _SERVICESCHEDULE.ColumnNames.SERVICESCHEDULEID;
					ht[SERVICEITEM_ID] = _SERVICESCHEDULE.ColumnNames.SERVICEITEM_ID;
					ht[VEHICLE_ID] = _SERVICESCHEDULE.ColumnNames.VEHICLE_ID;
					ht[CALENDARFREQUENCY] = _SERVICESCHEDULE.ColumnNames.CALENDARFREQUENCY;
					ht[ODOMETERFREQUENCY] = _SERVICESCHEDULE.ColumnNames.ODOMETERFREQUENCY;
					ht[NEXTDUEDATE] = _SERVICESCHEDULE.ColumnNames.NEXTDUEDATE;
					ht[NEXTDUEODOMETER] = _SERVICESCHEDULE.ColumnNames.NEXTDUEODOMETER;
					ht[NEXTREMINDERDATE] = _SERVICESCHEDULE.ColumnNames.NEXTREMINDERDATE;
					ht[NEXTREMINDERODOMETER] = _SERVICESCHEDULE.ColumnNames.NEXTREMINDERODOMETER;
					ht[CALENDARREMINDERFREQUENCY] = _SERVICESCHEDULE.ColumnNames.CALENDARREMINDERFREQUENCY;
					ht[ODOMETERREMINDERFREQUENCY] = _SERVICESCHEDULE.ColumnNames.ODOMETERREMINDERFREQUENCY;
				
				}

				// An unknown property name returns null, as in the reverse lookup.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Static, shared by all instances, and separate from the table held in ColumnNames.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_-prefixed string properties below; each is the column name with an s_
		/// prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string SERVICESCHEDULEID = "s_SERVICESCHEDULEID";
			public const string SERVICEITEM_ID = "s_SERVICEITEM_ID";
			public const string VEHICLE_ID = "s_VEHICLE_ID";
			public const string CALENDARFREQUENCY = "s_CALENDARFREQUENCY";
			public const string ODOMETERFREQUENCY = "s_ODOMETERFREQUENCY";
			public const string NEXTDUEDATE = "s_NEXTDUEDATE";
			public const string NEXTDUEODOMETER = "s_NEXTDUEODOMETER";
			public const string NEXTREMINDERDATE = "s_NEXTREMINDERDATE";
			public const string NEXTREMINDERODOMETER = "s_NEXTREMINDERODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "s_CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "s_ODOMETERREMINDERFREQUENCY";
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Typed properties read and write the current row through base getters and setters keyed
		/// by the column name constant.
		/// </summary>
		public virtual int SERVICESCHEDULEID
		{
			get
			{
				return base.Getint(ColumnNames.SERVICESCHEDULEID);
			}

			set
			{
				base.Setint(ColumnNames.SERVICESCHEDULEID, value);
			}
		}

		public virtual int SERVICEITEM_ID
		{
			get
			{
				return base.Getint(ColumnNames.SERVICEITEM_ID);
			}

			set
			{
				base.Setint(ColumnNames.SERVICEITEM_ID, value);
			}
		}

		public virtual int VEHICLE_ID
		{
			get
			{
				return base.Getint(ColumnNames.VEHICLE_ID);
			}

			set
			{
				base.Setint(ColumnNames.VEHICLE_ID, value);
			}
		}

		public virtual string CALENDARFREQUENCY
		{
			get
			{
				return base.Getstring(ColumnNames.CALENDARFREQUENCY);
			}

			set
			{
				base.Setstring(ColumnNames.CALENDARFREQUENCY, value);
			}
		}

		/// <summary>
		/// Odometer values use long because their parameters are declared BigInt.
		/// </summary>
		public virtual long ODOMETERFREQUENCY
		{
			get
			{
				return base.Getlong(ColumnNames.ODOMETERFREQUENCY);
			}

			set
			{
				base.Setlong(ColumnNames.ODOMETERFREQUENCY, value);
			}
		}

		/// <summary>
		/// Date columns surface as System.DateTime through the base GetDateTime and SetDateTime.
		/// </summary>
		public virtual System.DateTime NEXTDUEDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.NEXTDUEDATE);
			}

			set
			{
				base.SetDateTime(ColumnNames.NEXTDUEDATE, value);
			}
		}

		public virtual long NEXTDUEODOMETER
		{
			get
			{
				return base.Getlong(ColumnNames.NEXTDUEODOMETER);
			}

			set
			{
				base.Setlong(ColumnNames.NEXTDUEODOMETER, value);
			}
		}

		public virtual System.DateTime NEXTREMINDERDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.NEXTREMINDERDATE);
			}

			set
			{
				base.SetDateTime(ColumnNames.NEXTREMINDERDATE, value);
			}
		}

		public virtual long NEXTREMINDERODOMETER
		{
			get
			{
				return base.Getlong(ColumnNames.NEXTREMINDERODOMETER);
			}

			set
			{
				base.Setlong(ColumnNames.NEXTREMINDERODOMETER, value);
			}
		}

		public virtual string CALENDARREMINDERFREQUENCY
		{
			get
			{
				return base.Getstring(ColumnNames.CALENDARREMINDERFREQUENCY);
			}

			set
			{
				base.Setstring(ColumnNames.CALENDARREMINDERFREQUENCY, value);
			}
		}

		public virtual long ODOMETERREMINDERFREQUENCY
		{
			get
			{
				return base.Getlong(ColumnNames.ODOMETERREMINDERFREQUENCY);
			}

			set
			{
				base.Setlong(ColumnNames.ODOMETERREMINDERFREQUENCY, value);
			}
		}

		/// <summary>
		/// String form of each column: a null column reads as an empty string, and assigning an
		/// empty string sets the column to null. Any other text is converted by the base
		/// SetintAsString and then stored through the typed property; for example, s_VEHICLE_ID =
		/// "42" stores 42 in VEHICLE_ID, while s_VEHICLE_ID = "" nulls the column and reads back as
		/// "".
		/// </summary>
		public virtual string s_SERVICESCHEDULEID
		{
			get
			{
				// IsColumnNull is checked first, so the typed conversion is only reached when the
				// column has a value.
				return IsColumnNull(ColumnNames.SERVICESCHEDULEID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICESCHEDULEID);
			}
			
			set
			{
				// Only the empty string takes the null path; a null reference is not equal to
				// string.Empty and goes to the conversion branch instead.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.SERVICESCHEDULEID);
				else
					this.SERVICESCHEDULEID = base.SetintAsString(ColumnNames.SERVICESCHEDULEID, value);
			}
		}

		public virtual string s_SERVICEITEM_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.SERVICEITEM_ID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICEITEM_ID);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.SERVICEITEM_ID);
				else
					this.SERVICEITEM_ID = base.SetintAsString(ColumnNames.SERVICEITEM_ID, value);
			}
		}

		public virtual string s_VEHICLE_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.VEHICLE_ID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLE_ID);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.VEHICLE_ID);
				else
					this.VEHICLE_ID = base.SetintAsString(ColumnNames.VEHICLE_ID, value);
			}
		}

		public virtual string s_CALENDARFREQUENCY
		{
			get
			{
				// String columns still go through GetstringAsString and SetstringAsString, which
				// keeps the empty-means-null rule the same as for numeric columns.
				return IsColumnNull(ColumnNames.CALENDARFREQUENCY) ? string.Empty : base.GetstringAsString(ColumnNames.CALENDARFREQUENCY);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.CALENDARFREQUENCY);
				else
					this.CALENDARFREQUENCY = base.SetstringAsString(ColumnNames.CALENDARFREQUENCY, value);
			}
		}

		public virtual string s_ODOMETERFREQUENCY
		{
			get
			{
				return IsColumnNull(ColumnNames.ODOMETERFREQUENCY) ? string.Empty : base.GetlongAsString(ColumnNames.ODOMETERFREQUENCY);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.ODOMETERFREQUENCY);
				else
					this.ODOMETERFREQUENCY = base.SetlongAsString(ColumnNames.ODOMETERFREQUENCY, value);
			}
		}

		public virtual string s_NEXTDUEDATE
		{
			get
			{
				// Date text comes from the base GetDateTimeAsString, so its format is chosen
				// there.
				return IsColumnNull(ColumnNames.NEXTDUEDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.NEXTDUEDATE);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.NEXTDUEDATE);
				else
					this.NEXTDUEDATE = base.SetDateTimeAsString(ColumnNames.NEXTDUEDATE, value);
			}
		}

		public virtual string s_NEXTDUEODOMETER
		{
			get
			{
				// Long columns use the GetlongAsString and SetlongAsString pair.
				return IsColumnNull(ColumnNames.NEXTDUEODOMETER) ? string.Empty : base.GetlongAsString(ColumnNames.NEXTDUEODOMETER);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.NEXTDUEODOMETER);
				else
					this.NEXTDUEODOMETER = base.SetlongAsString(ColumnNames.NEXTDUEODOMETER, value);
			}
		}

		public virtual string s_NEXTREMINDERDATE
		{
			get
			{
				return IsColumnNull(ColumnNames.NEXTREMINDERDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.NEXTREMINDERDATE);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.NEXTREMINDERDATE);
				else
					this.NEXTREMINDERDATE = base.SetDateTimeAsString(ColumnNames.NEXTREMINDERDATE, value);
			}
		}

		public virtual string s_NEXTREMINDERODOMETER
		{
			get
			{
				return IsColumnNull(ColumnNames.NEXTREMINDERODOMETER) ? string.Empty : base.GetlongAsString(ColumnNames.NEXTREMINDERODOMETER);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.NEXTREMINDERODOMETER);
				else
					this.NEXTREMINDERODOMETER = base.SetlongAsString(ColumnNames.NEXTREMINDERODOMETER, value);
			}
		}

		public virtual string s_CALENDARREMINDERFREQUENCY
		{
			get
			{
				return IsColumnNull(ColumnNames.CALENDARREMINDERFREQUENCY) ? string.Empty : base.GetstringAsString(ColumnNames.CALENDARREMINDERFREQUENCY);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.CALENDARREMINDERFREQUENCY);
				else
					this.CALENDARREMINDERFREQUENCY = base.SetstringAsString(ColumnNames.CALENDARREMINDERFREQUENCY, value);
			}
		}

		public virtual string s_ODOMETERREMINDERFREQUENCY
		{
			get
			{
				return IsColumnNull(ColumnNames.ODOMETERREMINDERFREQUENCY) ? string.Empty : base.GetlongAsString(ColumnNames.ODOMETERREMINDERFREQUENCY);
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.ODOMETERREMINDERFREQUENCY);
				else
					this.ODOMETERREMINDERFREQUENCY = base.SetlongAsString(ColumnNames.ODOMETERREMINDERFREQUENCY, value);
			}
		}
		#endregion
		
		#region WhereClause
		/// <summary>
		/// Created on first access and bound to this entity, so every parameter it produces is
		/// added to this entity's Query.
		/// </summary>
		public _SERVICESCHEDULE.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _SERVICESCHEDULE.WhereClause(this);
				}

				return _whereClause;
			}
		}

		/// <summary>
		/// Two ways to add a column filter: the cached property of the same name registers one
		/// parameter on first read and returns that same object afterwards, while TearOff registers
		/// a new parameter on every read. TearOff therefore lets one column be filtered more than
		/// once, for example two separate conditions on NEXTDUEDATE.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is stored as a BusinessEntity, and only its Query is used by this class.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off helper is created once per clause and reused.
			/// </summary>
			public _SERVICESCHEDULE.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _SERVICESCHEDULE.WhereClause.TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Every property getter here has a side effect: it builds a new WhereParameter, adds
			/// it to the entity's Query, and returns it, so merely reading a property adds another
			/// filter.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_SERVICESCHEDULE.WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter SERVICESCHEDULEID
				{
					get
					{
						// Pairs the column name used in the query with a new typed FbParameter for
						// its value.
						WhereParameter parm = new WhereParameter(_SERVICESCHEDULE.ColumnNames.SERVICESCHEDULEID, _SERVICESCHEDULE.Parameters.SERVICESCHEDULEID);
						// Registered immediately, before the caller sets any value or operator on
						// the returned object.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
	
				public WhereParameter SERVICEITEM_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICESCHEDULE.ColumnNames.SERVICEITEM_ID, _SERVICESCHEDULE.Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
	
				public WhereParameter VEHICLE_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICESCHEDULE.ColumnNames.VEHICLE_ID, _SERVICESCHEDULE.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
	
				public WhereParameter CALENDARFREQUENCY
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICESCHEDULE.ColumnNames.CALENDARFREQUENCY, _SERVICESCHEDULE.Parameters.CALENDARFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
	
				public WhereParameter ODOMETERFREQUENCY
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICESCHEDULE.ColumnNames.ODOMETERFREQUENCY, _SERVICESCHEDULE.Parameters.ODOMETERFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
	
				public WhereParameter NEXTDUEDATE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NEXTDUEDATE, _SERVICESCHEDULE.Parameters.NEXTDUEDATE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
	
				public WhereParameter NEXTDUEODOMETER
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NEXTDUEODOMETER, _SERVICESCHEDULE.Parameters.NEXTDUEODOMETER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
	
				public WhereParameter NEXTREMINDERDATE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NEXTREMINDERDATE, _SERVICESCHEDULE.Parameters.NEXTREMINDERDATE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
	
				public WhereParameter NEXTREMINDERODOMETER
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NEXTREMINDERODOMETER, _SERVICESCHEDULE.Parameters.NEXTREMINDERODOMETER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
	
				public WhereParameter CALENDARREMINDERFREQUENCY
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICESCHEDULE.ColumnNames.CALENDARREMINDERFREQUENCY, _SERVICESCHEDULE.Parameters.CALENDARREMINDERFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
	
				public WhereParameter ODOMETERREMINDERFREQUENCY
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICESCHEDULE.ColumnNames.ODOMETERREMINDERFREQUENCY, _SERVICESCHEDULE.Parameters.ODOMETERREMINDERFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm; 
					}
				}
	
				/// <summary>
				/// Back reference to the owning clause, used to reach that clause's private _entity
				/// field.
				/// </summary>
				private _SERVICESCHEDULE.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers the parameter through TearOff and caches it; later reads
			/// return the cached object without adding another filter.
			/// </summary>
			public WhereParameter SERVICESCHEDULEID
			{
				get
				{
					if(_SERVICESCHEDULEID_W == null)
					{
						_SERVICESCHEDULEID_W = TearOff.SERVICESCHEDULEID;
					}

					return _SERVICESCHEDULEID_W;
				}
			}
					
			public WhereParameter SERVICEITEM_ID
			{
				get
				{
					if(_SERVICEITEM_ID_W == null)
					{
						_SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}

					return _SERVICEITEM_ID_W;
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
					
			public WhereParameter CALENDARFREQUENCY
			{
				get
				{
					if(_CALENDARFREQUENCY_W == null)
					{
						_CALENDARFREQUENCY_W = TearOff.CALENDARFREQUENCY;
					}

					return _CALENDARFREQUENCY_W;
				}
			}
					
			public WhereParameter ODOMETERFREQUENCY
			{
				get
				{
					if(_ODOMETERFREQUENCY_W == null)
					{
						_ODOMETERFREQUENCY_W = TearOff.ODOMETERFREQUENCY;
					}

					return _ODOMETERFREQUENCY_W;
				}
			}
					
			public WhereParameter NEXTDUEDATE
			{
				get
				{
					if(_NEXTDUEDATE_W == null)
					{
						_NEXTDUEDATE_W = TearOff.NEXTDUEDATE;
					}

					return _NEXTDUEDATE_W;
				}
			}
					
			public WhereParameter NEXTDUEODOMETER
			{
				get
				{
					if(_NEXTDUEODOMETER_W == null)
					{
						_NEXTDUEODOMETER_W = TearOff.NEXTDUEODOMETER;
					}

					return _NEXTDUEODOMETER_W;
				}
			}
					
			public WhereParameter NEXTREMINDERDATE
			{
				get
				{
					if(_NEXTREMINDERDATE_W == null)
					{
						_NEXTREMINDERDATE_W = TearOff.NEXTREMINDERDATE;
					}

					return _NEXTREMINDERDATE_W;
				}
			}
					
			public WhereParameter NEXTREMINDERODOMETER
			{
				get
				{
					if(_NEXTREMINDERODOMETER_W == null)
					{
						_NEXTREMINDERODOMETER_W = TearOff.NEXTREMINDERODOMETER;
					}

					return _NEXTREMINDERODOMETER_W;
				}
			}
					
			public WhereParameter CALENDARREMINDERFREQUENCY
			{
				get
				{
					if(_CALENDARREMINDERFREQUENCY_W == null)
					{
						_CALENDARREMINDERFREQUENCY_W = TearOff.CALENDARREMINDERFREQUENCY;
					}

					return _CALENDARREMINDERFREQUENCY_W;
				}
			}
					
			public WhereParameter ODOMETERREMINDERFREQUENCY
			{
				get
				{
					if(_ODOMETERREMINDERFREQUENCY_W == null)
					{
						_ODOMETERREMINDERFREQUENCY_W = TearOff.ODOMETERREMINDERFREQUENCY;
					}

					return _ODOMETERREMINDERFREQUENCY_W;
				}
			}
			
			/// <summary>
			/// Both steps are needed: without FlushWhereParameters the Query would keep the old
			/// filters, and without clearing the caches the properties would hand back parameters
			/// that are no longer on the Query and would not register them again.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_SERVICESCHEDULEID_W = null;
				_SERVICEITEM_ID_W = null;
				_VEHICLE_ID_W = null;
				_CALENDARFREQUENCY_W = null;
				_ODOMETERFREQUENCY_W = null;
				_NEXTDUEDATE_W = null;
				_NEXTDUEODOMETER_W = null;
				_NEXTREMINDERDATE_W = null;
				_NEXTREMINDERODOMETER_W = null;
				_CALENDARREMINDERFREQUENCY_W = null;
				_ODOMETERREMINDERFREQUENCY_W = null;

				// Runs after the caches are cleared, so the next property read both re-creates and
				// re-registers its parameter.
				this._entity.Query.FlushWhereParameters();

			}	

		#region Private Instance Variables
			
			/// <summary>
			/// One cache slot per column, filled on first read of the matching property and cleared
			/// only by WhereClauseReset.
			/// </summary>
			private WhereParameter _SERVICESCHEDULEID_W = null;
			private WhereParameter _SERVICEITEM_ID_W = null;
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _CALENDARFREQUENCY_W = null;
			private WhereParameter _ODOMETERFREQUENCY_W = null;
			private WhereParameter _NEXTDUEDATE_W = null;
			private WhereParameter _NEXTDUEODOMETER_W = null;
			private WhereParameter _NEXTREMINDERDATE_W = null;
			private WhereParameter _NEXTREMINDERODOMETER_W = null;
			private WhereParameter _CALENDARREMINDERFREQUENCY_W = null;
			private WhereParameter _ODOMETERREMINDERFREQUENCY_W = null;
			/// <summary>
			/// Entity whose Query receives every parameter this clause creates.
			/// </summary>
			private BusinessEntity _entity = null;
			/// <summary>
			/// Lazily created by the TearOff getter and never reset by WhereClauseReset.
			/// </summary>
			private _SERVICESCHEDULE.WhereClause.TearOffWhereParameter _tearOff;
		#endregion
		}
		#endregion

		#region AggregateClause
		/// <summary>
		/// Created on first access and bound to this entity, in the same way as Where.
		/// </summary>
		public _SERVICESCHEDULE.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _SERVICESCHEDULE.AggregateClause(this);
				}

				return _aggregateClause;
			}
		}

		/// <summary>
		/// Works like WhereClause, but builds AggregateParameter objects and adds them to the
		/// Query's aggregate list.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public _SERVICESCHEDULE.AggregateClause.TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _SERVICESCHEDULE.AggregateClause.TearOffAggregateParameter(this);
					}

					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			/// <summary>
			/// Each getter builds a new AggregateParameter and registers it on every read, so
			/// repeated reads add repeated aggregates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_SERVICESCHEDULE.AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter SERVICESCHEDULEID
				{
					get
					{
						// Uses the same column name and FbParameter factory as the filter path.
						AggregateParameter parm = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.SERVICESCHEDULEID, _SERVICESCHEDULE.Parameters.SERVICESCHEDULEID);
						// Added to the aggregate list of the Query, not to its filter list.
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}

				public AggregateParameter SERVICEITEM_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.SERVICEITEM_ID, _SERVICESCHEDULE.Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}

				public AggregateParameter VEHICLE_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.VEHICLE_ID, _SERVICESCHEDULE.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}

				public AggregateParameter CALENDARFREQUENCY
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.CALENDARFREQUENCY, _SERVICESCHEDULE.Parameters.CALENDARFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}

				public AggregateParameter ODOMETERFREQUENCY
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.ODOMETERFREQUENCY, _SERVICESCHEDULE.Parameters.ODOMETERFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}

				public AggregateParameter NEXTDUEDATE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NEXTDUEDATE, _SERVICESCHEDULE.Parameters.NEXTDUEDATE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}

				public AggregateParameter NEXTDUEODOMETER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NEXTDUEODOMETER, _SERVICESCHEDULE.Parameters.NEXTDUEODOMETER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}

				public AggregateParameter NEXTREMINDERDATE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NEXTREMINDERDATE, _SERVICESCHEDULE.Parameters.NEXTREMINDERDATE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}

				public AggregateParameter NEXTREMINDERODOMETER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NEXTREMINDERODOMETER, _SERVICESCHEDULE.Parameters.NEXTREMINDERODOMETER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}

				public AggregateParameter CALENDARREMINDERFREQUENCY
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.CALENDARREMINDERFREQUENCY, _SERVICESCHEDULE.Parameters.CALENDARREMINDERFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}

				public AggregateParameter ODOMETERREMINDERFREQUENCY
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.ODOMETERREMINDERFREQUENCY, _SERVICESCHEDULE.Parameters.ODOMETERREMINDERFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}

				/// <summary>
				/// Back reference used to reach the owning clause's entity.
				/// </summary>
				private _SERVICESCHEDULE.AggregateClause _clause;
			}
			#endregion
		
		
			/// <summary>
			/// Cached per column like the filter properties: the first read registers through
			/// TearOff, and later reads reuse that object.
			/// </summary>
			public AggregateParameter SERVICESCHEDULEID
			{
				get
				{
					if(_SERVICESCHEDULEID_W == null)
					{
						_SERVICESCHEDULEID_W = TearOff.SERVICESCHEDULEID;
					}

					return _SERVICESCHEDULEID_W;
				}
			}
					
			public AggregateParameter SERVICEITEM_ID
			{
				get
				{
					if(_SERVICEITEM_ID_W == null)
					{
						_SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}

					return _SERVICEITEM_ID_W;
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
					
			public AggregateParameter CALENDARFREQUENCY
			{
				get
				{
					if(_CALENDARFREQUENCY_W == null)
					{
						_CALENDARFREQUENCY_W = TearOff.CALENDARFREQUENCY;
					}

					return _CALENDARFREQUENCY_W;
				}
			}
					
			public AggregateParameter ODOMETERFREQUENCY
			{
				get
				{
					if(_ODOMETERFREQUENCY_W == null)
					{
						_ODOMETERFREQUENCY_W = TearOff.ODOMETERFREQUENCY;
					}

					return _ODOMETERFREQUENCY_W;
				}
			}
					
			public AggregateParameter NEXTDUEDATE
			{
				get
				{
					if(_NEXTDUEDATE_W == null)
					{
						_NEXTDUEDATE_W = TearOff.NEXTDUEDATE;
					}

					return _NEXTDUEDATE_W;
				}
			}
					
			public AggregateParameter NEXTDUEODOMETER
			{
				get
				{
					if(_NEXTDUEODOMETER_W == null)
					{
						_NEXTDUEODOMETER_W = TearOff.NEXTDUEODOMETER;
					}

					return _NEXTDUEODOMETER_W;
				}
			}
					
			public AggregateParameter NEXTREMINDERDATE
			{
				get
				{
					if(_NEXTREMINDERDATE_W == null)
					{
						_NEXTREMINDERDATE_W = TearOff.NEXTREMINDERDATE;
					}

					return _NEXTREMINDERDATE_W;
				}
			}
					
			public AggregateParameter NEXTREMINDERODOMETER
			{
				get
				{
					if(_NEXTREMINDERODOMETER_W == null)
					{
						_NEXTREMINDERODOMETER_W = TearOff.NEXTREMINDERODOMETER;
					}

					return _NEXTREMINDERODOMETER_W;
				}
			}
					
			public AggregateParameter CALENDARREMINDERFREQUENCY
			{
				get
				{
					if(_CALENDARREMINDERFREQUENCY_W == null)
					{
						_CALENDARREMINDERFREQUENCY_W = TearOff.CALENDARREMINDERFREQUENCY;
					}

					return _CALENDARREMINDERFREQUENCY_W;
				}
			}
					
			public AggregateParameter ODOMETERREMINDERFREQUENCY
			{
				get
				{
					if(_ODOMETERREMINDERFREQUENCY_W == null)
					{
						_ODOMETERREMINDERFREQUENCY_W = TearOff.ODOMETERREMINDERFREQUENCY;
					}

					return _ODOMETERREMINDERFREQUENCY_W;
				}
			}
			
			/// <summary>
			/// Clears every cached aggregate and then flushes the Query's aggregate list, so cached
			/// properties and the Query do not fall out of step.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_SERVICESCHEDULEID_W = null;
				_SERVICEITEM_ID_W = null;
				_VEHICLE_ID_W = null;
				_CALENDARFREQUENCY_W = null;
				_ODOMETERFREQUENCY_W = null;
				_NEXTDUEDATE_W = null;
				_NEXTDUEODOMETER_W = null;
				_NEXTREMINDERDATE_W = null;
				_NEXTREMINDERODOMETER_W = null;
				_CALENDARREMINDERFREQUENCY_W = null;
				_ODOMETERREMINDERFREQUENCY_W = null;

				// Only aggregate parameters are flushed here; filters added through Where stay on
				// the Query.
				this._entity.Query.FlushAggregateParameters();
				
			}	

		#region Private Instance Variables
			
			/// <summary>
			/// Cache slots follow the same _W naming as in WhereClause even though they hold
			/// aggregate parameters.
			/// </summary>
			private AggregateParameter _SERVICESCHEDULEID_W = null;
			private AggregateParameter _SERVICEITEM_ID_W = null;
			private AggregateParameter _VEHICLE_ID_W = null;
			private AggregateParameter _CALENDARFREQUENCY_W = null;
			private AggregateParameter _ODOMETERFREQUENCY_W = null;
			private AggregateParameter _NEXTDUEDATE_W = null;
			private AggregateParameter _NEXTDUEODOMETER_W = null;
			private AggregateParameter _NEXTREMINDERDATE_W = null;
			private AggregateParameter _NEXTREMINDERODOMETER_W = null;
			private AggregateParameter _CALENDARREMINDERFREQUENCY_W = null;
			private AggregateParameter _ODOMETERREMINDERFREQUENCY_W = null;
			
			/// <summary>
			/// Entity whose Query receives the aggregate parameters.
			/// </summary>
			private BusinessEntity _entity = null;
			private _SERVICESCHEDULE.AggregateClause.TearOffAggregateParameter _tearOff;
		#endregion
	
		}
		#endregion	
		
		#region Protected Methods
		/// <summary>
		/// The insert command runs PI_SERVICESCHEDULE with eleven positional placeholders, filled
		/// in the order CreateParameters adds them, so reordering that method changes which column
		/// goes to which placeholder.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{   
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICESCHEDULE " + 
				"(?,?,?,?,?,?,?,?,?,?,?)";
			// All eleven row-bound parameters are attached here before the key parameter is looked
			// up below.
			this.CreateParameters(cmd);
			// The lookup uses the ParameterName of a freshly built key parameter,
			// "@SERVICESCHEDULEID", to find the instance already attached to this command.
			FbParameter p = cmd.Parameters[_SERVICESCHEDULE.Parameters.SERVICESCHEDULEID.ParameterName];
			// InputOutput lets a value the procedure returns for the key be carried back into the
			// row through the parameter's SourceColumn.
			p.Direction = ParameterDirection.InputOutput;
			
			return cmd;
		}
	
		/// <summary>
		/// The update command runs PU_SERVICESCHEDULE with the same eleven parameters in the same
		/// order, all left as input.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{   
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICESCHEDULE " +
				"(?,?,?,?,?,?,?,?,?,?,?)";
			this.CreateParameters(cmd);
			return cmd;
		}
	
		/// <summary>
		/// The delete command sends only the key column to PD_SERVICESCHEDULE, through a single
		/// placeholder.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{   
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICESCHEDULE (?)";
			FbParameter p;
			// Added directly rather than through CreateParameters, because this command has only
			// one placeholder.
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.SERVICESCHEDULEID);
			p.SourceColumn = ColumnNames.SERVICESCHEDULEID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	
		/// <summary>
		/// Adds the eleven column parameters in the fixed order the insert and update placeholders
		/// expect. SourceColumn ties each parameter to its DataRow column, and
		/// DataRowVersion.Current takes the row's current values. It returns the same command it
		/// was given, and both callers ignore that result.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			// The key comes first; GetInsertCommand relies on finding this parameter by name
			// afterwards.
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.SERVICESCHEDULEID);
			p.SourceColumn = ColumnNames.SERVICESCHEDULEID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.SERVICEITEM_ID);
			p.SourceColumn = ColumnNames.SERVICEITEM_ID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.VEHICLE_ID);
			p.SourceColumn = ColumnNames.VEHICLE_ID;
			p.SourceVersion = DataRowVersion.Current;

			// VarChar parameter of size 25 for the calendar frequency text.
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.CALENDARFREQUENCY);
			p.SourceColumn = ColumnNames.CALENDARFREQUENCY;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.ODOMETERFREQUENCY);
			p.SourceColumn = ColumnNames.ODOMETERFREQUENCY;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NEXTDUEDATE);
			p.SourceColumn = ColumnNames.NEXTDUEDATE;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NEXTDUEODOMETER);
			p.SourceColumn = ColumnNames.NEXTDUEODOMETER;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NEXTREMINDERDATE);
			p.SourceColumn = ColumnNames.NEXTREMINDERDATE;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NEXTREMINDERODOMETER);
			p.SourceColumn = ColumnNames.NEXTREMINDERODOMETER;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.CALENDARREMINDERFREQUENCY);
			p.SourceColumn = ColumnNames.CALENDARREMINDERFREQUENCY;
			p.SourceVersion = DataRowVersion.Current;

			// The last parameter fills the eleventh placeholder in both the insert and update
			// texts.
			p = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.ODOMETERREMINDERFREQUENCY);
			p.SourceColumn = ColumnNames.ODOMETERREMINDERFREQUENCY;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion	
	}
}
