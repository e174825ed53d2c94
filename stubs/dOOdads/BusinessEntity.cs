// Stand-in for the BusinessEntity class of MyGeneration dOOdads (MyGeneration.dOOdads), which no package
// registry serves: one table of rows with a current row, loaded through stored procedures, raw SQL or the
// Query, and saved through the insert, update and delete commands of the generated subclass. Only the
// members the DAL and its callers use are here; the work is done over ADO.NET (System.Data.Common).
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;

namespace MyGeneration.dOOdads
{
	public abstract class BusinessEntity
	{
		private DataTable table;
		private DataRow row;
		private int rowIndex;
		private EntityQuery query;
		private readonly DataView emptyView = new DataView();

		public string ConnectionString { get; set; }

		/// <summary>
		/// The table or view that Query.Load and AddNew select from.
		/// </summary>
		public string QuerySource { get; set; }

		/// <summary>
		/// The name given to every table a load builds.
		/// </summary>
		public string MappingName { get; set; }

		public EntityQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new EntityQuery(this);
				}
				return query;
			}
		}

		/// <summary>
		/// The rows visible through the Filter; 0 with no table.
		/// </summary>
		public int RowCount
		{
			get { return DefaultView.Count; }
		}

		/// <summary>
		/// The loaded table's own view, or an empty view (Table null) before anything is loaded.
		/// </summary>
		public DataView DefaultView
		{
			get { return table == null ? emptyView : table.DefaultView; }
		}

		/// <summary>
		/// Setting it filters DefaultView and puts the current row on the first visible row.
		/// </summary>
		public string Filter
		{
			get { return DefaultView.RowFilter; }
			set
			{
				DefaultView.RowFilter = value;
				Rewind();
			}
		}

		protected DataTable DataTable
		{
			get { return table; }
		}

		protected DataRow DataRow
		{
			get { return row; }
		}

		/// <summary>
		/// Moves to the next visible row; past the last one it returns false and there is no current row.
		/// </summary>
		public bool MoveNext()
		{
			if (rowIndex < RowCount)
			{
				rowIndex++;
			}
			row = rowIndex < RowCount ? DefaultView[rowIndex].Row : null;
			return row != null;
		}

		public void Rewind()
		{
			rowIndex = 0;
			row = RowCount > 0 ? DefaultView[0].Row : null;
		}

		/// <summary>
		/// Appends a row and makes it current. With no table yet, the columns of QuerySource are loaded first.
		/// </summary>
		public virtual void AddNew()
		{
			if (table == null)
			{
				LoadFromRawSql("SELECT * FROM " + QuerySource + " WHERE 1 = 0");
			}
			DataRow newRow = table.NewRow();
			table.Rows.Add(newRow);
			row = newRow;
		}

		/// <summary>
		/// Marks the current row deleted; it stays the current row until the next load or Save.
		/// </summary>
		public void MarkAsDeleted()
		{
			row.Delete();
		}

		/// <summary>
		/// Sends every added, changed and deleted row of the table, in table order and in one transaction,
		/// through the commands of the subclass, then accepts the changes. Each parameter takes the value
		/// of its SourceColumn (a deleted row gives its original values); output parameters, such as the
		/// new key of an insert, are written back into the row. If a command fails nothing is committed
		/// and the rows keep their states.
		/// </summary>
		public virtual void Save()
		{
			if (table == null || table.GetChanges() == null)
			{
				return;
			}
			using (DbConnection conn = CreateConnection())
			{
				conn.Open();
				using (DbTransaction tx = conn.BeginTransaction())
				{
					IDbCommand insert = null, update = null, delete = null;
					foreach (DataRow changed in table.Rows)
					{
						switch (changed.RowState)
						{
							case DataRowState.Added:
								Execute(insert ?? (insert = Enlist(GetInsertCommand(), conn, tx)), changed, DataRowVersion.Current);
								break;
							case DataRowState.Modified:
								Execute(update ?? (update = Enlist(GetUpdateCommand(), conn, tx)), changed, DataRowVersion.Current);
								break;
							case DataRowState.Deleted:
								Execute(delete ?? (delete = Enlist(GetDeleteCommand(), conn, tx)), changed, DataRowVersion.Original);
								break;
						}
					}
					tx.Commit();
				}
			}
			table.AcceptChanges();
		}

		/// <summary>
		/// Drops the table, the current row and the Query with its parameters.
		/// </summary>
		public virtual void FlushData()
		{
			table = null;
			row = null;
			rowIndex = 0;
			query = null;
		}

		public bool IsColumnNull(string columnName)
		{
			return row.IsNull(columnName);
		}

		public void SetColumnNull(string columnName)
		{
			row[columnName] = DBNull.Value;
		}

		protected bool LoadFromSql(string storedProcedure)
		{
			return LoadFromSql(storedProcedure, null);
		}

		/// <summary>
		/// Runs a selectable procedure. The list's values are its inputs in order; each key is either
		/// the IDataParameter to send the value in or a parameter name.
		/// </summary>
		protected bool LoadFromSql(string storedProcedure, ListDictionary parameters)
		{
			using (DbConnection conn = CreateConnection())
			{
				return Fill(CreateProcedureCommand(conn, storedProcedure, parameters));
			}
		}

		/// <summary>
		/// The first column of the first row the procedure returns.
		/// </summary>
		protected object LoadFromSqlScalar(string storedProcedure, ListDictionary parameters)
		{
			using (DbConnection conn = CreateConnection())
			{
				DbCommand command = CreateProcedureCommand(conn, storedProcedure, parameters);
				conn.Open();
				return command.ExecuteScalar();
			}
		}

		protected int LoadFromSqlNoExec(string storedProcedure, ListDictionary parameters)
		{
			using (DbConnection conn = CreateConnection())
			{
				DbCommand command = CreateProcedureCommand(conn, storedProcedure, parameters);
				conn.Open();
				return command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Runs a SELECT; the values in parameters are bound in order to its ? placeholders.
		/// </summary>
		protected bool LoadFromRawSql(string rawSql, params object[] parameters)
		{
			using (DbConnection conn = CreateConnection())
			{
				DbCommand command = conn.CreateCommand();
				command.CommandText = rawSql;
				foreach (object value in parameters)
				{
					DbParameter p = command.CreateParameter();
					p.Value = value ?? DBNull.Value;
					command.Parameters.Add(p);
				}
				return Fill(command);
			}
		}

		protected abstract IDbCommand GetInsertCommand();
		protected abstract IDbCommand GetUpdateCommand();
		protected abstract IDbCommand GetDeleteCommand();

		internal abstract DbConnection CreateConnection();
		internal abstract DbDataAdapter CreateDataAdapter();

		/// <summary>
		/// Replaces the table with the command's result, named MappingName, and rewinds. True when a
		/// row came back.
		/// </summary>
		internal bool Fill(DbCommand command)
		{
			DataTable result = new DataTable(MappingName);
			DbDataAdapter adapter = CreateDataAdapter();
			adapter.SelectCommand = command;
			adapter.Fill(result);
			table = result;
			Rewind();
			return table.Rows.Count > 0;
		}

		private static DbCommand CreateProcedureCommand(DbConnection conn, string storedProcedure, ListDictionary parameters)
		{
			DbCommand command = conn.CreateCommand();
			command.CommandType = CommandType.StoredProcedure;
			command.CommandText = storedProcedure;
			if (parameters != null)
			{
				foreach (DictionaryEntry entry in parameters)
				{
					IDataParameter p = entry.Key as IDataParameter;
					if (p == null)
					{
						p = command.CreateParameter();
						p.ParameterName = (string)entry.Key;
					}
					p.Value = entry.Value ?? DBNull.Value;
					command.Parameters.Add(p);
				}
			}
			return command;
		}

		private IDbCommand Enlist(IDbCommand command, DbConnection conn, DbTransaction tx)
		{
			if (command == null)
			{
				throw new InvalidOperationException(MappingName + " has no command to save this change.");
			}
			command.Connection = conn;
			command.Transaction = tx;
			return command;
		}

		private static void Execute(IDbCommand command, DataRow changed, DataRowVersion version)
		{
			foreach (IDataParameter p in command.Parameters)
			{
				if (p.Direction != ParameterDirection.Output)
				{
					p.Value = changed[p.SourceColumn, version];
				}
			}
			command.ExecuteNonQuery();
			foreach (IDataParameter p in command.Parameters)
			{
				if (p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.InputOutput)
				{
					changed[p.SourceColumn] = p.Value ?? DBNull.Value;
				}
			}
		}

		#region Typed accessors on the current row

		// A null column throws in the typed getters (Getstring excepted); callers check IsColumnNull first.
		// The Set...AsString forms only convert the text: the caller stores the result.

		protected int Getint(string columnName) { return Convert.ToInt32(row[columnName]); }
		protected void Setint(string columnName, int value) { row[columnName] = value; }
		protected string GetintAsString(string columnName) { return row[columnName].ToString(); }
		protected int SetintAsString(string columnName, string value) { return Convert.ToInt32(value); }

		protected short Getshort(string columnName) { return Convert.ToInt16(row[columnName]); }
		protected void Setshort(string columnName, short value) { row[columnName] = value; }
		protected string GetshortAsString(string columnName) { return row[columnName].ToString(); }
		protected short SetshortAsString(string columnName, string value) { return Convert.ToInt16(value); }

		protected long Getlong(string columnName) { return Convert.ToInt64(row[columnName]); }
		protected void Setlong(string columnName, long value) { row[columnName] = value; }
		protected string GetlongAsString(string columnName) { return row[columnName].ToString(); }
		protected long SetlongAsString(string columnName, string value) { return Convert.ToInt64(value); }

		protected float Getfloat(string columnName) { return Convert.ToSingle(row[columnName]); }
		protected void Setfloat(string columnName, float value) { row[columnName] = value; }
		protected string GetfloatAsString(string columnName) { return row[columnName].ToString(); }
		protected float SetfloatAsString(string columnName, string value) { return Convert.ToSingle(value); }

		protected double Getdouble(string columnName) { return Convert.ToDouble(row[columnName]); }
		protected void Setdouble(string columnName, double value) { row[columnName] = value; }
		protected string GetdoubleAsString(string columnName) { return row[columnName].ToString(); }
		protected double SetdoubleAsString(string columnName, string value) { return Convert.ToDouble(value); }

		protected DateTime GetDateTime(string columnName) { return Convert.ToDateTime(row[columnName]); }
		protected void SetDateTime(string columnName, DateTime value) { row[columnName] = value; }
		protected string GetDateTimeAsString(string columnName) { return row[columnName].ToString(); }
		protected DateTime SetDateTimeAsString(string columnName, string value) { return Convert.ToDateTime(value); }

		/// <summary>
		/// A null column reads as "".
		/// </summary>
		protected string Getstring(string columnName) { return row.IsNull(columnName) ? string.Empty : Convert.ToString(row[columnName]); }

		/// <summary>
		/// null is stored as a database null, "" as it is given.
		/// </summary>
		protected void Setstring(string columnName, string value) { row[columnName] = value == null ? (object)DBNull.Value : value; }
		protected string GetstringAsString(string columnName) { return row[columnName].ToString(); }
		protected string SetstringAsString(string columnName, string value) { return value; }

		protected byte[] GetByteArray(string columnName) { return (byte[])row[columnName]; }
		protected void SetByteArray(string columnName, byte[] value) { row[columnName] = value; }

		#endregion
	}
}
