/*
 * Maps rows of the PERSONNEL table onto a dOOdads business entity for a Firebird database. The
 * abstract class loads rows through base LoadFromSql calls named PL_PERSONNEL and PK_PERSONNEL. It
 * exposes each of the 24 columns both as a typed property and as a text property, and it builds
 * insert, update and delete procedure commands whose parameters are bound to row columns. Filters
 * and aggregates are added through the lazily created Where and Aggregate clause objects. These
 * register parameters on the entity's Query and cache one per column until reset, or until
 * FlushData discards the clauses. The nested Parameters factory hands out a new FbParameter on
 * every call for loading, filtering and saving, and ColumnNames and PropertyNames translate
 * between column and property names.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
 
namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so it is only ever instantiated through a derived class. All column access goes
	/// through base Get and Set helpers keyed by a column-name string, so each string here must
	/// match the column name carried by the loaded data. The Where and Aggregate clauses are held
	/// in two fields that FlushData clears.
	/// </summary>
	public abstract class _PERSONNEL : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		/// <summary>
		/// Points both the query source and the mapping name at PERSONNEL and sets Dialect before
		/// any load or save can run. Every instance therefore starts with the same settings.
		/// </summary>
		public _PERSONNEL()
		{
			this.QuerySource = "PERSONNEL";
			this.MappingName = "PERSONNEL";
  
            // Dialect is assigned after the two names. Nothing else in this class reads it, so its
            // effect lies wholly in the base entity.
            Dialect = 3;
		}

		/// <summary>
		/// Only forwards to base.AddNew. A derived class that overrides it should still reach
		/// base.AddNew to keep the base behaviour.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Discards the cached Where and Aggregate clause objects before the base flush. The next
		/// access to Where or Aggregate then builds new clause objects whose per-column caches
		/// start empty, rather than handing back parameters made for the previous data.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			// The base flush runs last, when both clause fields are already null.
			base.FlushData();
		}
		
		/// <summary>
		/// Calls base LoadFromSql with the name PL_PERSONNEL and no parameter dictionary. The bool
		/// it returns is passed straight back to the caller.
		/// </summary>
		public bool LoadAll() 
		{
			// Declared as a typed null rather than an empty dictionary, so the base receives null
			// for the parameters.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_PERSONNEL", parameters);
		}
	
		public virtual bool LoadByPrimaryKey(int PERSONNELID)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is a fresh Integer-typed FbParameter from the factory, so the value travels
			// with its declared type rather than as text.
			parameters.Add(_PERSONNEL.Parameters.PERSONNELID, PERSONNELID);
			return base.LoadFromSql("PK_PERSONNEL", parameters);
		}

		#region Parameter Factory
		
		/// <summary>
		/// Factory of FbParameter definitions, one per column, each named with an @ prefix. Every
		/// getter builds a new object, so a caller can change Direction, SourceColumn or Value on
		/// the one it receives without touching parameters held by other commands or clauses. The
		/// class is protected, so it is reachable from this class, its nested types and derived
		/// classes.
		/// </summary>
		protected class Parameters
		{

			/// <summary>
			/// Integer key parameter with size 0. It is used by LoadByPrimaryKey, as the first
			/// argument of the insert and update commands, as the only argument of the delete
			/// command, and by the PERSONNELID where and aggregate parameters. The insert command
			/// also reads its name to find the key.
			/// </summary>
			public static FbParameter PERSONNELID
			{
				get
				{
					return new FbParameter("@PERSONNELID", FbDbType.Integer, 0);
				}
			}
		
			/// <summary>
			/// VarChar parameter sized 25, the same width declared for LASTNAME and
			/// PERSONNELNUMBER. It is shared by the save commands and by the FIRSTNAME where and
			/// aggregate parameters.
			/// </summary>
			public static FbParameter FIRSTNAME
			{
				get
				{
					return new FbParameter("@FIRSTNAME", FbDbType.VarChar, 25);
				}
			}
		
			/// <summary>
			/// Same shape as FIRSTNAME: VarChar with size 25. It is bound to the LASTNAME column
			/// when saving and fills the third positional argument.
			/// </summary>
			public static FbParameter LASTNAME
			{
				get
				{
					return new FbParameter("@LASTNAME", FbDbType.VarChar, 25);
				}
			}
		
			/// <summary>
			/// Declared as text, not as a number: VarChar with size 25. A value such as "007"
			/// therefore keeps its leading zeros as characters.
			/// </summary>
			public static FbParameter PERSONNELNUMBER
			{
				get
				{
					return new FbParameter("@PERSONNELNUMBER", FbDbType.VarChar, 25);
				}
			}
		
			/// <summary>
			/// Typed as FbDbType.Date, unlike DATECREATED and DATEUPDATED, which use TimeStamp,
			/// even though all three map to DateTime properties.
			/// </summary>
			public static FbParameter HIREDATE
			{
				get
				{
					return new FbParameter("@HIREDATE", FbDbType.Date, 0);
				}
			}
		
			/// <summary>
			/// The narrowest text parameter, at size 10, against 25 for most of the other short
			/// text columns.
			/// </summary>
			public static FbParameter EMPLOYMENTSTATUS
			{
				get
				{
					return new FbParameter("@EMPLOYMENTSTATUS", FbDbType.VarChar, 10);
				}
			}
		
			/// <summary>
			/// SmallInt parameter paired with the Int16 ISDRIVER property. Its size is 0 because
			/// the width follows from the type.
			/// </summary>
			public static FbParameter ISDRIVER
			{
				get
				{
					return new FbParameter("@ISDRIVER", FbDbType.SmallInt, 0);
				}
			}
		
			/// <summary>
			/// SmallInt like ISDRIVER, so both columns use the same Int16 get and set helpers and
			/// the same short-to-text conversion.
			/// </summary>
			public static FbParameter ISTECHNICIAN
			{
				get
				{
					return new FbParameter("@ISTECHNICIAN", FbDbType.SmallInt, 0);
				}
			}
		
			/// <summary>
			/// VarChar 25 text parameter. It sits between ISTECHNICIAN and DRIVERSLICENSEEXPIRATION
			/// in the positional order used by the save commands.
			/// </summary>
			public static FbParameter DRIVERSLICENSENUMBER
			{
				get
				{
					return new FbParameter("@DRIVERSLICENSENUMBER", FbDbType.VarChar, 25);
				}
			}
		
			/// <summary>
			/// Date-typed like HIREDATE. It is the tenth positional argument of the insert and
			/// update procedures.
			/// </summary>
			public static FbParameter DRIVERSLICENSEEXPIRATION
			{
				get
				{
					return new FbParameter("@DRIVERSLICENSEEXPIRATION", FbDbType.Date, 0);
				}
			}
		
			/// <summary>
			/// One of the two widest short-text parameters, at size 100, a size shared with
			/// STREETADDRESS2.
			/// </summary>
			public static FbParameter STREETADDRESS1
			{
				get
				{
					return new FbParameter("@STREETADDRESS1", FbDbType.VarChar, 100);
				}
			}
		
			/// <summary>
			/// Also VarChar 100. It follows STREETADDRESS1 directly in the saved argument order, as
			/// argument twelve.
			/// </summary>
			public static FbParameter STREETADDRESS2
			{
				get
				{
					return new FbParameter("@STREETADDRESS2", FbDbType.VarChar, 100);
				}
			}
		
			/// <summary>
			/// VarChar 50, the same size as STATEPROVINCE. It is argument thirteen of insert and
			/// update.
			/// </summary>
			public static FbParameter CITY
			{
				get
				{
					return new FbParameter("@CITY", FbDbType.VarChar, 50);
				}
			}
		
			/// <summary>
			/// VarChar 50. It is positional argument fourteen of the insert and update procedures.
			/// </summary>
			public static FbParameter STATEPROVINCE
			{
				get
				{
					return new FbParameter("@STATEPROVINCE", FbDbType.VarChar, 50);
				}
			}
		
			/// <summary>
			/// Text rather than integer, VarChar 25, so codes containing letters or spaces fit the
			/// parameter type.
			/// </summary>
			public static FbParameter POSTALCODE
			{
				get
				{
					return new FbParameter("@POSTALCODE", FbDbType.VarChar, 25);
				}
			}
		
			/// <summary>
			/// VarChar 25, the same size as MOBILEPHONE. It is argument sixteen.
			/// </summary>
			public static FbParameter OFFICEPHONE
			{
				get
				{
					return new FbParameter("@OFFICEPHONE", FbDbType.VarChar, 25);
				}
			}
		
			/// <summary>
			/// VarChar 25. It is argument seventeen, just before the first of the 2048-size text
			/// parameters.
			/// </summary>
			public static FbParameter MOBILEPHONE
			{
				get
				{
					return new FbParameter("@MOBILEPHONE", FbDbType.VarChar, 25);
				}
			}
		
			/// <summary>
			/// First of the five large text parameters sized 2048; the others are DRIVERNOTES,
			/// DRIVERCERTIFICATIONS, TECHNOTES and TECHCERTIFICATIONS. It is argument eighteen.
			/// </summary>
			public static FbParameter EMERGENCYCONTACTINFORMATION
			{
				get
				{
					return new FbParameter("@EMERGENCYCONTACTINFORMATION", FbDbType.VarChar, 2048);
				}
			}
		
			/// <summary>
			/// VarChar 2048. It is argument nineteen of the save procedures.
			/// </summary>
			public static FbParameter DRIVERNOTES
			{
				get
				{
					return new FbParameter("@DRIVERNOTES", FbDbType.VarChar, 2048);
				}
			}
		
			/// <summary>
			/// VarChar 2048. It is argument twenty of the save procedures.
			/// </summary>
			public static FbParameter DRIVERCERTIFICATIONS
			{
				get
				{
					return new FbParameter("@DRIVERCERTIFICATIONS", FbDbType.VarChar, 2048);
				}
			}
		
			/// <summary>
			/// VarChar 2048. It is argument twenty-one of the save procedures.
			/// </summary>
			public static FbParameter TECHNOTES
			{
				get
				{
					return new FbParameter("@TECHNOTES", FbDbType.VarChar, 2048);
				}
			}
		
			/// <summary>
			/// Last of the 2048-size text parameters. It is argument twenty-two.
			/// </summary>
			public static FbParameter TECHCERTIFICATIONS
			{
				get
				{
					return new FbParameter("@TECHCERTIFICATIONS", FbDbType.VarChar, 2048);
				}
			}
		
			/// <summary>
			/// TimeStamp rather than Date, so the parameter type carries a time of day as well. It
			/// is sent as argument twenty-three.
			/// </summary>
			public static FbParameter DATECREATED
			{
				get
				{
					return new FbParameter("@DATECREATED", FbDbType.TimeStamp, 0);
				}
			}
		
			/// <summary>
			/// TimeStamp like DATECREATED. It is the last positional argument, number twenty-four,
			/// of the insert and update procedures.
			/// </summary>
			public static FbParameter DATEUPDATED
			{
				get
				{
					return new FbParameter("@DATEUPDATED", FbDbType.TimeStamp, 0);
				}
			}
		
		}
		#endregion
	
		#region Properties

        		
            /// <summary>
            /// Each typed getter and setter passes the column name to a base helper, so renaming a
            /// column means changing both strings in the pair. The insert command marks this
            /// column's parameter InputOutput, so after an insert the value here can differ from
            /// the one that was sent.
            /// </summary>
            public virtual System.Int32 PERSONNELID 
	        {
		        get { return base.Getint("PERSONNELID"); }
                set { base.Setint("PERSONNELID", value); }
	        }
			
            /// <summary>
            /// String columns go through Getstring and Setstring. The s_FIRSTNAME form adds
            /// explicit null handling on top of them.
            /// </summary>
            public virtual System.String FIRSTNAME 
	        {
		        get { return base.Getstring("FIRSTNAME"); }
                set { base.Setstring("FIRSTNAME", value); }
	        }
			
            /// <summary>
            /// Same string helpers as FIRSTNAME. The column name string must stay in step with
            /// ColumnNames.LASTNAME.
            /// </summary>
            public virtual System.String LASTNAME 
	        {
		        get { return base.Getstring("LASTNAME"); }
                set { base.Setstring("LASTNAME", value); }
	        }
			
            /// <summary>
            /// Held as a string to match the VarChar parameter, so no numeric conversion happens on
            /// read or write.
            /// </summary>
            public virtual System.String PERSONNELNUMBER 
	        {
		        get { return base.Getstring("PERSONNELNUMBER"); }
                set { base.Setstring("PERSONNELNUMBER", value); }
	        }
			
            /// <summary>
            /// Reads and writes through the DateTime helpers. DateTime is a value type, so this
            /// property cannot itself express a null column; use s_HIREDATE or IsColumnNull for
            /// that.
            /// </summary>
            public virtual System.DateTime HIREDATE 
	        {
		        get { return base.GetDateTime("HIREDATE"); }
                set { base.SetDateTime("HIREDATE", value); }
	        }
			
            /// <summary>
            /// Plain string access. The only size stated anywhere in this class is the parameter
            /// size of 10 used when saving.
            /// </summary>
            public virtual System.String EMPLOYMENTSTATUS 
	        {
		        get { return base.Getstring("EMPLOYMENTSTATUS"); }
                set { base.Setstring("EMPLOYMENTSTATUS", value); }
	        }
			
            /// <summary>
            /// Int16, matching the SmallInt parameter. The Getshort and Setshort helpers keep the
            /// short type from row to command.
            /// </summary>
            public virtual System.Int16 ISDRIVER 
	        {
		        get { return base.Getshort("ISDRIVER"); }
                set { base.Setshort("ISDRIVER", value); }
	        }
			
            /// <summary>
            /// Same Int16 handling as ISDRIVER, keyed by the ISTECHNICIAN column name.
            /// </summary>
            public virtual System.Int16 ISTECHNICIAN 
	        {
		        get { return base.Getshort("ISTECHNICIAN"); }
                set { base.Setshort("ISTECHNICIAN", value); }
	        }
			
            public virtual System.String DRIVERSLICENSENUMBER 
	        {
		        get { return base.Getstring("DRIVERSLICENSENUMBER"); }
                set { base.Setstring("DRIVERSLICENSENUMBER", value); }
	        }
			
            /// <summary>
            /// A DateTime value, so a missing expiration shows only through IsColumnNull or through
            /// the empty string returned by s_DRIVERSLICENSEEXPIRATION.
            /// </summary>
            public virtual System.DateTime DRIVERSLICENSEEXPIRATION 
	        {
		        get { return base.GetDateTime("DRIVERSLICENSEEXPIRATION"); }
                set { base.SetDateTime("DRIVERSLICENSEEXPIRATION", value); }
	        }
			
            public virtual System.String STREETADDRESS1 
	        {
		        get { return base.Getstring("STREETADDRESS1"); }
                set { base.Setstring("STREETADDRESS1", value); }
	        }
			
            public virtual System.String STREETADDRESS2 
	        {
		        get { return base.Getstring("STREETADDRESS2"); }
                set { base.Setstring("STREETADDRESS2", value); }
	        }
			
            public virtual System.String CITY 
	        {
		        get { return base.Getstring("CITY"); }
                set { base.Setstring("CITY", value); }
	        }
			
            public virtual System.String STATEPROVINCE 
	        {
		        get { return base.Getstring("STATEPROVINCE"); }
                set { base.Setstring("STATEPROVINCE", value); }
	        }
			
            public virtual System.String POSTALCODE 
	        {
		        get { return base.Getstring("POSTALCODE"); }
                set { base.Setstring("POSTALCODE", value); }
	        }
			
            public virtual System.String OFFICEPHONE 
	        {
		        get { return base.Getstring("OFFICEPHONE"); }
                set { base.Setstring("OFFICEPHONE", value); }
	        }
			
            public virtual System.String MOBILEPHONE 
	        {
		        get { return base.Getstring("MOBILEPHONE"); }
                set { base.Setstring("MOBILEPHONE", value); }
	        }
			
            /// <summary>
            /// String access for a column whose save parameter is declared with size 2048, like the
            /// four notes and certifications columns below.
            /// </summary>
            public virtual System.String EMERGENCYCONTACTINFORMATION 
	        {
		        get { return base.Getstring("EMERGENCYCONTACTINFORMATION"); }
                set { base.Setstring("EMERGENCYCONTACTINFORMATION", value); }
	        }
			
            public virtual System.String DRIVERNOTES 
	        {
		        get { return base.Getstring("DRIVERNOTES"); }
                set { base.Setstring("DRIVERNOTES", value); }
	        }
			
            public virtual System.String DRIVERCERTIFICATIONS 
	        {
		        get { return base.Getstring("DRIVERCERTIFICATIONS"); }
                set { base.Setstring("DRIVERCERTIFICATIONS", value); }
	        }
			
            public virtual System.String TECHNOTES 
	        {
		        get { return base.Getstring("TECHNOTES"); }
                set { base.Setstring("TECHNOTES", value); }
	        }
			
            public virtual System.String TECHCERTIFICATIONS 
	        {
		        get { return base.Getstring("TECHCERTIFICATIONS"); }
                set { base.Setstring("TECHCERTIFICATIONS", value); }
	        }
			
            /// <summary>
            /// Set like any other column. No code in this class fills it in automatically, so the
            /// save commands send whatever value this property holds.
            /// </summary>
            public virtual System.DateTime DATECREATED 
	        {
		        get { return base.GetDateTime("DATECREATED"); }
                set { base.SetDateTime("DATECREATED", value); }
	        }
			
            /// <summary>
            /// Likewise not touched by any code here. Each update sends the row's current value as
            /// it stands.
            /// </summary>
            public virtual System.DateTime DATEUPDATED 
	        {
		        get { return base.GetDateTime("DATEUPDATED"); }
                set { base.SetDateTime("DATEUPDATED", value); }
	        }
			
            /// <summary>
            /// Text view of the key. The getter yields an empty string for a null column and
            /// otherwise the base helper's text form, and the setter treats exactly string.Empty as
            /// a request for null. For example, s_PERSONNELID = "42" is parsed through
            /// SetintAsString and the result is stored via PERSONNELID, while s_PERSONNELID = ""
            /// marks the column null.
            /// </summary>
            public virtual System.String s_PERSONNELID 
	        {
		        get 
                {
                    return IsColumnNull("PERSONNELID") ? string.Empty : base.GetintAsString("PERSONNELID");
		        }
		        set 
                { 
                    // Comparing with string.Empty means a null argument is not treated as empty.
                    // It skips SetColumnNull and is handed to SetintAsString.
                    if( string.Empty == value ) 
                        SetColumnNull("PERSONNELID"); 
                    else 
                        this.PERSONNELID = base.SetintAsString("PERSONNELID", value); 
                }
	        }
			
            /// <summary>
            /// Round trip for text: a null column reads as "", and writing "" makes the column null
            /// again. An empty first name therefore cannot be stored through this property.
            /// </summary>
            public virtual System.String s_FIRSTNAME 
	        {
		        get 
                {
                    return IsColumnNull("FIRSTNAME") ? string.Empty : base.GetstringAsString("FIRSTNAME");
		        }
		        set 
                { 
                    // Only the exact empty string clears the column. A single space is not equal
                    // to string.Empty, so it goes through SetstringAsString.
                    if( string.Empty == value ) 
                        SetColumnNull("FIRSTNAME"); 
                    else 
                        this.FIRSTNAME = base.SetstringAsString("FIRSTNAME", value); 
                }
	        }
			
            /// <summary>
            /// Same null rule as s_FIRSTNAME: reading a null LASTNAME gives "", and writing "" sets
            /// the column null.
            /// </summary>
            public virtual System.String s_LASTNAME 
	        {
		        get 
                {
                    return IsColumnNull("LASTNAME") ? string.Empty : base.GetstringAsString("LASTNAME");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("LASTNAME"); 
                    else 
                        this.LASTNAME = base.SetstringAsString("LASTNAME", value); 
                }
	        }
			
            /// <summary>
            /// Keeps the value as text on both sides. The result of SetstringAsString is stored
            /// through PERSONNELNUMBER.
            /// </summary>
            public virtual System.String s_PERSONNELNUMBER 
	        {
		        get 
                {
                    return IsColumnNull("PERSONNELNUMBER") ? string.Empty : base.GetstringAsString("PERSONNELNUMBER");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("PERSONNELNUMBER"); 
                    else 
                        this.PERSONNELNUMBER = base.SetstringAsString("PERSONNELNUMBER", value); 
                }
	        }
			
            /// <summary>
            /// Date as text. The getter formats through GetDateTimeAsString, and the setter parses
            /// through SetDateTimeAsString before assigning HIREDATE, so the accepted and produced
            /// formats are those of the base helpers.
            /// </summary>
            public virtual System.String s_HIREDATE 
	        {
		        get 
                {
                    return IsColumnNull("HIREDATE") ? string.Empty : base.GetDateTimeAsString("HIREDATE");
		        }
		        set 
                { 
                    // Among the properties of this class, this branch is the only route to a null
                    // HIREDATE, because HIREDATE itself takes a non-nullable DateTime.
                    if( string.Empty == value ) 
                        SetColumnNull("HIREDATE"); 
                    else 
                        this.HIREDATE = base.SetDateTimeAsString("HIREDATE", value); 
                }
	        }
			
            /// <summary>
            /// A null EMPLOYMENTSTATUS reads as "". Writing "" stores null, not an empty status.
            /// </summary>
            public virtual System.String s_EMPLOYMENTSTATUS 
	        {
		        get 
                {
                    return IsColumnNull("EMPLOYMENTSTATUS") ? string.Empty : base.GetstringAsString("EMPLOYMENTSTATUS");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("EMPLOYMENTSTATUS"); 
                    else 
                        this.EMPLOYMENTSTATUS = base.SetstringAsString("EMPLOYMENTSTATUS", value); 
                }
	        }
			
            /// <summary>
            /// Short as text: "1" is parsed by SetshortAsString and stored as the Int16 value 1
            /// through ISDRIVER. Writing "" nulls the column, and a null column reads back as ""
            /// rather than as a number.
            /// </summary>
            public virtual System.String s_ISDRIVER 
	        {
		        get 
                {
                    return IsColumnNull("ISDRIVER") ? string.Empty : base.GetshortAsString("ISDRIVER");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("ISDRIVER"); 
                    else 
                        this.ISDRIVER = base.SetshortAsString("ISDRIVER", value); 
                }
	        }
			
            /// <summary>
            /// Same handling as s_ISDRIVER, through the short helpers, for ISTECHNICIAN.
            /// </summary>
            public virtual System.String s_ISTECHNICIAN 
	        {
		        get 
                {
                    return IsColumnNull("ISTECHNICIAN") ? string.Empty : base.GetshortAsString("ISTECHNICIAN");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("ISTECHNICIAN"); 
                    else 
                        this.ISTECHNICIAN = base.SetshortAsString("ISTECHNICIAN", value); 
                }
	        }
			
            /// <summary>
            /// Text column with the usual empty-to-null rule. Both null and an unset value read
            /// back as "".
            /// </summary>
            public virtual System.String s_DRIVERSLICENSENUMBER 
	        {
		        get 
                {
                    return IsColumnNull("DRIVERSLICENSENUMBER") ? string.Empty : base.GetstringAsString("DRIVERSLICENSENUMBER");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("DRIVERSLICENSENUMBER"); 
                    else 
                        this.DRIVERSLICENSENUMBER = base.SetstringAsString("DRIVERSLICENSENUMBER", value); 
                }
	        }
			
            /// <summary>
            /// Lets the caller tell an unset expiration, which reads as "", from a set one, which
            /// the DateTime property alone cannot do.
            /// </summary>
            public virtual System.String s_DRIVERSLICENSEEXPIRATION 
	        {
		        get 
                {
                    return IsColumnNull("DRIVERSLICENSEEXPIRATION") ? string.Empty : base.GetDateTimeAsString("DRIVERSLICENSEEXPIRATION");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("DRIVERSLICENSEEXPIRATION"); 
                    else 
                        this.DRIVERSLICENSEEXPIRATION = base.SetDateTimeAsString("DRIVERSLICENSEEXPIRATION", value); 
                }
	        }
			
            /// <summary>
            /// The empty string maps to null in both directions for the first address line.
            /// </summary>
            public virtual System.String s_STREETADDRESS1 
	        {
		        get 
                {
                    return IsColumnNull("STREETADDRESS1") ? string.Empty : base.GetstringAsString("STREETADDRESS1");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("STREETADDRESS1"); 
                    else 
                        this.STREETADDRESS1 = base.SetstringAsString("STREETADDRESS1", value); 
                }
	        }
			
            /// <summary>
            /// Same empty-to-null mapping for the second address line, so "" can never be stored in
            /// it through this property.
            /// </summary>
            public virtual System.String s_STREETADDRESS2 
	        {
		        get 
                {
                    return IsColumnNull("STREETADDRESS2") ? string.Empty : base.GetstringAsString("STREETADDRESS2");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("STREETADDRESS2"); 
                    else 
                        this.STREETADDRESS2 = base.SetstringAsString("STREETADDRESS2", value); 
                }
	        }
			
            /// <summary>
            /// A null CITY reads as ""; writing "" clears it.
            /// </summary>
            public virtual System.String s_CITY 
	        {
		        get 
                {
                    return IsColumnNull("CITY") ? string.Empty : base.GetstringAsString("CITY");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("CITY"); 
                    else 
                        this.CITY = base.SetstringAsString("CITY", value); 
                }
	        }
			
            /// <summary>
            /// Same rule as s_CITY, for STATEPROVINCE.
            /// </summary>
            public virtual System.String s_STATEPROVINCE 
	        {
		        get 
                {
                    return IsColumnNull("STATEPROVINCE") ? string.Empty : base.GetstringAsString("STATEPROVINCE");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("STATEPROVINCE"); 
                    else 
                        this.STATEPROVINCE = base.SetstringAsString("STATEPROVINCE", value); 
                }
	        }
			
            /// <summary>
            /// Text with the empty-to-null rule; "" clears POSTALCODE.
            /// </summary>
            public virtual System.String s_POSTALCODE 
	        {
		        get 
                {
                    return IsColumnNull("POSTALCODE") ? string.Empty : base.GetstringAsString("POSTALCODE");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("POSTALCODE"); 
                    else 
                        this.POSTALCODE = base.SetstringAsString("POSTALCODE", value); 
                }
	        }
			
            /// <summary>
            /// Text with the empty-to-null rule; "" clears OFFICEPHONE.
            /// </summary>
            public virtual System.String s_OFFICEPHONE 
	        {
		        get 
                {
                    return IsColumnNull("OFFICEPHONE") ? string.Empty : base.GetstringAsString("OFFICEPHONE");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("OFFICEPHONE"); 
                    else 
                        this.OFFICEPHONE = base.SetstringAsString("OFFICEPHONE", value); 
                }
	        }
			
            /// <summary>
            /// Text with the empty-to-null rule; "" clears MOBILEPHONE.
            /// </summary>
            public virtual System.String s_MOBILEPHONE 
	        {
		        get 
                {
                    return IsColumnNull("MOBILEPHONE") ? string.Empty : base.GetstringAsString("MOBILEPHONE");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("MOBILEPHONE"); 
                    else 
                        this.MOBILEPHONE = base.SetstringAsString("MOBILEPHONE", value); 
                }
	        }
			
            /// <summary>
            /// Long text with the same rule: any non-empty value is passed through
            /// SetstringAsString and stored.
            /// </summary>
            public virtual System.String s_EMERGENCYCONTACTINFORMATION 
	        {
		        get 
                {
                    return IsColumnNull("EMERGENCYCONTACTINFORMATION") ? string.Empty : base.GetstringAsString("EMERGENCYCONTACTINFORMATION");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("EMERGENCYCONTACTINFORMATION"); 
                    else 
                        this.EMERGENCYCONTACTINFORMATION = base.SetstringAsString("EMERGENCYCONTACTINFORMATION", value); 
                }
	        }
			
            /// <summary>
            /// "" clears DRIVERNOTES, and a null column reads back as "".
            /// </summary>
            public virtual System.String s_DRIVERNOTES 
	        {
		        get 
                {
                    return IsColumnNull("DRIVERNOTES") ? string.Empty : base.GetstringAsString("DRIVERNOTES");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("DRIVERNOTES"); 
                    else 
                        this.DRIVERNOTES = base.SetstringAsString("DRIVERNOTES", value); 
                }
	        }
			
            /// <summary>
            /// "" clears DRIVERCERTIFICATIONS, and a null column reads back as "".
            /// </summary>
            public virtual System.String s_DRIVERCERTIFICATIONS 
	        {
		        get 
                {
                    return IsColumnNull("DRIVERCERTIFICATIONS") ? string.Empty : base.GetstringAsString("DRIVERCERTIFICATIONS");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("DRIVERCERTIFICATIONS"); 
                    else 
                        this.DRIVERCERTIFICATIONS = base.SetstringAsString("DRIVERCERTIFICATIONS", value); 
                }
	        }
			
            /// <summary>
            /// "" clears TECHNOTES, and a null column reads back as "".
            /// </summary>
            public virtual System.String s_TECHNOTES 
	        {
		        get 
                {
                    return IsColumnNull("TECHNOTES") ? string.Empty : base.GetstringAsString("TECHNOTES");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("TECHNOTES"); 
                    else 
                        this.TECHNOTES = base.SetstringAsString("TECHNOTES", value); 
                }
	        }
			
            /// <summary>
            /// "" clears TECHCERTIFICATIONS, and a null column reads back as "".
            /// </summary>
            public virtual System.String s_TECHCERTIFICATIONS 
	        {
		        get 
                {
                    return IsColumnNull("TECHCERTIFICATIONS") ? string.Empty : base.GetstringAsString("TECHCERTIFICATIONS");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("TECHCERTIFICATIONS"); 
                    else 
                        this.TECHCERTIFICATIONS = base.SetstringAsString("TECHCERTIFICATIONS", value); 
                }
	        }
			
            /// <summary>
            /// Timestamp as text through the DateTime helpers. An empty string nulls the column
            /// before any save.
            /// </summary>
            public virtual System.String s_DATECREATED 
	        {
		        get 
                {
                    return IsColumnNull("DATECREATED") ? string.Empty : base.GetDateTimeAsString("DATECREATED");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("DATECREATED"); 
                    else 
                        this.DATECREATED = base.SetDateTimeAsString("DATECREATED", value); 
                }
	        }
			
            /// <summary>
            /// Same as s_DATECREATED, for DATEUPDATED. Parsing and formatting are left to the base
            /// helpers.
            /// </summary>
            public virtual System.String s_DATEUPDATED 
	        {
		        get 
                {
                    return IsColumnNull("DATEUPDATED") ? string.Empty : base.GetDateTimeAsString("DATEUPDATED");
		        }
		        set 
                { 
                    if( string.Empty == value ) 
                        SetColumnNull("DATEUPDATED"); 
                    else 
                        this.DATEUPDATED = base.SetDateTimeAsString("DATEUPDATED", value); 
                }
	        }
			

		#endregion
		
		#region String Properties

			/// <summary>
			/// Constants that name the s_ properties, each being the column name with an s_ prefix;
			/// for example, StringPropertyNames.CITY is "s_CITY". The member names match
			/// ColumnNames, so a column's text property is found by using the same member name
			/// here.
			/// </summary>
			public class StringPropertyNames
			{
                
            	        
            /// <summary>
            /// Must stay equal to the name of the s_PERSONNELID property, or lookups by this string
            /// will not find it.
            /// </summary>
            public const string PERSONNELID = "s_PERSONNELID";
        	        
            public const string FIRSTNAME = "s_FIRSTNAME";
        	        
            public const string LASTNAME = "s_LASTNAME";
        	        
            public const string PERSONNELNUMBER = "s_PERSONNELNUMBER";
        	        
            public const string HIREDATE = "s_HIREDATE";
        	        
            public const string EMPLOYMENTSTATUS = "s_EMPLOYMENTSTATUS";
        	        
            public const string ISDRIVER = "s_ISDRIVER";
        	        
            public const string ISTECHNICIAN = "s_ISTECHNICIAN";
        	        
            public const string DRIVERSLICENSENUMBER = "s_DRIVERSLICENSENUMBER";
        	        
            public const string DRIVERSLICENSEEXPIRATION = "s_DRIVERSLICENSEEXPIRATION";
        	        
            public const string STREETADDRESS1 = "s_STREETADDRESS1";
        	        
            public const string STREETADDRESS2 = "s_STREETADDRESS2";
        	        
            public const string CITY = "s_CITY";
        	        
            public const string STATEPROVINCE = "s_STATEPROVINCE";
        	        
            public const string POSTALCODE = "s_POSTALCODE";
        	        
            public const string OFFICEPHONE = "s_OFFICEPHONE";
        	        
            public const string MOBILEPHONE = "s_MOBILEPHONE";
        	        
            /// <summary>
            /// Same pattern for the long text column: the value is the s_ property name, not the
            /// column name.
            /// </summary>
            public const string EMERGENCYCONTACTINFORMATION = "s_EMERGENCYCONTACTINFORMATION";
        	        
            public const string DRIVERNOTES = "s_DRIVERNOTES";
        	        
            public const string DRIVERCERTIFICATIONS = "s_DRIVERCERTIFICATIONS";
        	        
            public const string TECHNOTES = "s_TECHNOTES";
        	        
            public const string TECHCERTIFICATIONS = "s_TECHCERTIFICATIONS";
        	        
            public const string DATECREATED = "s_DATECREATED";
        	        
            public const string DATEUPDATED = "s_DATEUPDATED";
        	        
			}
		#endregion
		
		#region Where Clause
        /// <summary>
        /// Collects filter conditions for one entity, and every parameter it hands out is added to
        /// the entity's Query as it is created. The column properties of this class cache one
        /// parameter per column, while TearOff adds a new one on every access, so a column can
        /// carry more than one condition.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Keeps the entity so the tear-off properties can reach its Query. The constructor
            /// itself registers nothing.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
			
            /// <summary>
            /// Created once per clause on first use and then reused, so every tear-off access on a
            /// clause goes through the same object and entity.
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
            /// Uncached factory: each property read builds a WhereParameter from the column name
            /// and a fresh factory parameter, registers it with the query and returns it. Reading
            /// the same property twice adds two parameters; for example, two reads of HIREDATE give
            /// two separate conditions on that column.
            /// </summary>
            public class TearOffWhereParameter
            {
                /// <summary>
                /// Holds the owning clause. Reaching _clause._entity works from here because a
                /// nested type may use the private fields of its enclosing type.
                /// </summary>
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }
				
	
				
				        
            /// <summary>
            /// Reading this property has a side effect: the new parameter is registered before it
            /// is returned, even if the caller never sets a value on it.
            /// </summary>
            public WhereParameter PERSONNELID 
            {
                get
                {
                    // The name string is the same text as ColumnNames.PERSONNELID, and the factory
                    // parameter gives the condition an Integer type.
                    WhereParameter where = new WhereParameter("PERSONNELID", Parameters.PERSONNELID);
                    // Registration happens on every read, so this getter is not idempotent.
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            /// <summary>
            /// Each access adds another FIRSTNAME condition. Keep the returned object in a variable
            /// if it must be configured in several steps.
            /// </summary>
            public WhereParameter FIRSTNAME 
            {
                get
                {
                    WhereParameter where = new WhereParameter("FIRSTNAME", Parameters.FIRSTNAME);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter LASTNAME 
            {
                get
                {
                    WhereParameter where = new WhereParameter("LASTNAME", Parameters.LASTNAME);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter PERSONNELNUMBER 
            {
                get
                {
                    WhereParameter where = new WhereParameter("PERSONNELNUMBER", Parameters.PERSONNELNUMBER);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            /// <summary>
            /// The condition carries a Date-typed parameter from the factory.
            /// </summary>
            public WhereParameter HIREDATE 
            {
                get
                {
                    WhereParameter where = new WhereParameter("HIREDATE", Parameters.HIREDATE);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter EMPLOYMENTSTATUS 
            {
                get
                {
                    WhereParameter where = new WhereParameter("EMPLOYMENTSTATUS", Parameters.EMPLOYMENTSTATUS);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            /// <summary>
            /// The condition carries a SmallInt parameter, matching the Int16 ISDRIVER property.
            /// </summary>
            public WhereParameter ISDRIVER 
            {
                get
                {
                    WhereParameter where = new WhereParameter("ISDRIVER", Parameters.ISDRIVER);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter ISTECHNICIAN 
            {
                get
                {
                    WhereParameter where = new WhereParameter("ISTECHNICIAN", Parameters.ISTECHNICIAN);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter DRIVERSLICENSENUMBER 
            {
                get
                {
                    WhereParameter where = new WhereParameter("DRIVERSLICENSENUMBER", Parameters.DRIVERSLICENSENUMBER);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter DRIVERSLICENSEEXPIRATION 
            {
                get
                {
                    WhereParameter where = new WhereParameter("DRIVERSLICENSEEXPIRATION", Parameters.DRIVERSLICENSEEXPIRATION);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter STREETADDRESS1 
            {
                get
                {
                    WhereParameter where = new WhereParameter("STREETADDRESS1", Parameters.STREETADDRESS1);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter STREETADDRESS2 
            {
                get
                {
                    WhereParameter where = new WhereParameter("STREETADDRESS2", Parameters.STREETADDRESS2);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter CITY 
            {
                get
                {
                    WhereParameter where = new WhereParameter("CITY", Parameters.CITY);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter STATEPROVINCE 
            {
                get
                {
                    WhereParameter where = new WhereParameter("STATEPROVINCE", Parameters.STATEPROVINCE);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter POSTALCODE 
            {
                get
                {
                    WhereParameter where = new WhereParameter("POSTALCODE", Parameters.POSTALCODE);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter OFFICEPHONE 
            {
                get
                {
                    WhereParameter where = new WhereParameter("OFFICEPHONE", Parameters.OFFICEPHONE);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter MOBILEPHONE 
            {
                get
                {
                    WhereParameter where = new WhereParameter("MOBILEPHONE", Parameters.MOBILEPHONE);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter EMERGENCYCONTACTINFORMATION 
            {
                get
                {
                    WhereParameter where = new WhereParameter("EMERGENCYCONTACTINFORMATION", Parameters.EMERGENCYCONTACTINFORMATION);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter DRIVERNOTES 
            {
                get
                {
                    WhereParameter where = new WhereParameter("DRIVERNOTES", Parameters.DRIVERNOTES);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter DRIVERCERTIFICATIONS 
            {
                get
                {
                    WhereParameter where = new WhereParameter("DRIVERCERTIFICATIONS", Parameters.DRIVERCERTIFICATIONS);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter TECHNOTES 
            {
                get
                {
                    WhereParameter where = new WhereParameter("TECHNOTES", Parameters.TECHNOTES);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter TECHCERTIFICATIONS 
            {
                get
                {
                    WhereParameter where = new WhereParameter("TECHCERTIFICATIONS", Parameters.TECHCERTIFICATIONS);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            /// <summary>
            /// The condition carries a TimeStamp parameter, unlike the Date-typed HIREDATE
            /// condition.
            /// </summary>
            public WhereParameter DATECREATED 
            {
                get
                {
                    WhereParameter where = new WhereParameter("DATECREATED", Parameters.DATECREATED);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
				        
            public WhereParameter DATEUPDATED 
            {
                get
                {
                    WhereParameter where = new WhereParameter("DATEUPDATED", Parameters.DATEUPDATED);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
							
				/// <summary>
				/// Back-reference to the clause that created this tear-off, set once in the
				/// constructor.
				/// </summary>
				private WhereClause _clause;			
			}
            #endregion
			
			#region WhereParameter Properties
			
				        
            /// <summary>
            /// Cached form: the first access creates and registers the PERSONNELID parameter
            /// through TearOff and stores it. Later accesses return that same object without adding
            /// another, so setting values on Where.PERSONNELID in several statements edits one
            /// condition.
            /// </summary>
            public WhereParameter PERSONNELID 
            {
                get
                {
                    // A null field means no cached condition for this column has been registered
                    // since construction or since the last WhereClauseReset.
                    if(_PERSONNELID_W == null)
                    {
                        _PERSONNELID_W = TearOff.PERSONNELID;
                    }

                    return _PERSONNELID_W;
                }
            }
			
				        
            /// <summary>
            /// Same first-use pattern for FIRSTNAME; the cache field is _FIRSTNAME_W.
            /// </summary>
            public WhereParameter FIRSTNAME 
            {
                get
                {
                    if(_FIRSTNAME_W == null)
                    {
                        _FIRSTNAME_W = TearOff.FIRSTNAME;
                    }

                    return _FIRSTNAME_W;
                }
            }
			
				        
            public WhereParameter LASTNAME 
            {
                get
                {
                    if(_LASTNAME_W == null)
                    {
                        _LASTNAME_W = TearOff.LASTNAME;
                    }

                    return _LASTNAME_W;
                }
            }
			
				        
            public WhereParameter PERSONNELNUMBER 
            {
                get
                {
                    if(_PERSONNELNUMBER_W == null)
                    {
                        _PERSONNELNUMBER_W = TearOff.PERSONNELNUMBER;
                    }

                    return _PERSONNELNUMBER_W;
                }
            }
			
				        
            /// <summary>
            /// First read registers a Date-typed HIREDATE condition. Use TearOff.HIREDATE for a
            /// second, independent one.
            /// </summary>
            public WhereParameter HIREDATE 
            {
                get
                {
                    if(_HIREDATE_W == null)
                    {
                        _HIREDATE_W = TearOff.HIREDATE;
                    }

                    return _HIREDATE_W;
                }
            }
			
				        
            public WhereParameter EMPLOYMENTSTATUS 
            {
                get
                {
                    if(_EMPLOYMENTSTATUS_W == null)
                    {
                        _EMPLOYMENTSTATUS_W = TearOff.EMPLOYMENTSTATUS;
                    }

                    return _EMPLOYMENTSTATUS_W;
                }
            }
			
				        
            /// <summary>
            /// Cached ISDRIVER condition, registered on first read only.
            /// </summary>
            public WhereParameter ISDRIVER 
            {
                get
                {
                    if(_ISDRIVER_W == null)
                    {
                        _ISDRIVER_W = TearOff.ISDRIVER;
                    }

                    return _ISDRIVER_W;
                }
            }
			
				        
            public WhereParameter ISTECHNICIAN 
            {
                get
                {
                    if(_ISTECHNICIAN_W == null)
                    {
                        _ISTECHNICIAN_W = TearOff.ISTECHNICIAN;
                    }

                    return _ISTECHNICIAN_W;
                }
            }
			
				        
            public WhereParameter DRIVERSLICENSENUMBER 
            {
                get
                {
                    if(_DRIVERSLICENSENUMBER_W == null)
                    {
                        _DRIVERSLICENSENUMBER_W = TearOff.DRIVERSLICENSENUMBER;
                    }

                    return _DRIVERSLICENSENUMBER_W;
                }
            }
			
				        
            public WhereParameter DRIVERSLICENSEEXPIRATION 
            {
                get
                {
                    if(_DRIVERSLICENSEEXPIRATION_W == null)
                    {
                        _DRIVERSLICENSEEXPIRATION_W = TearOff.DRIVERSLICENSEEXPIRATION;
                    }

                    return _DRIVERSLICENSEEXPIRATION_W;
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
			
				        
            /// <summary>
            /// Cached CITY condition. Repeated reads of Where.CITY return the same object.
            /// </summary>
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
			
				        
            public WhereParameter OFFICEPHONE 
            {
                get
                {
                    if(_OFFICEPHONE_W == null)
                    {
                        _OFFICEPHONE_W = TearOff.OFFICEPHONE;
                    }

                    return _OFFICEPHONE_W;
                }
            }
			
				        
            public WhereParameter MOBILEPHONE 
            {
                get
                {
                    if(_MOBILEPHONE_W == null)
                    {
                        _MOBILEPHONE_W = TearOff.MOBILEPHONE;
                    }

                    return _MOBILEPHONE_W;
                }
            }
			
				        
            public WhereParameter EMERGENCYCONTACTINFORMATION 
            {
                get
                {
                    if(_EMERGENCYCONTACTINFORMATION_W == null)
                    {
                        _EMERGENCYCONTACTINFORMATION_W = TearOff.EMERGENCYCONTACTINFORMATION;
                    }

                    return _EMERGENCYCONTACTINFORMATION_W;
                }
            }
			
				        
            public WhereParameter DRIVERNOTES 
            {
                get
                {
                    if(_DRIVERNOTES_W == null)
                    {
                        _DRIVERNOTES_W = TearOff.DRIVERNOTES;
                    }

                    return _DRIVERNOTES_W;
                }
            }
			
				        
            public WhereParameter DRIVERCERTIFICATIONS 
            {
                get
                {
                    if(_DRIVERCERTIFICATIONS_W == null)
                    {
                        _DRIVERCERTIFICATIONS_W = TearOff.DRIVERCERTIFICATIONS;
                    }

                    return _DRIVERCERTIFICATIONS_W;
                }
            }
			
				        
            public WhereParameter TECHNOTES 
            {
                get
                {
                    if(_TECHNOTES_W == null)
                    {
                        _TECHNOTES_W = TearOff.TECHNOTES;
                    }

                    return _TECHNOTES_W;
                }
            }
			
				        
            public WhereParameter TECHCERTIFICATIONS 
            {
                get
                {
                    if(_TECHCERTIFICATIONS_W == null)
                    {
                        _TECHCERTIFICATIONS_W = TearOff.TECHCERTIFICATIONS;
                    }

                    return _TECHCERTIFICATIONS_W;
                }
            }
			
				        
            public WhereParameter DATECREATED 
            {
                get
                {
                    if(_DATECREATED_W == null)
                    {
                        _DATECREATED_W = TearOff.DATECREATED;
                    }

                    return _DATECREATED_W;
                }
            }
			
				        
            /// <summary>
            /// Last cached column condition. Like the others, it stays cached until
            /// WhereClauseReset or FlushData.
            /// </summary>
            public WhereParameter DATEUPDATED 
            {
                get
                {
                    if(_DATEUPDATED_W == null)
                    {
                        _DATEUPDATED_W = TearOff.DATEUPDATED;
                    }

                    return _DATEUPDATED_W;
                }
            }

			/// <summary>
			/// One cache field per column, each null until the matching property is first read.
			/// WhereClauseReset returns them all to null.
			/// </summary>
			private WhereParameter _PERSONNELID_W = null;
			private WhereParameter _FIRSTNAME_W = null;
			private WhereParameter _LASTNAME_W = null;
			private WhereParameter _PERSONNELNUMBER_W = null;
			private WhereParameter _HIREDATE_W = null;
			private WhereParameter _EMPLOYMENTSTATUS_W = null;
			private WhereParameter _ISDRIVER_W = null;
			private WhereParameter _ISTECHNICIAN_W = null;
			private WhereParameter _DRIVERSLICENSENUMBER_W = null;
			private WhereParameter _DRIVERSLICENSEEXPIRATION_W = null;
			private WhereParameter _STREETADDRESS1_W = null;
			private WhereParameter _STREETADDRESS2_W = null;
			private WhereParameter _CITY_W = null;
			private WhereParameter _STATEPROVINCE_W = null;
			private WhereParameter _POSTALCODE_W = null;
			private WhereParameter _OFFICEPHONE_W = null;
			private WhereParameter _MOBILEPHONE_W = null;
			private WhereParameter _EMERGENCYCONTACTINFORMATION_W = null;
			private WhereParameter _DRIVERNOTES_W = null;
			private WhereParameter _DRIVERCERTIFICATIONS_W = null;
			private WhereParameter _TECHNOTES_W = null;
			private WhereParameter _TECHCERTIFICATIONS_W = null;
			private WhereParameter _DATECREATED_W = null;
			private WhereParameter _DATEUPDATED_W = null;
					
			/// <summary>
			/// Clears every cached where parameter and then flushes the entity's where parameters,
			/// so the cache and the query are reset together. Afterwards the next Where.CITY
			/// creates and registers a new parameter instead of returning one made before the
			/// flush.
			/// </summary>
			public void WhereClauseReset()
			{
			
				
						// Nulling all 24 fields is what sends the next property access back
						// through TearOff to register afresh.
						_PERSONNELID_W = null;
				
						_FIRSTNAME_W = null;
				
						_LASTNAME_W = null;
				
						_PERSONNELNUMBER_W = null;
				
						_HIREDATE_W = null;
				
						_EMPLOYMENTSTATUS_W = null;
				
						_ISDRIVER_W = null;
				
						_ISTECHNICIAN_W = null;
				
						_DRIVERSLICENSENUMBER_W = null;
				
						_DRIVERSLICENSEEXPIRATION_W = null;
				
						_STREETADDRESS1_W = null;
				
						_STREETADDRESS2_W = null;
				
						_CITY_W = null;
				
						_STATEPROVINCE_W = null;
				
						_POSTALCODE_W = null;
				
						_OFFICEPHONE_W = null;
				
						_MOBILEPHONE_W = null;
				
						_EMERGENCYCONTACTINFORMATION_W = null;
				
						_DRIVERNOTES_W = null;
				
						_DRIVERCERTIFICATIONS_W = null;
				
						_TECHNOTES_W = null;
				
						_TECHCERTIFICATIONS_W = null;
				
						_DATECREATED_W = null;
				
						_DATEUPDATED_W = null;
				
				        // Empties the query's where list. The tear-off object is kept because it
				        // holds no per-column state.
				        this._entity.Query.FlushWhereParameters();
			}
	
			/// <summary>
			/// The entity given to the constructor; its Query receives every registered where
			/// parameter.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created lazily by TearOff and kept for the life of the clause.
			/// </summary>
			private TearOffWhereParameter _tearOff;
            #endregion
        }
		#endregion

		/// <summary>
		/// Entry point for filtering. It creates the clause on first access and then returns the
		/// same one, so conditions set through several Where reads build up on one clause until
		/// FlushData sets the field back to null.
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
		/// Shared by Where and FlushData. Null means the next Where access constructs a new clause.
		/// </summary>
		private WhereClause _whereClause = null;

		#region Aggregate Clause
        /// <summary>
        /// Counterpart of WhereClause for aggregates. Tear-offs register new AggregateParameter
        /// objects on the entity's Query through AddAggregateParameter, and the column properties
        /// cache one per column until AggregateClauseReset.
        /// </summary>
        public class AggregateClause
        {
            /// <summary>
            /// Stores only the entity; nothing is registered until a parameter property is read.
            /// </summary>
            public AggregateClause(BusinessEntity entity)
            {
                this._entity = entity;
            }

            /// <summary>
            /// A single tear-off per clause, created on first access.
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
            /// Uncached aggregate factory: every property read builds an AggregateParameter from
            /// the column name and a new factory parameter and adds it to the query. Reading a
            /// property twice therefore adds two aggregates on that column.
            /// </summary>
            public class TearOffAggregateParameter
            {
                /// <summary>
                /// Keeps the owning clause so the properties can reach its private entity field.
                /// </summary>
                public TearOffAggregateParameter(AggregateClause clause)
                {
                    this._clause = clause;
                }
				
	
				
				        
            /// <summary>
            /// Side effect on read: the aggregate is registered before it is returned.
            /// </summary>
            public AggregateParameter PERSONNELID 
            {
                get
                {
                    // Uses the same factory parameter as the where and save paths, so an aggregate
                    // on PERSONNELID carries an Integer-typed parameter.
                    AggregateParameter aggregate = new AggregateParameter("PERSONNELID", Parameters.PERSONNELID);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter FIRSTNAME 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("FIRSTNAME", Parameters.FIRSTNAME);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter LASTNAME 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("LASTNAME", Parameters.LASTNAME);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter PERSONNELNUMBER 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("PERSONNELNUMBER", Parameters.PERSONNELNUMBER);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter HIREDATE 
            {
                get
                {
                    // The aggregate carries a Date-typed parameter from the factory.
                    AggregateParameter aggregate = new AggregateParameter("HIREDATE", Parameters.HIREDATE);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter EMPLOYMENTSTATUS 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("EMPLOYMENTSTATUS", Parameters.EMPLOYMENTSTATUS);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter ISDRIVER 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("ISDRIVER", Parameters.ISDRIVER);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter ISTECHNICIAN 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("ISTECHNICIAN", Parameters.ISTECHNICIAN);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter DRIVERSLICENSENUMBER 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("DRIVERSLICENSENUMBER", Parameters.DRIVERSLICENSENUMBER);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter DRIVERSLICENSEEXPIRATION 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("DRIVERSLICENSEEXPIRATION", Parameters.DRIVERSLICENSEEXPIRATION);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter STREETADDRESS1 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("STREETADDRESS1", Parameters.STREETADDRESS1);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter STREETADDRESS2 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("STREETADDRESS2", Parameters.STREETADDRESS2);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter CITY 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("CITY", Parameters.CITY);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter STATEPROVINCE 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("STATEPROVINCE", Parameters.STATEPROVINCE);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter POSTALCODE 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("POSTALCODE", Parameters.POSTALCODE);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter OFFICEPHONE 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("OFFICEPHONE", Parameters.OFFICEPHONE);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter MOBILEPHONE 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("MOBILEPHONE", Parameters.MOBILEPHONE);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter EMERGENCYCONTACTINFORMATION 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("EMERGENCYCONTACTINFORMATION", Parameters.EMERGENCYCONTACTINFORMATION);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter DRIVERNOTES 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("DRIVERNOTES", Parameters.DRIVERNOTES);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter DRIVERCERTIFICATIONS 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("DRIVERCERTIFICATIONS", Parameters.DRIVERCERTIFICATIONS);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter TECHNOTES 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("TECHNOTES", Parameters.TECHNOTES);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter TECHCERTIFICATIONS 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("TECHCERTIFICATIONS", Parameters.TECHCERTIFICATIONS);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter DATECREATED 
            {
                get
                {
                    AggregateParameter aggregate = new AggregateParameter("DATECREATED", Parameters.DATECREATED);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
				        
            public AggregateParameter DATEUPDATED 
            {
                get
                {
                    // The aggregate carries a TimeStamp parameter.
                    AggregateParameter aggregate = new AggregateParameter("DATEUPDATED", Parameters.DATEUPDATED);
                    this._clause._entity.Query.AddAggregateParameter(aggregate);
                    return aggregate;
                }
            }
			
							
				/// <summary>
				/// The owning clause, used to reach the entity's Query.
				/// </summary>
				private AggregateClause _clause;
			}
            #endregion
			
			#region AggregateParameter Properties
			
				        
            /// <summary>
            /// First read creates and registers the PERSONNELID aggregate through TearOff; later
            /// reads return the cached one. The cache field keeps the _W suffix used in WhereClause
            /// but holds an AggregateParameter.
            /// </summary>
            public AggregateParameter PERSONNELID 
            {
                get
                {
                    // Null until first read, and null again after AggregateClauseReset.
                    if(_PERSONNELID_W == null)
                    {
                        _PERSONNELID_W = TearOff.PERSONNELID;
                    }

                    return _PERSONNELID_W;
                }
            }
			
				        
            /// <summary>
            /// Same first-use caching for FIRSTNAME. A second aggregate on this column needs
            /// TearOff.FIRSTNAME.
            /// </summary>
            public AggregateParameter FIRSTNAME 
            {
                get
                {
                    if(_FIRSTNAME_W == null)
                    {
                        _FIRSTNAME_W = TearOff.FIRSTNAME;
                    }

                    return _FIRSTNAME_W;
                }
            }
			
				        
            public AggregateParameter LASTNAME 
            {
                get
                {
                    if(_LASTNAME_W == null)
                    {
                        _LASTNAME_W = TearOff.LASTNAME;
                    }

                    return _LASTNAME_W;
                }
            }
			
				        
            public AggregateParameter PERSONNELNUMBER 
            {
                get
                {
                    if(_PERSONNELNUMBER_W == null)
                    {
                        _PERSONNELNUMBER_W = TearOff.PERSONNELNUMBER;
                    }

                    return _PERSONNELNUMBER_W;
                }
            }
			
				        
            public AggregateParameter HIREDATE 
            {
                get
                {
                    if(_HIREDATE_W == null)
                    {
                        _HIREDATE_W = TearOff.HIREDATE;
                    }

                    return _HIREDATE_W;
                }
            }
			
				        
            public AggregateParameter EMPLOYMENTSTATUS 
            {
                get
                {
                    if(_EMPLOYMENTSTATUS_W == null)
                    {
                        _EMPLOYMENTSTATUS_W = TearOff.EMPLOYMENTSTATUS;
                    }

                    return _EMPLOYMENTSTATUS_W;
                }
            }
			
				        
            public AggregateParameter ISDRIVER 
            {
                get
                {
                    if(_ISDRIVER_W == null)
                    {
                        _ISDRIVER_W = TearOff.ISDRIVER;
                    }

                    return _ISDRIVER_W;
                }
            }
			
				        
            public AggregateParameter ISTECHNICIAN 
            {
                get
                {
                    if(_ISTECHNICIAN_W == null)
                    {
                        _ISTECHNICIAN_W = TearOff.ISTECHNICIAN;
                    }

                    return _ISTECHNICIAN_W;
                }
            }
			
				        
            public AggregateParameter DRIVERSLICENSENUMBER 
            {
                get
                {
                    if(_DRIVERSLICENSENUMBER_W == null)
                    {
                        _DRIVERSLICENSENUMBER_W = TearOff.DRIVERSLICENSENUMBER;
                    }

                    return _DRIVERSLICENSENUMBER_W;
                }
            }
			
				        
            public AggregateParameter DRIVERSLICENSEEXPIRATION 
            {
                get
                {
                    if(_DRIVERSLICENSEEXPIRATION_W == null)
                    {
                        _DRIVERSLICENSEEXPIRATION_W = TearOff.DRIVERSLICENSEEXPIRATION;
                    }

                    return _DRIVERSLICENSEEXPIRATION_W;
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
			
				        
            /// <summary>
            /// Cached CITY aggregate; repeated reads do not add more aggregates.
            /// </summary>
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
			
				        
            public AggregateParameter OFFICEPHONE 
            {
                get
                {
                    if(_OFFICEPHONE_W == null)
                    {
                        _OFFICEPHONE_W = TearOff.OFFICEPHONE;
                    }

                    return _OFFICEPHONE_W;
                }
            }
			
				        
            public AggregateParameter MOBILEPHONE 
            {
                get
                {
                    if(_MOBILEPHONE_W == null)
                    {
                        _MOBILEPHONE_W = TearOff.MOBILEPHONE;
                    }

                    return _MOBILEPHONE_W;
                }
            }
			
				        
            public AggregateParameter EMERGENCYCONTACTINFORMATION 
            {
                get
                {
                    if(_EMERGENCYCONTACTINFORMATION_W == null)
                    {
                        _EMERGENCYCONTACTINFORMATION_W = TearOff.EMERGENCYCONTACTINFORMATION;
                    }

                    return _EMERGENCYCONTACTINFORMATION_W;
                }
            }
			
				        
            public AggregateParameter DRIVERNOTES 
            {
                get
                {
                    if(_DRIVERNOTES_W == null)
                    {
                        _DRIVERNOTES_W = TearOff.DRIVERNOTES;
                    }

                    return _DRIVERNOTES_W;
                }
            }
			
				        
            public AggregateParameter DRIVERCERTIFICATIONS 
            {
                get
                {
                    if(_DRIVERCERTIFICATIONS_W == null)
                    {
                        _DRIVERCERTIFICATIONS_W = TearOff.DRIVERCERTIFICATIONS;
                    }

                    return _DRIVERCERTIFICATIONS_W;
                }
            }
			
				        
            public AggregateParameter TECHNOTES 
            {
                get
                {
                    if(_TECHNOTES_W == null)
                    {
                        _TECHNOTES_W = TearOff.TECHNOTES;
                    }

                    return _TECHNOTES_W;
                }
            }
			
				        
            public AggregateParameter TECHCERTIFICATIONS 
            {
                get
                {
                    if(_TECHCERTIFICATIONS_W == null)
                    {
                        _TECHCERTIFICATIONS_W = TearOff.TECHCERTIFICATIONS;
                    }

                    return _TECHCERTIFICATIONS_W;
                }
            }
			
				        
            public AggregateParameter DATECREATED 
            {
                get
                {
                    if(_DATECREATED_W == null)
                    {
                        _DATECREATED_W = TearOff.DATECREATED;
                    }

                    return _DATECREATED_W;
                }
            }
			
				        
            public AggregateParameter DATEUPDATED 
            {
                get
                {
                    if(_DATEUPDATED_W == null)
                    {
                        _DATEUPDATED_W = TearOff.DATEUPDATED;
                    }

                    return _DATEUPDATED_W;
                }
            }

			/// <summary>
			/// Per-column aggregate caches, separate from the where caches even though the names
			/// match, since each clause class declares its own fields.
			/// </summary>
			private AggregateParameter _PERSONNELID_W = null;
			private AggregateParameter _FIRSTNAME_W = null;
			private AggregateParameter _LASTNAME_W = null;
			private AggregateParameter _PERSONNELNUMBER_W = null;
			private AggregateParameter _HIREDATE_W = null;
			private AggregateParameter _EMPLOYMENTSTATUS_W = null;
			private AggregateParameter _ISDRIVER_W = null;
			private AggregateParameter _ISTECHNICIAN_W = null;
			private AggregateParameter _DRIVERSLICENSENUMBER_W = null;
			private AggregateParameter _DRIVERSLICENSEEXPIRATION_W = null;
			private AggregateParameter _STREETADDRESS1_W = null;
			private AggregateParameter _STREETADDRESS2_W = null;
			private AggregateParameter _CITY_W = null;
			private AggregateParameter _STATEPROVINCE_W = null;
			private AggregateParameter _POSTALCODE_W = null;
			private AggregateParameter _OFFICEPHONE_W = null;
			private AggregateParameter _MOBILEPHONE_W = null;
			private AggregateParameter _EMERGENCYCONTACTINFORMATION_W = null;
			private AggregateParameter _DRIVERNOTES_W = null;
			private AggregateParameter _DRIVERCERTIFICATIONS_W = null;
			private AggregateParameter _TECHNOTES_W = null;
			private AggregateParameter _TECHCERTIFICATIONS_W = null;
			private AggregateParameter _DATECREATED_W = null;
			private AggregateParameter _DATEUPDATED_W = null;
				
			/// <summary>
			/// Clears all cached aggregate parameters and flushes the query's aggregate list, so
			/// later reads create and register fresh ones.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				
						// All 24 fields are nulled so that no cached parameter outlives the flush
						// below.
						_PERSONNELID_W = null;
				
						_FIRSTNAME_W = null;
				
						_LASTNAME_W = null;
				
						_PERSONNELNUMBER_W = null;
				
						_HIREDATE_W = null;
				
						_EMPLOYMENTSTATUS_W = null;
				
						_ISDRIVER_W = null;
				
						_ISTECHNICIAN_W = null;
				
						_DRIVERSLICENSENUMBER_W = null;
				
						_DRIVERSLICENSEEXPIRATION_W = null;
				
						_STREETADDRESS1_W = null;
				
						_STREETADDRESS2_W = null;
				
						_CITY_W = null;
				
						_STATEPROVINCE_W = null;
				
						_POSTALCODE_W = null;
				
						_OFFICEPHONE_W = null;
				
						_MOBILEPHONE_W = null;
				
						_EMERGENCYCONTACTINFORMATION_W = null;
				
						_DRIVERNOTES_W = null;
				
						_DRIVERCERTIFICATIONS_W = null;
				
						_TECHNOTES_W = null;
				
						_TECHCERTIFICATIONS_W = null;
				
						_DATECREATED_W = null;
				
						_DATEUPDATED_W = null;
				

				// This method does not call FlushWhereParameters, so where conditions are handled
				// separately by WhereClauseReset.
				_entity.Query.FlushAggregateParameters();
			}

			/// <summary>
			/// The entity whose Query receives the aggregates.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created lazily by TearOff and reused by every aggregate property of this clause.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
	   #endregion
        }
	#endregion

		/// <summary>
		/// Lazily creates one aggregate clause per entity and returns it on every later read until
		/// FlushData clears the field.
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
		/// Null until the first Aggregate read, and null again after FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;

		#region Query

		/// <summary>
		/// Builds the insert command: a procedure call whose positional ? markers are filled from
		/// the parameters in the order CreateParameters adds them. That order must match the
		/// argument list of PI_PERSONNEL.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{			
			FbCommand cmd = new FbCommand();
			// The same command type and statement form are used by all three save commands.
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_PERSONNEL (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			// All column parameters are added first, because the lookup below needs the key
			// parameter to be in the collection already.
			this.CreateParameters(cmd);
            FbParameter p;
			// A new factory parameter is built only to read its name, "@PERSONNELID", which then
			// finds the parameter already added to cmd.
			p = cmd.Parameters[_PERSONNEL.Parameters.PERSONNELID.ParameterName];
			// InputOutput allows a value for PERSONNELID to come back through this parameter after
			// the insert, instead of only being sent.
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}

		/// <summary>
		/// Update uses the same parameters and order as insert but leaves PERSONNELID input-only,
		/// so the key held in the row is sent as is to PU_PERSONNEL.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
            FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_PERSONNEL (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			this.CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Delete sends only the key: one marker and one parameter bound to PERSONNELID.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
            FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_PERSONNEL (?)";
	
			FbParameter p;
			// Added directly from the factory rather than through CreateParameters, since the
			// delete statement has a single marker.
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.PERSONNELID);
			p.SourceColumn = "PERSONNELID";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
 		
		/// <summary>
		/// Adds one parameter per column in a fixed order and binds each to its column through
		/// SourceColumn with the Current row version, so when the command runs against a row each
		/// argument takes that row's current value. The order here is the positional order of the ?
		/// markers in the insert and update statements; moving a block changes which column feeds
		/// which argument.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{

			FbParameter p;
			
			// PERSONNELID comes first, so it fills the first marker of both procedures.
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.PERSONNELID);
			p.SourceColumn = "PERSONNELID";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.FIRSTNAME);
			p.SourceColumn = "FIRSTNAME";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.LASTNAME);
			p.SourceColumn = "LASTNAME";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.PERSONNELNUMBER);
			p.SourceColumn = "PERSONNELNUMBER";
			p.SourceVersion = DataRowVersion.Current;
			
			// HIREDATE fills the fifth marker.
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.HIREDATE);
			p.SourceColumn = "HIREDATE";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.EMPLOYMENTSTATUS);
			p.SourceColumn = "EMPLOYMENTSTATUS";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.ISDRIVER);
			p.SourceColumn = "ISDRIVER";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.ISTECHNICIAN);
			p.SourceColumn = "ISTECHNICIAN";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.DRIVERSLICENSENUMBER);
			p.SourceColumn = "DRIVERSLICENSENUMBER";
			p.SourceVersion = DataRowVersion.Current;
			
			// DRIVERSLICENSEEXPIRATION fills the tenth marker.
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.DRIVERSLICENSEEXPIRATION);
			p.SourceColumn = "DRIVERSLICENSEEXPIRATION";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.STREETADDRESS1);
			p.SourceColumn = "STREETADDRESS1";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.STREETADDRESS2);
			p.SourceColumn = "STREETADDRESS2";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.CITY);
			p.SourceColumn = "CITY";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.STATEPROVINCE);
			p.SourceColumn = "STATEPROVINCE";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.POSTALCODE);
			p.SourceColumn = "POSTALCODE";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.OFFICEPHONE);
			p.SourceColumn = "OFFICEPHONE";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.MOBILEPHONE);
			p.SourceColumn = "MOBILEPHONE";
			p.SourceVersion = DataRowVersion.Current;
			
			// The first of the 2048-size text parameters, in eighteenth place.
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.EMERGENCYCONTACTINFORMATION);
			p.SourceColumn = "EMERGENCYCONTACTINFORMATION";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.DRIVERNOTES);
			p.SourceColumn = "DRIVERNOTES";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.DRIVERCERTIFICATIONS);
			p.SourceColumn = "DRIVERCERTIFICATIONS";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.TECHNOTES);
			p.SourceColumn = "TECHNOTES";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.TECHCERTIFICATIONS);
			p.SourceColumn = "TECHCERTIFICATIONS";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.DATECREATED);
			p.SourceColumn = "DATECREATED";
			p.SourceVersion = DataRowVersion.Current;
			
			// DATEUPDATED is added last and fills the final marker.
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.DATEUPDATED);
			p.SourceColumn = "DATEUPDATED";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		#endregion
		
	
		#region Public Static Constants
		/// <summary>
		/// Column-name constants plus a lookup from column name to property name. Each property
		/// here has the same name as its column, so the lookup maps each of the 24 names to itself;
		/// for example, "CITY" maps to "CITY".
		/// </summary>
		public class ColumnNames
		{
			// Create the ToPropertyName hashtable for CS
			private static Hashtable ht;
			
			/// <summary>
			/// Converts the table column names to the appropriate 
			/// Entity Property name. If no appropriate column name
			/// is found null is returned.
			/// </summary>
			/// <param name="columnName">The table column name to convert
			/// to a entity property name.
			/// </param>
			/// <returns>The Entity's property name.</returns>
			public static string ToPropertyName(string columnName)
			{
				// Builds the static table on the first call and reuses it afterwards, so one table
				// is shared by all callers.
				if(ht == null)
				{
					// A Hashtable compares string keys case-sensitively by default, so "City"
					// finds nothing while "CITY" does.
					ht = new Hashtable();
					
						// Keys are ColumnNames constants and values are the matching PropertyNames
						// constants. A new column needs an entry here as well as in
						// PropertyNames.ToColumnName.
						ht[PERSONNELID] = _PERSONNEL.PropertyNames.PERSONNELID;
                    			
						ht[FIRSTNAME] = _PERSONNEL.PropertyNames.FIRSTNAME;
                    			
						ht[LASTNAME] = _PERSONNEL.PropertyNames.LASTNAME;
                    			
						ht[PERSONNELNUMBER] = _PERSONNEL.PropertyNames.PERSONNELNUMBER;
                    			
						ht[HIREDATE] = _PERSONNEL.PropertyNames.HIREDATE;
                    			
						ht[EMPLOYMENTSTATUS] = _PERSONNEL.PropertyNames.EMPLOYMENTSTATUS;
                    			
						ht[ISDRIVER] = _PERSONNEL.PropertyNames.ISDRIVER;
                    			
						ht[ISTECHNICIAN] = _PERSONNEL.PropertyNames.ISTECHNICIAN;
                    			
						ht[DRIVERSLICENSENUMBER] = _PERSONNEL.PropertyNames.DRIVERSLICENSENUMBER;
                    			
						ht[DRIVERSLICENSEEXPIRATION] = _PERSONNEL.PropertyNames.DRIVERSLICENSEEXPIRATION;
                    			
						ht[STREETADDRESS1] = _PERSONNEL.PropertyNames.STREETADDRESS1;
                    			
						ht[STREETADDRESS2] = _PERSONNEL.PropertyNames.STREETADDRESS2;
                    			
						ht[CITY] = _PERSONNEL.PropertyNames.CITY;
                    			
						ht[STATEPROVINCE] = _PERSONNEL.PropertyNames.STATEPROVINCE;
                    			
						ht[POSTALCODE] = _PERSONNEL.PropertyNames.POSTALCODE;
                    			
						ht[OFFICEPHONE] = _PERSONNEL.PropertyNames.OFFICEPHONE;
                    			
						ht[MOBILEPHONE] = _PERSONNEL.PropertyNames.MOBILEPHONE;
                    			
						ht[EMERGENCYCONTACTINFORMATION] = _PERSONNEL.PropertyNames.EMERGENCYCONTACTINFORMATION;
                    			
						ht[DRIVERNOTES] = _PERSONNEL.PropertyNames.DRIVERNOTES;
                    			
						ht[DRIVERCERTIFICATIONS] = _PERSONNEL.PropertyNames.DRIVERCERTIFICATIONS;
                    			
						ht[TECHNOTES] = _PERSONNEL.PropertyNames.TECHNOTES;
                    			
						ht[TECHCERTIFICATIONS] = _PERSONNEL.PropertyNames.TECHCERTIFICATIONS;
                    			
						ht[DATECREATED] = _PERSONNEL.PropertyNames.DATECREATED;
                    			
						ht[DATEUPDATED] = _PERSONNEL.PropertyNames.DATEUPDATED;
                    			
				}
				// Casting a null lookup result to string does not throw, so an unknown name comes
				// back as null.
				return (string)ht[columnName];
			}
	
          			
			/// <summary>
			/// The same text used by the Get and Set helpers and by the SourceColumn bindings.
			/// </summary>
			public const string PERSONNELID = "PERSONNELID";
			         			
			public const string FIRSTNAME = "FIRSTNAME";
			         			
			public const string LASTNAME = "LASTNAME";
			         			
			public const string PERSONNELNUMBER = "PERSONNELNUMBER";
			         			
			public const string HIREDATE = "HIREDATE";
			         			
			public const string EMPLOYMENTSTATUS = "EMPLOYMENTSTATUS";
			         			
			public const string ISDRIVER = "ISDRIVER";
			         			
			public const string ISTECHNICIAN = "ISTECHNICIAN";
			         			
			public const string DRIVERSLICENSENUMBER = "DRIVERSLICENSENUMBER";
			         			
			public const string DRIVERSLICENSEEXPIRATION = "DRIVERSLICENSEEXPIRATION";
			         			
			public const string STREETADDRESS1 = "STREETADDRESS1";
			         			
			public const string STREETADDRESS2 = "STREETADDRESS2";
			         			
			public const string CITY = "CITY";
			         			
			public const string STATEPROVINCE = "STATEPROVINCE";
			         			
			public const string POSTALCODE = "POSTALCODE";
			         			
			public const string OFFICEPHONE = "OFFICEPHONE";
			         			
			public const string MOBILEPHONE = "MOBILEPHONE";
			         			
			public const string EMERGENCYCONTACTINFORMATION = "EMERGENCYCONTACTINFORMATION";
			         			
			public const string DRIVERNOTES = "DRIVERNOTES";
			         			
			public const string DRIVERCERTIFICATIONS = "DRIVERCERTIFICATIONS";
			         			
			public const string TECHNOTES = "TECHNOTES";
			         			
			public const string TECHCERTIFICATIONS = "TECHCERTIFICATIONS";
			         			
			public const string DATECREATED = "DATECREATED";
			         			
			public const string DATEUPDATED = "DATEUPDATED";
			 		}
		#endregion
				
		#region Public Static Properties
		/// <summary>
		/// Property-name constants plus the reverse lookup to column names. It mirrors ColumnNames,
		/// and with identical names on both sides ToColumnName("HIREDATE") returns "HIREDATE".
		/// </summary>
		public class PropertyNames
		{
			// Create the ToColumnName hashtable for CS
			private static Hashtable ht;
			
			/// <summary>
			/// Converts the Entity property names to the appropriate 
			/// table column name. If no appropriate property name
			/// is found null is returned.
			/// </summary>
			/// <param name="propertyName">The Entity Property to convert
			/// to a table column name.
			/// </param>
			/// <returns>The table's column name.</returns>
			public static string ToColumnName(string propertyName)
			{
				// A separate static table from the one in ColumnNames, also built on the first
				// call and then kept.
				if(ht == null)
				{
					ht = new Hashtable();
					
						// Each entry maps a property constant to the ColumnNames constant with the
						// same member name. Both tables must list the same members to stay
						// inverse.
						ht[PERSONNELID] = _PERSONNEL.ColumnNames.PERSONNELID;
                    			
						ht[FIRSTNAME] = _PERSONNEL.ColumnNames.FIRSTNAME;
                    			
						ht[LASTNAME] = _PERSONNEL.ColumnNames.LASTNAME;
                    			
						ht[PERSONNELNUMBER] = _PERSONNEL.ColumnNames.PERSONNELNUMBER;
                    			
						ht[HIREDATE] = _PERSONNEL.ColumnNames.HIREDATE;
                    			
						ht[EMPLOYMENTSTATUS] = _PERSONNEL.ColumnNames.EMPLOYMENTSTATUS;
                    			
						ht[ISDRIVER] = _PERSONNEL.ColumnNames.ISDRIVER;
                    			
						ht[ISTECHNICIAN] = _PERSONNEL.ColumnNames.ISTECHNICIAN;
                    			
						ht[DRIVERSLICENSENUMBER] = _PERSONNEL.ColumnNames.DRIVERSLICENSENUMBER;
                    			
						ht[DRIVERSLICENSEEXPIRATION] = _PERSONNEL.ColumnNames.DRIVERSLICENSEEXPIRATION;
                    			
						ht[STREETADDRESS1] = _PERSONNEL.ColumnNames.STREETADDRESS1;
                    			
						ht[STREETADDRESS2] = _PERSONNEL.ColumnNames.STREETADDRESS2;
                    			
						ht[CITY] = _PERSONNEL.ColumnNames.CITY;
                    			
						ht[STATEPROVINCE] = _PERSONNEL.ColumnNames.STATEPROVINCE;
                    			
						ht[POSTALCODE] = _PERSONNEL.ColumnNames.POSTALCODE;
                    			
						ht[OFFICEPHONE] = _PERSONNEL.ColumnNames.OFFICEPHONE;
                    			
						ht[MOBILEPHONE] = _PERSONNEL.ColumnNames.MOBILEPHONE;
                    			
						ht[EMERGENCYCONTACTINFORMATION] = _PERSONNEL.ColumnNames.EMERGENCYCONTACTINFORMATION;
                    			
						ht[DRIVERNOTES] = _PERSONNEL.ColumnNames.DRIVERNOTES;
                    			
						ht[DRIVERCERTIFICATIONS] = _PERSONNEL.ColumnNames.DRIVERCERTIFICATIONS;
                    			
						ht[TECHNOTES] = _PERSONNEL.ColumnNames.TECHNOTES;
                    			
						ht[TECHCERTIFICATIONS] = _PERSONNEL.ColumnNames.TECHCERTIFICATIONS;
                    			
						ht[DATECREATED] = _PERSONNEL.ColumnNames.DATECREATED;
                    			
						ht[DATEUPDATED] = _PERSONNEL.ColumnNames.DATEUPDATED;
                    			
				}
				// A property name that is not in the table gives null, and that includes an s_
				// name such as "s_CITY".
				return (string)ht[propertyName];
			}

        			
    		/// <summary>
    		/// These constants name the typed properties, not the s_ ones, which
    		/// StringPropertyNames covers.
    		/// </summary>
    		public const string PERSONNELID = "PERSONNELID";
    		        			
    		public const string FIRSTNAME = "FIRSTNAME";
    		        			
    		public const string LASTNAME = "LASTNAME";
    		        			
    		public const string PERSONNELNUMBER = "PERSONNELNUMBER";
    		        			
    		public const string HIREDATE = "HIREDATE";
    		        			
    		public const string EMPLOYMENTSTATUS = "EMPLOYMENTSTATUS";
    		        			
    		public const string ISDRIVER = "ISDRIVER";
    		        			
    		public const string ISTECHNICIAN = "ISTECHNICIAN";
    		        			
    		public const string DRIVERSLICENSENUMBER = "DRIVERSLICENSENUMBER";
    		        			
    		public const string DRIVERSLICENSEEXPIRATION = "DRIVERSLICENSEEXPIRATION";
    		        			
    		public const string STREETADDRESS1 = "STREETADDRESS1";
    		        			
    		public const string STREETADDRESS2 = "STREETADDRESS2";
    		        			
    		public const string CITY = "CITY";
    		        			
    		public const string STATEPROVINCE = "STATEPROVINCE";
    		        			
    		public const string POSTALCODE = "POSTALCODE";
    		        			
    		public const string OFFICEPHONE = "OFFICEPHONE";
    		        			
    		public const string MOBILEPHONE = "MOBILEPHONE";
    		        			
    		public const string EMERGENCYCONTACTINFORMATION = "EMERGENCYCONTACTINFORMATION";
    		        			
    		public const string DRIVERNOTES = "DRIVERNOTES";
    		        			
    		public const string DRIVERCERTIFICATIONS = "DRIVERCERTIFICATIONS";
    		        			
    		public const string TECHNOTES = "TECHNOTES";
    		        			
    		public const string TECHCERTIFICATIONS = "TECHCERTIFICATIONS";
    		        			
    		public const string DATECREATED = "DATECREATED";
    		        			
    		public const string DATEUPDATED = "DATEUPDATED";
    				}
		#endregion
	}
}
