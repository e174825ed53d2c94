namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Broad category of work a service item describes.
	/// </summary>
	public enum ServiceItemType
	{
		Inspection,
		Repair,
		Maintenance
	}
}
