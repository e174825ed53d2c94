using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Entity over the SYSTEMLOG table: one row per logged event with its time, machine and user.
	/// </summary>
	public abstract class _SYSTEMLOG : FirebirdSqlEntity
	{		
		public _SYSTEMLOG()
		{
			this.QuerySource = "SystemLog";
			this.MappingName = "SystemLog";
			// Dialect 3 is the Firebird SQL dialect the commands are written for.
			Dialect = 3;
		}

		#region Parameters
		
		protected class Parameters 
		{
			public static FbParameter SystemLogID
			{
				get
				{
					// Every property builds a fresh FbParameter, so commands and where parameters
					// never share one instance or its value.
					return new FbParameter("@SystemLogID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter CreatedDateTime
			{
				get
				{
					return new FbParameter("@CreatedDateTime", FbDbType.TimeStamp, 0);
				}
			}
			
			public static FbParameter MachineName
			{
				get
				{
					return new FbParameter("@MachineName", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter MachineUser
			{
				get
				{
					return new FbParameter("@MachineUser", FbDbType.VarChar, 50);
				}
			}
			
		}
		#endregion	
	
		#region ColumnNames
		
		public class ColumnNames
		{ 
		
			public const string SystemLogID = "SystemLogID";
			public const string CreatedDateTime = "CreatedDateTime";
			public const string MachineName = "MachineName";
			public const string MachineUser = "MachineUser";
		}
		#endregion	
	
		#region Properties
	
		public virtual DateTime CreatedDateTime
		{
			get
			{
				return base.GetDateTime(ColumnNames.CreatedDateTime);
			}			
			
			set
			{
				base.SetDateTime(ColumnNames.CreatedDateTime, value);
			}
		}
	
		public virtual string MachineName
		{
			get
			{
				return base.Getstring(ColumnNames.MachineName);
			}			
			
			set
			{
				base.Setstring(ColumnNames.MachineName, value);
			}
		}
	
		public virtual string MachineUser
		{
			get
			{
				return base.Getstring(ColumnNames.MachineUser);
			}			
			
			set
			{
				base.Setstring(ColumnNames.MachineUser, value);
			}
		}
	
		#endregion
		
		#region Special Case Insert method

		#region GetInsertCommand
		
		override protected IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Four placeholders bound by position in the order CreateParameters adds them.
			cmd.CommandText = "EXECUTE PROCEDURE PI_SYSTEMLOG (?,?,?,?)";
			
			CreateParameters(cmd);
			
			FbParameter p;
			// The insert procedure hands back the new key through this parameter, so it must be
			// InputOutput.
			p = cmd.Parameters[_SYSTEMLOG.Parameters.SystemLogID.ParameterName];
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
			cmd.CommandText = "EXECUTE PROCEDURE PU_SYSTEMLOG (?,?,?,?)";
			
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
			cmd.CommandText = "EXECUTE PROCEDURE PD_SYSTEMLOG (?)";

			FbParameter p;
			p = cmd.Parameters.Add(Parameters.SystemLogID);
			p.SourceColumn = ColumnNames.SystemLogID;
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
			
			p = cmd.Parameters.Add(Parameters.SystemLogID);
			p.SourceColumn = ColumnNames.SystemLogID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CreatedDateTime);
			p.SourceColumn = ColumnNames.CreatedDateTime;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MachineName);
			p.SourceColumn = ColumnNames.MachineName;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MachineUser);
			p.SourceColumn = ColumnNames.MachineUser;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion
		
	} // End of Class
} //End of namespace
