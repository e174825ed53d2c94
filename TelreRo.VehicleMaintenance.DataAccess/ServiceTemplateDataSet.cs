using System;
using System.Data;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>Data Access object for storing a dataset built on Service Template
    /// with the database engine.</summary>
    public class ServiceTemplateDataSet : VehicleMaintenanceDataAccessBase
    {
        #region "Constructors"
        /// <summary>
        /// Creates a service template data object filling a dataset with all of the 
        /// service templates in the database.
        /// </summary>
        public ServiceTemplateDataSet() :
            base()
        {
            string strSELECT = "SELECT * FROM SERVICETEMPLATE";
            DBCommandWrapper select = VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(strSELECT);

            // Execute the command
            this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(select).Tables[0].Copy());
            this.Tables[0].TableName = "ServiceTemplate";
        }

        /// <summary>
        /// Creates a service template data object filling a dataset with the
        /// service template having the specified id
        /// </summary>
        public ServiceTemplateDataSet(int keyId, string keyIdentifier)
            : base()
        {
            if (keyIdentifier == null)
            {
                throw new System.ArgumentNullException("keyIdentifier", "The service template dataset cannot be created with a null keyIdentifier");
            }
            // Only SERVICETEMPLATEID is recognised, in any case; any other identifier leaves the
            // dataset with no table.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "SERVICETEMPLATEID":
                    string strSELECT = "SERVICETEMPLATE_SEL";

                    DBCommandWrapper select =
                        VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(strSELECT);

                    // Predicate Parameters
                    select.AddInParameter("@SERVICETEMPLATEID", DbType.Int32, keyId);

                    // Execute the command
                    this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(select).Tables[0].Copy());
                    this.Tables[0].TableName = "ServiceTemplate";
                    break;
            }
        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// Updates a service template data row.
        /// </summary>
        /// <param name="updatedDataRow">service template data row to update</param>
        public static int Update(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new System.ArgumentNullException("updatedDataRow");
            }

            // Only Modified rows are updated; all other row states insert a new template and
            // return its generated id.
            if (updatedDataRow.RowState == DataRowState.Modified)
            {
                DBCommandWrapper update =
                    VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICETEMPLATE_UPD");

                // Service Template ID is the key
                update.AddInParameter("@IN_SERVICETEMPLATEID", DbType.Int32, updatedDataRow["SERVICETEMPLATEID"]);
                update.AddInParameter("@IN_TEMPLATENAME", DbType.String, updatedDataRow["TEMPLATENAME"]);               
                update.AddInParameter("@IN_VENDOR_ID", DbType.Int32, updatedDataRow["VENDOR_ID"]);
                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(update);
                return 0;
            }
            else
            {
                DBCommandWrapper insert =
                    VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICETEMPLATE_INS");

                insert.AddInParameter("@IN_TEMPLATENAME", DbType.String, updatedDataRow["TEMPLATENAME"]);              
                insert.AddInParameter("@IN_VENDOR_ID", DbType.Int32, updatedDataRow["VENDOR_ID"]);
                // The new key comes back through this output parameter and is read after the
                // procedure runs.
                insert.AddOutParameter("@SERVICETEMPLATEID", DbType.Int32, 8);

                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(insert);

                // Get the new id of the service template that was created
                int newId = Convert.ToInt32(insert.GetParameterValue("@SERVICETEMPLATEID").ToString(), CultureInfo.InvariantCulture);
                return newId;
            }

        }

        /// <summary>
        /// Delete a service template from the database
        /// </summary>
        public static void Remove(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new System.ArgumentNullException("updatedDataRow");
            }

            // Create Delete Command wrapper based on Stored Procedure and its parameters
            DBCommandWrapper delete =
                 VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICETEMPLATE_DEL");
            delete.AddInParameter("@SERVICETEMPLATEID", DbType.Int32, updatedDataRow["SERVICETEMPLATEID"]);

            VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(delete);
        }       
        #endregion
    }
}
