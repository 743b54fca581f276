namespace Galdatix.Dralebex.Common.Enums
{
    using System.ComponentModel;

    /// <summary>
    /// Values 8 and 9 are unused, and the three Edge T-Series editions start at 10. Demo is 0, so
    /// an unset value reads as Demo. Description texts are fixed, not localized.
    /// </summary>
    public enum LicenseTypes
    {
        [Description("Demo")]
        Demo = 0,
        [Description("Deys For Go Plus")]
        DeysForGoPlus = 1,
        [Description("Deys For Tiger Plus")]
        DeysForTigerPlus = 2,
        [Description("Deys For Tiger Enterprise")]
        DeysForTigerEnterprise = 3,
        [Description("Deys For Tiger Wings")]
        DeysForTigerWings = 4,
        [Description("Deys For Tiger Wings Enterprise")]
        DeysForTigerWingsEnterprise = 5,
        [Description("Deys For Go Wings")]
        DeysForGoWings = 6,
        [Description("Deys For Netsis")]
        DeysForNetsis = 7,
        [Description("Deys For Edge T-Series Basic")]
        DeysForEdgeTSeriesBasic = 10,
        [Description("Deys For Edge T-Series Standard")]
        DeysForEdgeTSeriesStandard = 11,
        [Description("Deys For Edge T-Series Enterprise")]
        DeysForEdgeTSeriesEnterprise = 12,
        /// <summary>
        /// The licence 010 Sys records when the DEYS database holds a valid calmevia activation
        /// code (product "DYS") instead of a Logo licence.
        /// </summary>
        [Description("Prospektus DYS")]
        ProspektusDYS = 13,
    }
}
