using System.ComponentModel;

namespace Galdatix.Dralebex.Common.Enums
{
    /// <summary>
    /// Values are single bits 1, 2, 4, 8, so editions combine.
    /// </summary>
    public enum ApplicationTypes
    {
        [Description("Go Plus")]
        GoPlus = 1,
        [Description("Tiger Plus")]
        TigerPlus = 2,
        [Description("Tiger Ent")]
        TigerEnt = 4,
        [Description("Netsis")]
        Netsis = 8,
        /// <summary>
        /// Backoffice, Terminal, Ent and Mobile mark a setting or group that applies in every Logo
        /// edition (the 0x7 mask of the menus); MobileProduction the editions with quick
        /// production (the 0x6 mask of HizliUretim).
        /// </summary>
        Backoffice = GoPlus | TigerPlus | TigerEnt,
        Terminal = GoPlus | TigerPlus | TigerEnt,
        Ent = GoPlus | TigerPlus | TigerEnt,
        Mobile = GoPlus | TigerPlus | TigerEnt,
        MobileProduction = TigerPlus | TigerEnt,
    }
}
