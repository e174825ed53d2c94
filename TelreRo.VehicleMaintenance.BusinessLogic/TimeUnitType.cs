namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Time units from seconds up to years, smallest first.
	/// </summary>
	public enum TimeUnitType
	{
		Seconds,
		Minutes,
		Hours,
		Days,
		Weeks,
		Months,
		Years
	}
}
