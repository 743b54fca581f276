/*
 * Label kinds numbered 1 to 9, with no description attributes. Zero is not a member, so a default
 * value matches no kind.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum LabelTypes
    {
        // Malzeme etiket işlemleri
        Sales = 1,
        Buying = 2,
        Ean = 3,
        VariantBuying = 4,
        VariantSales = 5,
        VariantEan = 6,
        Packet = 7,
        SalesPacket = 8,
        LocationCard = 9
    }
}
