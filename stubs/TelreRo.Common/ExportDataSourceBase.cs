// Stand-in for the ExportDataSourceBase class of the maker's TelreRo.Common library, which no package
// registry serves: the base of an export source that fills DataSource with the record type the host
// selected.
using System.Data;

namespace TelreRo.Common.DAL
{
	public abstract class ExportDataSourceBase
	{
		protected ExportDataSourceBase(string connectionString)
		{
			ConnectionString = connectionString;
		}

		/// <summary>
		/// Kept for subclasses that open their own connection.
		/// </summary>
		protected string ConnectionString { get; }

		/// <summary>
		/// The display name of the record type to export; the host sets it before GetData.
		/// </summary>
		public string SelectedRecordType { get; set; }

		public DataTable DataSource { get; set; }

		public abstract void GetData();
	}
}
