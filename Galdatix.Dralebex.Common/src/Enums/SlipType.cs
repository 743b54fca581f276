namespace Galdatix.Dralebex.Common.Enums
{
    /// <summary>
    /// Object names written to LTRANSFER_LOG.OBJECTNAME for a transferred record (the log is
    /// looked up by the same names, e.g. "PPRODORDFICHE").
    /// </summary>
    public static class SlipType
    {
        public const string PPRODORDFICHE = "PPRODORDFICHE";
    }
}
