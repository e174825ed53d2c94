namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Lifecycle state of a scheduled or completed service.
	/// </summary>
	public enum ServiceStatusType
	{
		Scheduled,
		InService,
		Completed,
		Overdue
	}
}
