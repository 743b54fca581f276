/*
 * Label print choices 0 to 2, with HizliYazdir as the default value.
 */
namespace Galdatix.Dralebex.Common.Enums
{
    public enum LabelPrintOptions
    {
        HizliYazdir = 0,
        ListeyeEkle = 1,
        Vazgec = 2,
    }
}
