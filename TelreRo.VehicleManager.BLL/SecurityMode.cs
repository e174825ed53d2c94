/*
 * Access levels held by DatabaseSecurity.Mode, which starts at ReadOnly.
 */
namespace TelreRo.VehicleManager.BLL
{
    public enum SecurityMode
    {
        Modify = 0,
        ReadOnly = 1,
        None = 2,
    }
}
