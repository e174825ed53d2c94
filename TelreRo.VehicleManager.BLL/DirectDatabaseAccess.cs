/*
 * Runs ad hoc SQL on the shared connection through a generated entity's raw-SQL loader. Each
 * static helper creates a fresh instance, whose constructor sets the connection string, loads the
 * query into it and reads the resulting table. SchemaVersion is built on GetDataTable, while
 * LookUpValue quotes its own identifiers and value before loading.
 */
using System;
using System.Data;
using TelreRo.VehicleManager.DAL;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleManager.BLL
{
    public class DirectDatabaseAccess : _VEHICLE
    {
        public DirectDatabaseAccess()
        {
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
        }

        public static int SchemaVersion
        {
            get
            {
                // An aggregate query returns one row, so Rows[0] exists. If the table is empty,
                // MAX yields NULL and Convert.ToInt32 throws on DBNull.
                string sql = "SELECT MAX(SCHEMAVERSION) AS SCHEMAVERSION FROM SCHEMAVERSION";

                DataTable dt = GetDataTable(sql);

                return Convert.ToInt32(dt.Rows[0]["SCHEMAVERSION"]);
            }
        }

        public static int LookUpValue(string tableName, string fieldName, string fieldValue)
        {
            try
            {
                DirectDatabaseAccess tempDda = new DirectDatabaseAccess();
                // Identifiers are wrapped in double quotes with inner double quotes doubled, and
                // the value is wrapped in single quotes with inner single quotes doubled. For
                // example, fieldValue O'Brien becomes 'O''Brien'. A null argument becomes an empty
                // string.
                string strQuery = "SELECT * FROM \"" + (tableName ?? string.Empty).Replace("\"", "\"\"") +
                    "\" WHERE \"" + (fieldName ?? string.Empty).Replace("\"", "\"\"") +
                    "\" = '" + (fieldValue ?? string.Empty).Replace("'", "''") + "'";

                tempDda.LoadFromRawSql(strQuery);

                // Only column 0 of the first matching row is read and converted to int, so the
                // table's first column must hold an integer.
                return //return -1 if no records exist
                    (tempDda.RowCount > 0) ? Convert.ToInt32(tempDda.DefaultView.Table.Rows[0][0]) : -1;
            }
            catch
            {
                // Any failure, including the conversion above, surfaces as this plain Exception
                // with a fixed message and no inner exception attached.
                throw new Exception("Direct database lookup failed for LookUpValue.");
            }
        }

        public static DataTable GetDataTable(string SqlCommand)
        {
            try
            {
                DirectDatabaseAccess tempDda = new DirectDatabaseAccess();
                tempDda.LoadFromRawSql(SqlCommand);
                return tempDda.DefaultView.Table;
            }
            catch
            {
                // As in LookUpValue, the underlying error is replaced by a fixed message.
                throw new Exception("Direct database lookup failed.");
            }
        }
    }
}
