// Stand-in for the DBCommandWrapper class of Enterprise Library Data 1.x (Microsoft.Practices.EnterpriseLibrary.Data),
// which no package registry serves: a command with its parameters, built by Database.
using System;
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	public class DBCommandWrapper
	{
		private readonly DbCommand command;

		internal DBCommandWrapper(DbCommand command)
		{
			this.command = command;
		}

		public DbCommand Command
		{
			get { return command; }
		}

		/// <summary>
		/// A null value is sent as a database NULL.
		/// </summary>
		public void AddInParameter(string name, DbType dbType, object value)
		{
			DbParameter p = AddParameter(name, dbType, ParameterDirection.Input);
			p.Value = value ?? DBNull.Value;
		}

		public void AddOutParameter(string name, DbType dbType, int size)
		{
			DbParameter p = AddParameter(name, dbType, ParameterDirection.Output);
			p.Size = size;
		}

		/// <summary>
		/// A NULL output reads as DBNull.Value.
		/// </summary>
		public object GetParameterValue(string name)
		{
			return command.Parameters[name].Value ?? DBNull.Value;
		}

		private DbParameter AddParameter(string name, DbType dbType, ParameterDirection direction)
		{
			DbParameter p = command.CreateParameter();
			p.ParameterName = name;
			p.DbType = dbType;
			p.Direction = direction;
			command.Parameters.Add(p);
			return p;
		}
	}
}
