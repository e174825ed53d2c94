/*
 * Fills the export data source with one table, chosen by the base class's SelectedRecordType
 * label. GetData maps each known label to an entity or view and loads all its rows. It then
 * renames the resulting DataTable and assigns it to base.DataSource. A label must match a case
 * exactly, spaces and capitals included.
 */
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class ExportDataSource : ExportDataSourceBase
    {
        public ExportDataSource(string ConnectionString)
            : base(ConnectionString)
        {
        }

        public override void GetData()
        {
            // An unmatched label reaches default and returns without touching DataSource, so it
            // keeps whatever it held before.
            switch (base.SelectedRecordType)
            {
                case "Vehicles":
                    VEHICLEDRIVERVIEW _vehiclesData = new VEHICLEDRIVERVIEW();
                    _vehiclesData.LoadAll();

                    // The TableName is set on the loaded table itself, which is the same object
                    // then assigned to DataSource.
                    _vehiclesData.DefaultView.Table.TableName = "Vehicles";
                    base.DataSource = _vehiclesData.DefaultView.Table;            
                    // PICTURE is removed from that same table after assignment, so the exported
                    // Vehicles table lacks it. DataColumnCollection.Remove throws
                    // ArgumentException if the view has no such column.
                    base.DataSource.Columns.Remove("PICTURE");

                    break;
                case "Personnel":
                    // Home Edition
                    if (Common.LicenseManager.ProductId == 6)
                    {
                        MessageBoxInformation.Show("The Personnel information is not available in the Home Edition.", Application.ProductName);
                        // After the message this break skips the assignment, leaving DataSource as
                        // it was before GetData ran.
                        break;
                    }
                    PERSONNELVIEW _personnelData = new PERSONNELVIEW();
                    _personnelData.LoadAll();

                    _personnelData.DefaultView.Table.TableName = "Personnel";
                    base.DataSource = _personnelData.DefaultView.Table;

                    break;
                case "Fuel Log":
                    FUELLOGDATAVIEW _fuellogData = new FUELLOGDATAVIEW();
                    _fuellogData.LoadAll();

                    // Labels with spaces map to table names without them. For example, "Fuel Log"
                    // becomes FuelLog and "Completed Service" becomes CompletedService.
                    _fuellogData.DefaultView.Table.TableName = "FuelLog";
                    base.DataSource = _fuellogData.DefaultView.Table;

                    break;
                case "Parts":
                    PARTSVIEW _partsData = new PARTSVIEW();
                    _partsData.LoadAll();

                    _partsData.DefaultView.Table.TableName = "Parts";
                    base.DataSource = _partsData.DefaultView.Table;

                    break;
                case "Completed Service":
                    SERVICEWITHTOTALEXPENSE _completedServiceData = new SERVICEWITHTOTALEXPENSE();
                    _completedServiceData.LoadAll();

                    _completedServiceData.DefaultView.Table.TableName = "CompletedService";
                    base.DataSource = _completedServiceData.DefaultView.Table;

                    break;
                case "Vendors":
                    VENDOR _vendorsData = new VENDOR();
                    _vendorsData.LoadAll();

                    _vendorsData.DefaultView.Table.TableName = "Vendors";
                    base.DataSource = _vendorsData.DefaultView.Table;

                    break;
                case "Master Service List":
                    SERVICEITEM _serviceitemsData = new SERVICEITEM();
                    _serviceitemsData.LoadAll();

                    // Here the spaces become underscores instead, so "Master Service List" yields
                    // Master_Service_List.
                    _serviceitemsData.DefaultView.Table.TableName = "Master_Service_List";
                    base.DataSource = _serviceitemsData.DefaultView.Table;

                    break;
                case "Expenses":
                    EXPENSEVIEW _expensesData = new EXPENSEVIEW();
                    _expensesData.LoadAll();

                    _expensesData.DefaultView.Table.TableName = "Expenses";
                    base.DataSource = _expensesData.DefaultView.Table;

                    break;
                default:
                    return;
            }
        }
    }
}
