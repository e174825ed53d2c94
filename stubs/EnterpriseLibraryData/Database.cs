// Stand-in for the Database class of Enterprise Library Data 1.x (Microsoft.Practices.EnterpriseLibrary.Data),
// which no package registry serves. Only the members the data-access part calls are here; the work is done
// over ADO.NET (System.Data.Common) with whatever provider the subclass hands in.
using System;
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// Runs commands against one database. Every Execute call opens its own connection and closes it
	/// again, except ExecuteReader, whose reader closes the connection when the caller closes it.
	/// </summary>
	public abstract class Database
	{
		private readonly DbProviderFactory factory;
		private readonly string connectionString;
		private IDbConnection connection;

		protected Database(string connectionString, DbProviderFactory factory)
		{
			this.connectionString = connectionString;
			this.factory = factory;
		}

		/// <summary>
		/// The same connection object on every call; it is not opened here.
		/// </summary>
		public IDbConnection GetConnection()
		{
			if (connection == null)
			{
				connection = CreateConnection();
			}
			return connection;
		}

		public DBCommandWrapper GetSqlStringCommandWrapper(string query)
		{
			return CreateWrapper(CommandType.Text, query);
		}

		/// <summary>
		/// Inputs are passed to the procedure by position, in the order they are added.
		/// </summary>
		public DBCommandWrapper GetStoredProcCommandWrapper(string storedProcedureName)
		{
			return CreateWrapper(CommandType.StoredProcedure, storedProcedureName);
		}

		public DataSet ExecuteDataSet(DBCommandWrapper command)
		{
			DataSet result = new DataSet();
			using (DbConnection conn = CreateConnection())
			{
				command.Command.Connection = conn;
				DbDataAdapter adapter = factory.CreateDataAdapter();
				adapter.SelectCommand = command.Command;
				adapter.Fill(result);
			}
			return result;
		}

		public IDataReader ExecuteReader(DBCommandWrapper command)
		{
			DbConnection conn = CreateConnection();
			try
			{
				conn.Open();
				command.Command.Connection = conn;
				return command.Command.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				conn.Close();
				throw;
			}
		}

		public object ExecuteScalar(DBCommandWrapper command)
		{
			using (DbConnection conn = CreateConnection())
			{
				conn.Open();
				command.Command.Connection = conn;
				return command.Command.ExecuteScalar();
			}
		}

		public object ExecuteScalar(CommandType commandType, string commandText)
		{
			return ExecuteScalar(CreateWrapper(commandType, commandText));
		}

		public int ExecuteNonQuery(DBCommandWrapper command)
		{
			using (DbConnection conn = CreateConnection())
			{
				conn.Open();
				command.Command.Connection = conn;
				return command.Command.ExecuteNonQuery();
			}
		}

		public int ExecuteNonQuery(CommandType commandType, string commandText)
		{
			return ExecuteNonQuery(CreateWrapper(commandType, commandText));
		}

		private DbConnection CreateConnection()
		{
			DbConnection conn = factory.CreateConnection();
			conn.ConnectionString = connectionString;
			return conn;
		}

		private DBCommandWrapper CreateWrapper(CommandType commandType, string commandText)
		{
			DbCommand command = factory.CreateCommand();
			command.CommandType = commandType;
			command.CommandText = commandText;
			return new DBCommandWrapper(command);
		}
	}

	/// <summary>
	/// A Database over any ADO.NET provider, given its factory and connection string.
	/// </summary>
	public class GenericDatabase : Database
	{
		public GenericDatabase(string connectionString, DbProviderFactory factory) : base(connectionString, factory)
		{
		}
	}
}
