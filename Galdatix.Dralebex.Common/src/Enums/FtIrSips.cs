/*
 * Document type codes with explicit values that skip numbers: 5 is unused, and SaklanmisIrsaliye
 * jumps to 65.
 */
using Galdatix.Dralebex.Common.Attributes;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum FtIrSips
    {
        SatisFaturasi = 1,
        AlisFaturasi = 2,
        SatisIrsaliyesi = 3,
        AlisIrsaliyesi = 4,
        MusteriSiparisi = 6,
        SaticiSiparisi = 7,
        DepoTransferGiris = 8,
        DepoTransferCikis = 9,
        SaklanmisIrsaliye = 65
    }
}
