namespace Galdatix.Dralebex.Entity
{
    /// <summary>
    /// Names shared by the entity classes' mapping attributes.
    /// </summary>
    public static class GlobalProperties
    {
        public const string DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME = "dbo";
    }
}
