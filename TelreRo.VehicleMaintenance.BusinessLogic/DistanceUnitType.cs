/*
 * Declares the two distance units, Miles and Kilometers, as enum values.
 */
namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public enum DistanceUnitType
	{
		Miles, 
		Kilometers
	}
}
