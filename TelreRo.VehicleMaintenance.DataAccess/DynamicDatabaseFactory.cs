using System;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	/// <summary>
	/// Builds the Database that the data sets run their commands through, for the provider asked for.
	/// </summary>
	public sealed class DynamicDatabaseFactory
	{
		private DynamicDatabaseFactory()
		{
		}

		/// <summary>
		/// A database on a server: host is the machine and alias the database name it serves.
		/// </summary>
		public static Database CreateDatabase(string host, string alias, string user, string password, DBProviderType providerType)
		{
			CheckProvider(providerType);
			FbConnectionStringBuilder fbcsb = new FbConnectionStringBuilder();
			fbcsb.DataSource = host;
			fbcsb.Database = alias;
			fbcsb.UserID = user;
			fbcsb.Password = password;
			return new GenericDatabase(fbcsb.ToString(), FirebirdClientFactory.Instance);
		}

		/// <summary>
		/// A database file opened by the embedded engine; dialect and serverType are numbers as text.
		/// </summary>
		public static Database CreateDatabase(string path, string dialect, string user, string password, string serverType, DBProviderType providerType)
		{
			CheckProvider(providerType);
			FbConnectionStringBuilder fbcsb = new FbConnectionStringBuilder();
			fbcsb.Database = path;
			fbcsb.Dialect = Convert.ToInt32(dialect);
			fbcsb.UserID = user;
			fbcsb.Password = password;
			fbcsb.ServerType = (FbServerType)Convert.ToInt32(serverType);
			return new GenericDatabase(fbcsb.ToString(), FirebirdClientFactory.Instance);
		}

		private static void CheckProvider(DBProviderType providerType)
		{
			if (providerType != DBProviderType.Firebird)
			{
				throw new NotSupportedException("Only Firebird databases are supported.");
			}
		}
	}
}
