using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Entity over the PICKLIST table: the named lists (fuel brands, fuel grades, states and
	/// provinces) whose entries are in PICKLISTVALUES.
	/// </summary>
	public abstract class _PickList : FirebirdSqlEntity
	{		
		public _PickList()
		{
			this.QuerySource = "PickList";
			this.MappingName = "PickList";
			// Dialect 3 is the Firebird SQL dialect the commands are written for.
			Dialect = 3;
		}

		#region Parameters
		
		protected class Parameters 
		{
			public static FbParameter PickListID
			{
				get
				{
					// Every property builds a fresh FbParameter, so commands and where parameters
					// never share one instance or its value.
					return new FbParameter("@PickListID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter PickListName
			{
				get
				{
					return new FbParameter("@PickListName", FbDbType.VarChar, 50);
				}
			}
			
		}
		#endregion	
	
		#region ColumnNames
		
		public class ColumnNames
		{ 
		
			public const string PickListID = "PickListID";
			public const string PickListName = "PickListName";
		}
		#endregion	
	
		#region Special Case Insert method

		#region GetInsertCommand
		
		override protected IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Two placeholders bound by position in the order CreateParameters adds them.
			cmd.CommandText = "EXECUTE PROCEDURE PI_PICKLIST (?,?)";
			
			CreateParameters(cmd);
			
			FbParameter p;
			// The insert procedure hands back the new key through this parameter, so it must be
			// InputOutput.
			p = cmd.Parameters[_PickList.Parameters.PickListID.ParameterName];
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
			cmd.CommandText = "EXECUTE PROCEDURE PU_PICKLIST (?,?)";
			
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
			cmd.CommandText = "EXECUTE PROCEDURE PD_PICKLIST (?)";

			FbParameter p;
			p = cmd.Parameters.Add(Parameters.PickListID);
			p.SourceColumn = ColumnNames.PickListID;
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
			
			p = cmd.Parameters.Add(Parameters.PickListID);
			p.SourceColumn = ColumnNames.PickListID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PickListName);
			p.SourceColumn = ColumnNames.PickListName;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion
		
	} // End of Class
} //End of namespace
