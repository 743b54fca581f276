/*
 * Numbers transaction codes as enum members, each carrying a Turkish DescriptionAttribute text
 * from System.ComponentModel. Every value is explicit and the range is not contiguous: 1 to 13, 25
 * to 27, 50 and 51, plus Operasyon at 0. Because Operasyon is 0, it is also default(Trcodes), even
 * though it is declared last.
 */
using System.ComponentModel;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum Trcodes
    {
        [Description("Satınalma")]
        Alis = 1,
        [Description("Parakende Satış İade")]
        PerakendeSatisIade = 2,
        [Description("Satış İade")]
        SatisIade = 3,
        [Description("Konsinye Satış İade")]
        KonsinyeSatisIade = 4,
        [Description("Konsinye Satınalma")]
        KonsinyeAlis = 5,
        [Description("Satınalma İade")]
        AlisIade = 6,
        [Description("Parakende Satış")]
        PerakendeSatis = 7,
        [Description("Satış")]
        Satis = 8,
        [Description("Konsinye Satış")]
        KonsinyeSatis = 9,
        [Description("Konsinye Satınalma İade")]
        KonsinyeAlisIade = 10,
        [Description("Fire")]
        Fire = 11,
        [Description("Sarf")]
        Sarf = 12,
        [Description("Üretimden Giriş")]
        UretimdenGiris = 13,
        /// <summary>
        /// The values jump from 13 to 25. Integers 14 to 24 can still be cast to Trcodes, but they
        /// give unnamed values for which Enum.IsDefined returns false.
        /// </summary>
        [Description("Ambar Transfer")]
        AmbarTransfer = 25,
        [Description("Lokasyon Besleme")]
        LokasyonBesleme = 26,
        [Description("Malzeme Virman")]
        MalzemeVirman = 27,
        [Description("Sayım Fazlası")]
        SayimFazlasi = 50,
        [Description("Sayım Eksiği")]
        SayimEksigi = 51,
        /// <summary>
        /// Operation slips of a planned production order carry TRCODE 0.
        /// </summary>
        [Description("Operasyon")]
        Operasyon = 0,
    }
}
