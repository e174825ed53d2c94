/*
 * Declares the four expense categories: labor, parts, tax and materials.
 */
namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public enum ExpenseType
	{
		Labor,
		Parts,
		Tax,
		Materials		
	}
}
