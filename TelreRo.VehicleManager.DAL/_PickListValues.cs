using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Entity over the PICKLISTVALUES table: the entries of each pick list, found by PickList_ID.
	/// </summary>
	public abstract class _PickListValues : FirebirdSqlEntity
	{		
		public _PickListValues()
		{
			this.QuerySource = "PickListValues";
			this.MappingName = "PickListValues";
			// Dialect 3 is the Firebird SQL dialect the commands are written for.
			Dialect = 3;
		}

		public override void FlushData()
		{
			// The clause holds parameters tied to the old query state, so it is dropped with the
			// data and rebuilt lazily on next access through Where.
			_whereClause = null;
			base.FlushData();
		}

		#region Parameters
		
		protected class Parameters 
		{
			public static FbParameter PickListValueID
			{
				get
				{
					// Every property builds a fresh FbParameter, so commands and where parameters
					// never share one instance or its value.
					return new FbParameter("@PickListValueID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter PickList_ID
			{
				get
				{
					return new FbParameter("@PickList_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter DisplayText
			{
				get
				{
					return new FbParameter("@DisplayText", FbDbType.VarChar, 50);
				}
			}
			
		}
		#endregion	
	
		#region ColumnNames
		
		public class ColumnNames
		{ 
		
			public const string PickListValueID = "PickListValueID";
			public const string PickList_ID = "PickList_ID";
			public const string DisplayText = "DisplayText";
		}
		#endregion	
	
		#region Properties
	
		public virtual int PickListValueID
		{
			get
			{
				return base.Getint(ColumnNames.PickListValueID);
			}			
			
			set
			{
				base.Setint(ColumnNames.PickListValueID, value);
			}
		}
	
		public virtual int PickList_ID
		{
			get
			{
				return base.Getint(ColumnNames.PickList_ID);
			}			
			
			set
			{
				base.Setint(ColumnNames.PickList_ID, value);
			}
		}
	
		public virtual string DisplayText
		{
			get
			{
				return base.Getstring(ColumnNames.DisplayText);
			}			
			
			set
			{
				base.Setstring(ColumnNames.DisplayText, value);
			}
		}
	
		#endregion
		
		#region String Properties
		
		public virtual string s_PickListValueID
		{
			get
			{
				// A null column reads as an empty string.
				return this.IsColumnNull(ColumnNames.PickListValueID) ? string.Empty : base.GetintAsString(ColumnNames.PickListValueID);
			}
			
			set
			{
				// An empty string writes null to the column; any other text is converted by the
				// base class and then assigned through the typed property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PickListValueID);
				else
					this.PickListValueID = base.SetintAsString(ColumnNames.PickListValueID, value);
			}
		}
		
		#endregion
		
		#region Where Clause
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity) 
			{
				_entity = entity;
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
		
	
			public WhereParameter PickList_ID
			{
				get
				{ 
					// Cached, so repeated reads return and configure the same condition instead of
					// adding another.
					if(_PickList_ID_W == null)
					{
						_PickList_ID_W = TearOff.PickList_ID;
					}

					return _PickList_ID_W;
				}
			}
			
			/// <summary>
			/// Clears the cached conditions and the query's list together; clearing only one would
			/// leave the two out of step.
			/// </summary>
			public void WhereClauseReset()
			{
				_PickList_ID_W = null;

				_entity.Query.FlushWhereParameters();
			}
		
			#region TearOff's
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause) 
				{
					_clause = clause;
				}
				
		
				public WhereParameter PickList_ID
				{
					get
					{
						// Added to the entity's query as it is created.
						WhereParameter parameter = new WhereParameter(ColumnNames.PickList_ID, _PickListValues.Parameters.PickList_ID);

						_clause._entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter Members
			
			private WhereParameter _PickList_ID_W = null;
			
			#endregion
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Created on first use and kept until FlushData clears it.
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
		
		#region Special Case Insert method

		#region GetInsertCommand
		
		override protected IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Three placeholders bound by position in the order CreateParameters adds them.
			cmd.CommandText = "EXECUTE PROCEDURE PI_PICKLISTVALUES (?,?,?)";
			
			CreateParameters(cmd);
			
			FbParameter p;
			// The insert procedure hands back the new key through this parameter, so it must be
			// InputOutput.
			p = cmd.Parameters[_PickListValues.Parameters.PickListValueID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			
			return cmd;
		}
		
		#endregion
		#endregion
		
		#region Special Case Update method

		#region GetUpdateCommand
		
		override protected IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Same positional arguments as the insert; the id is input only here and selects
			// the row the procedure changes.
			cmd.CommandText = "EXECUTE PROCEDURE PU_PICKLISTVALUES (?,?,?)";
			
			CreateParameters(cmd);
			return cmd;
		}
		
		#endregion
		#endregion
		
		#region Special Case Delete method
		
		#region GetDeleteCommand
		
		override protected IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the id is bound, so the procedure receives just the key of the row to remove.
			cmd.CommandText = "EXECUTE PROCEDURE PD_PICKLISTVALUES (?)";

			FbParameter p;
			p = cmd.Parameters.Add(Parameters.PickListValueID);
			p.SourceColumn = ColumnNames.PickListValueID;
			// For a deleted row the adapter supplies the key from the original version.
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		#endregion
		#endregion
		

		#region CreateParameters
			
		/// <summary>
		/// Shared by insert and update, so the order of Add calls here is the contract with both
		/// procedures' argument lists.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{			
			FbParameter p;
			
			p = cmd.Parameters.Add(Parameters.PickListValueID);
			p.SourceColumn = ColumnNames.PickListValueID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PickList_ID);
			p.SourceColumn = ColumnNames.PickList_ID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.DisplayText);
			p.SourceColumn = ColumnNames.DisplayText;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion
		
	} // End of Class
} //End of namespace
