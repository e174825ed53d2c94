namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// The types of databases that A Vehicle Maintainer can run against
    /// </summary>
    public enum DBProviderType
    {
        /// <summary>
        /// Database engines the application can be set to use.
        /// </summary>
        SqlServer,
        Oracle,
        Firebird
    }

    /// <summary>
    /// How the application reaches a Firebird database; None means no choice has been made.
    /// </summary>
    public enum DatabaseType
    {
        None,
        FirebirdEmbedded,
        FirebirdServer
    }
}
