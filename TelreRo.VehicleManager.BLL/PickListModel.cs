namespace TelreRo.VehicleManager.BLL
{
    /// <summary>
    /// The pick lists the create script seeds; each value is the PickList_ID of its list.
    /// </summary>
    public enum PickListModel
    {
        FuelBrands = 1,
        FuelGrades = 2,
        StateProvinces = 3,
    }
}
