using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Entity over the FILEATTACHMENTS table: the stored path of each attached file and whether it
	/// is a picture (the text "true" or "false").
	/// </summary>
	public abstract class _FileAttachments : FirebirdSqlEntity
	{		
		public _FileAttachments()
		{
			this.QuerySource = "FileAttachments";
			this.MappingName = "FileAttachments";
			// Dialect 3 is the Firebird SQL dialect the commands are written for.
			Dialect = 3;
		}

		#region Parameters
		
		protected class Parameters 
		{
			public static FbParameter FileAttachmentID
			{
				get
				{
					// Every property builds a fresh FbParameter, so commands and where parameters
					// never share one instance or its value.
					return new FbParameter("@FileAttachmentID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter FileName
			{
				get
				{
					return new FbParameter("@FileName", FbDbType.VarChar, 255);
				}
			}
			
			public static FbParameter IsPicture
			{
				get
				{
					return new FbParameter("@IsPicture", FbDbType.VarChar, 5);
				}
			}
			
		}
		#endregion	
	
		#region ColumnNames
		
		public class ColumnNames
		{ 
		
			public const string FileAttachmentID = "FileAttachmentID";
			public const string FileName = "FileName";
			public const string IsPicture = "IsPicture";
		}
		#endregion	
	
		#region Properties
	
		public virtual string FileName
		{
			get
			{
				return base.Getstring(ColumnNames.FileName);
			}			
			
			set
			{
				base.Setstring(ColumnNames.FileName, value);
			}
		}
	
		public virtual string IsPicture
		{
			get
			{
				return base.Getstring(ColumnNames.IsPicture);
			}			
			
			set
			{
				base.Setstring(ColumnNames.IsPicture, value);
			}
		}
	
		#endregion
		
		#region Special Case Insert method

		#region GetInsertCommand
		
		override protected IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Three placeholders bound by position in the order CreateParameters adds them.
			cmd.CommandText = "EXECUTE PROCEDURE PI_FILEATTACHMENTS (?,?,?)";
			
			CreateParameters(cmd);
			
			FbParameter p;
			// The insert procedure hands back the new key through this parameter, so it must be
			// InputOutput.
			p = cmd.Parameters[_FileAttachments.Parameters.FileAttachmentID.ParameterName];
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
			cmd.CommandText = "EXECUTE PROCEDURE PU_FILEATTACHMENTS (?,?,?)";
			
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
			cmd.CommandText = "EXECUTE PROCEDURE PD_FILEATTACHMENTS (?)";

			FbParameter p;
			p = cmd.Parameters.Add(Parameters.FileAttachmentID);
			p.SourceColumn = ColumnNames.FileAttachmentID;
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
			
			p = cmd.Parameters.Add(Parameters.FileAttachmentID);
			p.SourceColumn = ColumnNames.FileAttachmentID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.FileName);
			p.SourceColumn = ColumnNames.FileName;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.IsPicture);
			p.SourceColumn = ColumnNames.IsPicture;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion
		
	} // End of Class
} //End of namespace
