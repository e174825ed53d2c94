/*
 * Maps the CONTACT table of a Firebird database onto a dOOdads business entity. Typed and
 * string-valued properties read and write the current row's columns by name, and load, insert,
 * update and delete run through stored procedures. The constant classes supply the column,
 * property and string-property names, and the Parameters class builds the FbParameter objects that
 * both the query builders and the command builders use. Where and Aggregate lazily create clause
 * objects bound to this entity; their per-column properties register parameters with the entity's
 * Query, and FlushData drops both clause objects. The insert and update commands share
 * CreateParameters, whose order of Add calls must match the positional placeholders of the
 * procedure text.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
    /// <summary>
    /// Abstract, so other code must derive from it to get an instance, and every column accessor
    /// below is virtual so a subclass can wrap it. All row access goes through members inherited
    /// from FirebirdSqlEntity, keyed by the column name strings in ColumnNames.
    /// </summary>
    public abstract class _CONTACT : FirebirdSqlEntity
    {
        /// <summary>
        /// Created on the first read of Where and set back to null by FlushData, so after a flush
        /// the next Where access builds a fresh clause with an empty per-column cache.
        /// </summary>
        private WhereClause _whereClause = null;
        /// <summary>
        /// Same lifecycle as the where clause field, served by the Aggregate property and cleared
        /// in FlushData.
        /// </summary>
        private AggregateClause _aggregateClause = null;

        /// <summary>
        /// Runs before any load or save, so every instance is bound to the CONTACT source and
        /// dialect 3 from the start; a subclass constructor runs after this one and can still
        /// change these values.
        /// </summary>
        public _CONTACT()
        {
            this.QuerySource = "CONTACT";
            this.MappingName = "CONTACT";
            this.Dialect = 3;
        }

        /// <summary>
        /// Passes straight to the base implementation and adds no behaviour of its own.
        /// </summary>
        public override void AddNew()
        {
            base.AddNew();
        }

        /// <summary>
        /// The clause fields are cleared before the base flush runs, so after a flush Where and
        /// Aggregate create new clause objects instead of returning ones whose cached parameters
        /// belong to the earlier query state.
        /// </summary>
        public override void FlushData()
        {
            this._whereClause = null;
            this._aggregateClause = null;
            base.FlushData();
        }

        /// <summary>
        /// Runs the PL_CONTACT procedure with a null parameter dictionary (a null reference, not an
        /// empty one) and returns the bool LoadFromSql reports.
        /// </summary>
        public bool LoadAll()
        {
            System.Collections.Specialized.ListDictionary parms = null;
            return this.LoadFromSql("PL_CONTACT", parms);
        }

        public virtual bool LoadByPrimaryKey(System.Int32 CONTACTID)
        {
            System.Collections.Specialized.ListDictionary parms = new System.Collections.Specialized.ListDictionary();
            parms.Add(_CONTACT.Parameters.CONTACTID, CONTACTID);
            return this.LoadFromSql("PK_CONTACT", parms);
        }

        #region Parameters

        /// <summary>
        /// Each property builds a new FbParameter on every read, so two commands, or a where
        /// parameter and a command, never share one parameter object, and changing one returned
        /// parameter cannot affect another. Names carry the @ prefix, which the by-name lookup in
        /// GetInsertCommand depends on.
        /// </summary>
        protected class Parameters
        {
            /// <summary>
            /// Integer parameter with size 0; only the VarChar parameters in this class pass a
            /// non-zero size.
            /// </summary>
            public static FbParameter CONTACTID
            {
                get
                {
                    return new FbParameter("@CONTACTID", FbDbType.Integer, 0);
                }
            }

            /// <summary>
            /// VarChar of size 25, the same size used for the middle name, last name and the three
            /// phone parameters.
            /// </summary>
            public static FbParameter FIRSTNAME
            {
                get
                {
                    return new FbParameter("@FIRSTNAME", FbDbType.VarChar, 25);
                }
            }

            public static FbParameter MIDDLENAME
            {
                get
                {
                    return new FbParameter("@MIDDLENAME", FbDbType.VarChar, 25);
                }
            }

            public static FbParameter LASTNAME
            {
                get
                {
                    return new FbParameter("@LASTNAME", FbDbType.VarChar, 25);
                }
            }

            public static FbParameter VENDOR_ID
            {
                get
                {
                    // Integer like CONTACTID, with size 0.
                    return new FbParameter("@VENDOR_ID", FbDbType.Integer, 0);
                }
            }

            public static FbParameter BUSINESSPHONE
            {
                get
                {
                    return new FbParameter("@BUSINESSPHONE", FbDbType.VarChar, 25);
                }
            }

            public static FbParameter MOBILEPHONE
            {
                get
                {
                    return new FbParameter("@MOBILEPHONE", FbDbType.VarChar, 25);
                }
            }

            public static FbParameter HOMEPHONE
            {
                get
                {
                    return new FbParameter("@HOMEPHONE", FbDbType.VarChar, 25);
                }
            }

            /// <summary>
            /// Size 50, twice the size of the name and phone parameters.
            /// </summary>
            public static FbParameter EMAIL
            {
                get
                {
                    return new FbParameter("@EMAIL", FbDbType.VarChar, 50);
                }
            }

            /// <summary>
            /// The largest VarChar size in this class, 1024.
            /// </summary>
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
        /// Column-name constants used as the key of every Get/Set call, the SourceColumn of every
        /// command parameter and the column of every where and aggregate parameter.
        /// </summary>
        public class ColumnNames
        {
            public const string CONTACTID = "CONTACTID";
            public const string FIRSTNAME = "FIRSTNAME";
            public const string MIDDLENAME = "MIDDLENAME";
            public const string LASTNAME = "LASTNAME";
            public const string VENDOR_ID = "VENDOR_ID";
            public const string BUSINESSPHONE = "BUSINESSPHONE";
            public const string MOBILEPHONE = "MOBILEPHONE";
            public const string HOMEPHONE = "HOMEPHONE";
            public const string EMAIL = "EMAIL";
            public const string NOTES = "NOTES";

            /// <summary>
            /// Builds the lookup table on the first call and reuses it afterwards. Each column
            /// constant has the same text as its property constant, so for the ten known names the
            /// mapping returns its input, e.g. EMAIL gives EMAIL. Any other string, including one
            /// that differs only in case such as email, is absent from the Hashtable and yields
            /// null, while a null argument makes the Hashtable indexer throw ArgumentNullException.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
                    ht[CONTACTID] = _CONTACT.PropertyNames.CONTACTID;
                    ht[FIRSTNAME] = _CONTACT.PropertyNames.FIRSTNAME;
                    ht[MIDDLENAME] = _CONTACT.PropertyNames.MIDDLENAME;
                    ht[LASTNAME] = _CONTACT.PropertyNames.LASTNAME;
                    ht[VENDOR_ID] = _CONTACT.PropertyNames.VENDOR_ID;
                    ht[BUSINESSPHONE] = _CONTACT.PropertyNames.BUSINESSPHONE;
                    ht[MOBILEPHONE] = _CONTACT.PropertyNames.MOBILEPHONE;
                    ht[HOMEPHONE] = _CONTACT.PropertyNames.HOMEPHONE;
                    ht[EMAIL] = _CONTACT.PropertyNames.EMAIL;
                    ht[NOTES] = _CONTACT.PropertyNames.NOTES;

                }
                return (string)ht[columnName];
            }

            /// <summary>
            /// Shared by all callers of ToPropertyName and filled once, the first time that method
            /// finds it null.
            /// </summary>
            static private Hashtable ht = null;
         }
        #endregion

        #region PropertyNames

        /// <summary>
        /// Property-name constants for the typed properties; their text equals the column names.
        /// </summary>
        public class PropertyNames
        {
            public const string CONTACTID = "CONTACTID";
            public const string FIRSTNAME = "FIRSTNAME";
            public const string MIDDLENAME = "MIDDLENAME";
            public const string LASTNAME = "LASTNAME";
            public const string VENDOR_ID = "VENDOR_ID";
            public const string BUSINESSPHONE = "BUSINESSPHONE";
            public const string MOBILEPHONE = "MOBILEPHONE";
            public const string HOMEPHONE = "HOMEPHONE";
            public const string EMAIL = "EMAIL";
            public const string NOTES = "NOTES";

            /// <summary>
            /// The reverse of ColumnNames.ToPropertyName, with its own lazily filled table. As
            /// there, an unknown name gives null and a null name throws.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
                    ht[CONTACTID] = _CONTACT.ColumnNames.CONTACTID;
                    ht[FIRSTNAME] = _CONTACT.ColumnNames.FIRSTNAME;
                    ht[MIDDLENAME] = _CONTACT.ColumnNames.MIDDLENAME;
                    ht[LASTNAME] = _CONTACT.ColumnNames.LASTNAME;
                    ht[VENDOR_ID] = _CONTACT.ColumnNames.VENDOR_ID;
                    ht[BUSINESSPHONE] = _CONTACT.ColumnNames.BUSINESSPHONE;
                    ht[MOBILEPHONE] = _CONTACT.ColumnNames.MOBILEPHONE;
                    ht[HOMEPHONE] = _CONTACT.ColumnNames.HOMEPHONE;
                    ht[EMAIL] = _CONTACT.ColumnNames.EMAIL;
                    ht[NOTES] = _CONTACT.ColumnNames.NOTES;

                }
                return (string)ht[propertyName];
            }

            /// <summary>
            /// Separate from the table in ColumnNames, so each direction is filled on its own first
            /// use.
            /// </summary>
            static private Hashtable ht = null;
         }
        #endregion

        #region StringPropertyNames

        /// <summary>
        /// Names of the string-typed properties, each being the property name prefixed with s_,
        /// e.g. s_EMAIL for EMAIL. No lookup table in this class maps these back to columns.
        /// </summary>
        public class StringPropertyNames
        {
            public const string CONTACTID = "s_CONTACTID";
            public const string FIRSTNAME = "s_FIRSTNAME";
            public const string MIDDLENAME = "s_MIDDLENAME";
            public const string LASTNAME = "s_LASTNAME";
            public const string VENDOR_ID = "s_VENDOR_ID";
            public const string BUSINESSPHONE = "s_BUSINESSPHONE";
            public const string MOBILEPHONE = "s_MOBILEPHONE";
            public const string HOMEPHONE = "s_HOMEPHONE";
            public const string EMAIL = "s_EMAIL";
            public const string NOTES = "s_NOTES";
        }
        #endregion
        
        #region Properties

        /// <summary>
        /// The typed accessors read and write the current row through Getint/Setint or
        /// Getstring/Setstring keyed by the column constant, and add no conversion or check of
        /// their own.
        /// </summary>
        public virtual System.Int32 CONTACTID
        {
            get
            {
                return base.Getint(ColumnNames.CONTACTID);
            }
            set
            {
                base.Setint(ColumnNames.CONTACTID, value);
            }
        }

        public virtual System.String FIRSTNAME
        {
            get
            {
                return base.Getstring(ColumnNames.FIRSTNAME);
            }
            set
            {
                base.Setstring(ColumnNames.FIRSTNAME, value);
            }
        }

        public virtual System.String MIDDLENAME
        {
            get
            {
                return base.Getstring(ColumnNames.MIDDLENAME);
            }
            set
            {
                base.Setstring(ColumnNames.MIDDLENAME, value);
            }
        }

        public virtual System.String LASTNAME
        {
            get
            {
                return base.Getstring(ColumnNames.LASTNAME);
            }
            set
            {
                base.Setstring(ColumnNames.LASTNAME, value);
            }
        }

        /// <summary>
        /// Typed System.Int32 like CONTACTID, so its string form below goes through the int
        /// variants rather than the string ones.
        /// </summary>
        public virtual System.Int32 VENDOR_ID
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

        public virtual System.String BUSINESSPHONE
        {
            get
            {
                return base.Getstring(ColumnNames.BUSINESSPHONE);
            }
            set
            {
                base.Setstring(ColumnNames.BUSINESSPHONE, value);
            }
        }

        public virtual System.String MOBILEPHONE
        {
            get
            {
                return base.Getstring(ColumnNames.MOBILEPHONE);
            }
            set
            {
                base.Setstring(ColumnNames.MOBILEPHONE, value);
            }
        }

        public virtual System.String HOMEPHONE
        {
            get
            {
                return base.Getstring(ColumnNames.HOMEPHONE);
            }
            set
            {
                base.Setstring(ColumnNames.HOMEPHONE, value);
            }
        }

        public virtual System.String EMAIL
        {
            get
            {
                return base.Getstring(ColumnNames.EMAIL);
            }
            set
            {
                base.Setstring(ColumnNames.EMAIL, value);
            }
        }

        public virtual System.String NOTES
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
        /// The string properties turn a null column into an empty string on read and an empty
        /// string into a null column on write, so reading a null value and writing it back keeps it
        /// null. Any other input, null included because string.Empty == null is false, is passed to
        /// SetintAsString and the result is assigned through the typed CONTACTID property.
        /// </summary>
        public virtual string s_CONTACTID
        {
            get
            {
                return this.IsColumnNull(ColumnNames.CONTACTID) ? string.Empty : base.GetintAsString(ColumnNames.CONTACTID);
            }
            set
            {
                // String equality is used here, so only the zero-length string clears the column;
                // a string of spaces is passed on like any other value.
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.CONTACTID);
                else
                    this.CONTACTID = base.SetintAsString(ColumnNames.CONTACTID, value);
            }
        }

        /// <summary>
        /// Same pattern as s_CONTACTID through the string variants: an empty input sets FIRSTNAME
        /// null, and any other input goes to SetstringAsString with the result written back through
        /// FIRSTNAME.
        /// </summary>
        public virtual string s_FIRSTNAME
        {
            get
            {
                return this.IsColumnNull(ColumnNames.FIRSTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.FIRSTNAME);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.FIRSTNAME);
                else
                    this.FIRSTNAME = base.SetstringAsString(ColumnNames.FIRSTNAME, value);
            }
        }

        public virtual string s_MIDDLENAME
        {
            get
            {
                return this.IsColumnNull(ColumnNames.MIDDLENAME) ? string.Empty : base.GetstringAsString(ColumnNames.MIDDLENAME);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.MIDDLENAME);
                else
                    this.MIDDLENAME = base.SetstringAsString(ColumnNames.MIDDLENAME, value);
            }
        }

        public virtual string s_LASTNAME
        {
            get
            {
                return this.IsColumnNull(ColumnNames.LASTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.LASTNAME);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.LASTNAME);
                else
                    this.LASTNAME = base.SetstringAsString(ColumnNames.LASTNAME, value);
            }
        }

        /// <summary>
        /// Uses the int variants because VENDOR_ID is typed System.Int32; an empty string nulls the
        /// column instead of being handed on for conversion.
        /// </summary>
        public virtual string s_VENDOR_ID
        {
            get
            {
                return this.IsColumnNull(ColumnNames.VENDOR_ID) ? string.Empty : base.GetintAsString(ColumnNames.VENDOR_ID);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.VENDOR_ID);
                else
                    this.VENDOR_ID = base.SetintAsString(ColumnNames.VENDOR_ID, value);
            }
        }

        public virtual string s_BUSINESSPHONE
        {
            get
            {
                return this.IsColumnNull(ColumnNames.BUSINESSPHONE) ? string.Empty : base.GetstringAsString(ColumnNames.BUSINESSPHONE);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.BUSINESSPHONE);
                else
                    this.BUSINESSPHONE = base.SetstringAsString(ColumnNames.BUSINESSPHONE, value);
            }
        }

        public virtual string s_MOBILEPHONE
        {
            get
            {
                return this.IsColumnNull(ColumnNames.MOBILEPHONE) ? string.Empty : base.GetstringAsString(ColumnNames.MOBILEPHONE);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.MOBILEPHONE);
                else
                    this.MOBILEPHONE = base.SetstringAsString(ColumnNames.MOBILEPHONE, value);
            }
        }

        public virtual string s_HOMEPHONE
        {
            get
            {
                return this.IsColumnNull(ColumnNames.HOMEPHONE) ? string.Empty : base.GetstringAsString(ColumnNames.HOMEPHONE);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.HOMEPHONE);
                else
                    this.HOMEPHONE = base.SetstringAsString(ColumnNames.HOMEPHONE, value);
            }
        }

        public virtual string s_EMAIL
        {
            get
            {
                return this.IsColumnNull(ColumnNames.EMAIL) ? string.Empty : base.GetstringAsString(ColumnNames.EMAIL);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.EMAIL);
                else
                    this.EMAIL = base.SetstringAsString(ColumnNames.EMAIL, value);
            }
        }

        /// <summary>
        /// Follows the same rule as the other string properties, so clearing the notes column means
        /// assigning an empty string.
        /// </summary>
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
        #endregion

        #region Where Clause
        /// <summary>
        /// Collects filter parameters for one entity. A parameter is added to the entity's Query at
        /// the moment it is created, not later; the per-column properties below cache that object
        /// so repeated reads return the same registered parameter.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Kept as a BusinessEntity so the tear-off can reach its Query.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
            /// <summary>
            /// Created once per clause and kept, since the tear-off holds only a reference back to
            /// the clause and no per-column state.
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
            /// Unlike the cached properties of WhereClause, each read of a property here makes and
            /// registers a new WhereParameter, so reading CONTACTID twice adds two conditions on
            /// that column, for example to bound it from both sides.
            /// </summary>
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }
                
                /// <summary>
                /// Pairs the column name with a fresh CONTACTID FbParameter, adds the pair to the
                /// owning entity's Query through the clause's private _entity field (reachable
                /// because this class is nested inside WhereClause), and returns it so the caller
                /// can configure it.
                /// </summary>
                public WhereParameter CONTACTID
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.CONTACTID, _CONTACT.Parameters.CONTACTID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter FIRSTNAME
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.FIRSTNAME, _CONTACT.Parameters.FIRSTNAME);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter MIDDLENAME
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.MIDDLENAME, _CONTACT.Parameters.MIDDLENAME);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter LASTNAME
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.LASTNAME, _CONTACT.Parameters.LASTNAME);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter VENDOR_ID
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.VENDOR_ID, _CONTACT.Parameters.VENDOR_ID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter BUSINESSPHONE
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.BUSINESSPHONE, _CONTACT.Parameters.BUSINESSPHONE);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter MOBILEPHONE
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.MOBILEPHONE, _CONTACT.Parameters.MOBILEPHONE);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter HOMEPHONE
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.HOMEPHONE, _CONTACT.Parameters.HOMEPHONE);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter EMAIL
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.EMAIL, _CONTACT.Parameters.EMAIL);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter NOTES
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.NOTES, _CONTACT.Parameters.NOTES);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// The clause whose entity receives every parameter made here.
                /// </summary>
                private WhereClause _clause;
            }
            #endregion

            #region WhereParameter Properties
            
            /// <summary>
            /// Returns the cached parameter, creating and registering it through the tear-off on
            /// the first read; until WhereClauseReset, every read returns that same object, so the
            /// Query holds at most one parameter added through this property.
            /// </summary>
            public WhereParameter CONTACTID
            {
                get
                {
                    if(_CONTACTID_W == null)
                    {
                        _CONTACTID_W = TearOff.CONTACTID;
                    }

                    return _CONTACTID_W;
                }
            }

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

            public WhereParameter MIDDLENAME
            {
                get
                {
                    if(_MIDDLENAME_W == null)
                    {
                        _MIDDLENAME_W = TearOff.MIDDLENAME;
                    }

                    return _MIDDLENAME_W;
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

            public WhereParameter BUSINESSPHONE
            {
                get
                {
                    if(_BUSINESSPHONE_W == null)
                    {
                        _BUSINESSPHONE_W = TearOff.BUSINESSPHONE;
                    }

                    return _BUSINESSPHONE_W;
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

            public WhereParameter HOMEPHONE
            {
                get
                {
                    if(_HOMEPHONE_W == null)
                    {
                        _HOMEPHONE_W = TearOff.HOMEPHONE;
                    }

                    return _HOMEPHONE_W;
                }
            }

            public WhereParameter EMAIL
            {
                get
                {
                    if(_EMAIL_W == null)
                    {
                        _EMAIL_W = TearOff.EMAIL;
                    }

                    return _EMAIL_W;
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
            /// One cache slot per column; null means no parameter has been added for that column
            /// through the cached properties since the last reset.
            /// </summary>
            private WhereParameter _CONTACTID_W = null;
            private WhereParameter _FIRSTNAME_W = null;
            private WhereParameter _MIDDLENAME_W = null;
            private WhereParameter _LASTNAME_W = null;
            private WhereParameter _VENDOR_ID_W = null;
            private WhereParameter _BUSINESSPHONE_W = null;
            private WhereParameter _MOBILEPHONE_W = null;
            private WhereParameter _HOMEPHONE_W = null;
            private WhereParameter _EMAIL_W = null;
            private WhereParameter _NOTES_W = null;
            #endregion

            /// <summary>
            /// Clears every cache slot and then flushes the Query's where parameters. Both steps
            /// are needed: clearing only the slots would let the next read add a second parameter
            /// while the old one stays in the Query, and flushing only the Query would leave the
            /// slots returning parameters it no longer holds.
            /// </summary>
            public void WhereClauseReset()
            {
                _CONTACTID_W = null;
                _FIRSTNAME_W = null;
                _MIDDLENAME_W = null;
                _LASTNAME_W = null;
                _VENDOR_ID_W = null;
                _BUSINESSPHONE_W = null;
                _MOBILEPHONE_W = null;
                _HOMEPHONE_W = null;
                _EMAIL_W = null;
                _NOTES_W = null;
                this._entity.Query.FlushWhereParameters();
            }

            /// <summary>
            /// The entity whose Query receives the parameters; fixed at construction.
            /// </summary>
            private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
        }
        #endregion

        /// <summary>
        /// Lazily creates the clause for this entity and returns that same object until FlushData
        /// nulls the field.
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

        #region Aggregate Clause
        /// <summary>
        /// Mirrors WhereClause for aggregate parameters: creation registers through
        /// Query.AddAggregateParameter, and AggregateClauseReset clears the caches.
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
            /// Each read builds and registers a new AggregateParameter, so repeated reads add
            /// repeated aggregates on the column.
            /// </summary>
            public class TearOffAggregateParameter
            {
                public TearOffAggregateParameter(AggregateClause clause)
                {
                    this._clause = clause;
                }
                
                public AggregateParameter CONTACTID
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.CONTACTID, _CONTACT.Parameters.CONTACTID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter FIRSTNAME
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.FIRSTNAME, _CONTACT.Parameters.FIRSTNAME);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter MIDDLENAME
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.MIDDLENAME, _CONTACT.Parameters.MIDDLENAME);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter LASTNAME
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.LASTNAME, _CONTACT.Parameters.LASTNAME);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter VENDOR_ID
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.VENDOR_ID, _CONTACT.Parameters.VENDOR_ID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter BUSINESSPHONE
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.BUSINESSPHONE, _CONTACT.Parameters.BUSINESSPHONE);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter MOBILEPHONE
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.MOBILEPHONE, _CONTACT.Parameters.MOBILEPHONE);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter HOMEPHONE
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.HOMEPHONE, _CONTACT.Parameters.HOMEPHONE);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter EMAIL
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.EMAIL, _CONTACT.Parameters.EMAIL);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter NOTES
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.NOTES, _CONTACT.Parameters.NOTES);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                private AggregateClause _clause;
            }
            #endregion

            #region AggregateParameter Properties
            
            /// <summary>
            /// Cached like the where properties; the cache fields keep the _W suffix even though
            /// they hold aggregate parameters.
            /// </summary>
            public AggregateParameter CONTACTID
            {
                get
                {
                    if(_CONTACTID_W == null)
                    {
                        _CONTACTID_W = TearOff.CONTACTID;
                    }

                    return _CONTACTID_W;
                }
            }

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

            public AggregateParameter MIDDLENAME
            {
                get
                {
                    if(_MIDDLENAME_W == null)
                    {
                        _MIDDLENAME_W = TearOff.MIDDLENAME;
                    }

                    return _MIDDLENAME_W;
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

            public AggregateParameter BUSINESSPHONE
            {
                get
                {
                    if(_BUSINESSPHONE_W == null)
                    {
                        _BUSINESSPHONE_W = TearOff.BUSINESSPHONE;
                    }

                    return _BUSINESSPHONE_W;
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

            public AggregateParameter HOMEPHONE
            {
                get
                {
                    if(_HOMEPHONE_W == null)
                    {
                        _HOMEPHONE_W = TearOff.HOMEPHONE;
                    }

                    return _HOMEPHONE_W;
                }
            }

            public AggregateParameter EMAIL
            {
                get
                {
                    if(_EMAIL_W == null)
                    {
                        _EMAIL_W = TearOff.EMAIL;
                    }

                    return _EMAIL_W;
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

            private AggregateParameter _CONTACTID_W = null;
            private AggregateParameter _FIRSTNAME_W = null;
            private AggregateParameter _MIDDLENAME_W = null;
            private AggregateParameter _LASTNAME_W = null;
            private AggregateParameter _VENDOR_ID_W = null;
            private AggregateParameter _BUSINESSPHONE_W = null;
            private AggregateParameter _MOBILEPHONE_W = null;
            private AggregateParameter _HOMEPHONE_W = null;
            private AggregateParameter _EMAIL_W = null;
            private AggregateParameter _NOTES_W = null;
            #endregion

            /// <summary>
            /// Clears the ten aggregate caches and flushes the Query's aggregate parameters, for
            /// the same reason as WhereClauseReset; where parameters are left in place.
            /// </summary>
            public void AggregateClauseReset()
            {
                _CONTACTID_W = null;
                _FIRSTNAME_W = null;
                _MIDDLENAME_W = null;
                _LASTNAME_W = null;
                _VENDOR_ID_W = null;
                _BUSINESSPHONE_W = null;
                _MOBILEPHONE_W = null;
                _HOMEPHONE_W = null;
                _EMAIL_W = null;
                _NOTES_W = null;
                this._entity.Query.FlushAggregateParameters();
            }

            private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
        }
        #endregion

        /// <summary>
        /// Lazily created and cleared by FlushData like Where; the two clauses are independent, so
        /// resetting one leaves the other's parameters registered.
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
        /// Builds the insert command from the PI_CONTACT procedure text with ten positional
        /// placeholders, which CreateParameters fills in its Add order.
        /// </summary>
        protected override IDbCommand GetInsertCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PI_CONTACT (?,?,?,?,?,?,?,?,?,?)";
            this.CreateParameters(cmd);
            // The Parameters property returns a new object on each read, so the parameter already
            // in the collection is found by its name @CONTACTID rather than by reference.
            FbParameter param = cmd.Parameters[_CONTACT.Parameters.CONTACTID.ParameterName];
            // Marking CONTACTID InputOutput lets a value the procedure returns for it be mapped
            // back through SourceColumn into the row's CONTACTID column, so a key produced during
            // the insert can reach the entity.
            param.Direction = System.Data.ParameterDirection.InputOutput;

            return cmd;
        }
        
        /// <summary>
        /// Same ten parameters as the insert, all input-only and read from the Current row version,
        /// so PU_CONTACT receives the key and the edited values together.
        /// </summary>
        protected override IDbCommand GetUpdateCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PU_CONTACT (?,?,?,?,?,?,?,?,?,?)";
            this.CreateParameters(cmd);
            return cmd;
        }
        
        /// <summary>
        /// Needs only the key, so it adds the single CONTACTID parameter itself instead of calling
        /// CreateParameters; its one placeholder matches that one parameter.
        /// </summary>
        protected override IDbCommand GetDeleteCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_CONTACT (?)";
            FbParameter param;
            
            param = cmd.Parameters.Add(_CONTACT.Parameters.CONTACTID);
            param.SourceColumn = ColumnNames.CONTACTID;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            return cmd;
        }
        
        /// <summary>
        /// Adds the ten column parameters in a fixed order that fills the positional ? placeholders
        /// of the insert and update texts. Moving an Add call shifts every later value into the
        /// wrong position, and adding or removing a column means changing both the calls here and
        /// the placeholder count. Each parameter is bound by SourceColumn to its column and reads
        /// the Current row version. It returns the same command it was given, and the callers
        /// ignore that value.
        /// </summary>
        private IDbCommand CreateParameters(FbCommand cmd)
        {
            FbParameter param;

            // First position: the key, which GetInsertCommand later turns into an InputOutput
            // parameter.
            param = cmd.Parameters.Add(_CONTACT.Parameters.CONTACTID);
            param.SourceColumn = ColumnNames.CONTACTID;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_CONTACT.Parameters.FIRSTNAME);
            param.SourceColumn = ColumnNames.FIRSTNAME;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_CONTACT.Parameters.MIDDLENAME);
            param.SourceColumn = ColumnNames.MIDDLENAME;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_CONTACT.Parameters.LASTNAME);
            param.SourceColumn = ColumnNames.LASTNAME;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_CONTACT.Parameters.VENDOR_ID);
            param.SourceColumn = ColumnNames.VENDOR_ID;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_CONTACT.Parameters.BUSINESSPHONE);
            param.SourceColumn = ColumnNames.BUSINESSPHONE;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_CONTACT.Parameters.MOBILEPHONE);
            param.SourceColumn = ColumnNames.MOBILEPHONE;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_CONTACT.Parameters.HOMEPHONE);
            param.SourceColumn = ColumnNames.HOMEPHONE;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_CONTACT.Parameters.EMAIL);
            param.SourceColumn = ColumnNames.EMAIL;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            // Tenth and last position, matching the tenth placeholder.
            param = cmd.Parameters.Add(_CONTACT.Parameters.NOTES);
            param.SourceColumn = ColumnNames.NOTES;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            return cmd;
        }
    }
}
