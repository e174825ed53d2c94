// Stand-in for the FirebirdSqlEntity class of MyGeneration dOOdads (MyGeneration.dOOdads), which no package
// registry serves: the BusinessEntity of the Firebird provider (FirebirdSql.Data.FirebirdClient), the base
// of every generated DAL class.
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;

namespace MyGeneration.dOOdads
{
	public abstract class FirebirdSqlEntity : BusinessEntity
	{
		private int dialect = 3;

		/// <summary>
		/// The SQL dialect of the connection; 3 unless set.
		/// </summary>
		public int Dialect
		{
			get { return dialect; }
			set { dialect = value; }
		}

		internal override DbConnection CreateConnection()
		{
			FbConnectionStringBuilder builder = new FbConnectionStringBuilder(ConnectionString);
			builder.Dialect = dialect;
			return new FbConnection(builder.ToString());
		}

		internal override DbDataAdapter CreateDataAdapter()
		{
			return new FbDataAdapter();
		}
	}
}
