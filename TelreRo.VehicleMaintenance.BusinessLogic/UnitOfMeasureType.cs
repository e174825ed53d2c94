namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Unit in which a quantity of parts or labor is counted.
	/// </summary>
	public enum UnitOfMeasureType
	{
		Gallons,
		Liters,
		Quarts,
		Each,
		Hours
	}
}
