/*
 * Defines a fixed set of reset targets, each a Field pairing an upper-case code with a Turkish
 * display label, and ToList gathers all thirteen of them in a fixed order for callers to list or
 * pick from.
 */
namespace Galdatix.Dralebex.Sys.Forms.DataReset
{
    using System.Collections.Generic;

    public class DataResetFields
    {
        /// <summary>
        /// Each property is expression-bodied, so every read builds a new Field, and changing Name
        /// or Description on a returned object never changes what the next read returns.
        /// </summary>
        public static Field Stline => new Field("STLINE", "STOK HAREKETLERİ");
        public static Field Locline => new Field("LOCLINE", "LOKASYON HAREKETLERİ");
        public static Field Cntline => new Field("CNTLINE", "SAYIM HAREKETLERİ");
        public static Field Orderline => new Field("ORDERLINE", "EMİR SATIRLARI");
        public static Field Stfiche => new Field("STFICHE", "STOK FİŞLERİ");
        public static Field OrderFiche => new Field("ORDERFICHE", "EMİR FİŞLERİ");
        public static Field Qprodord => new Field("QPRODORD", "HIZLI ÜRETİM EMİRLERİ");
        public static Field Pprodord => new Field("PPRODORD", "PLANLI ÜRETİM EMİRLERİ");
        public static Field Orfiche => new Field("ORFICHE", "GENEL EMİRLER");
        public static Field LocationFeed => new Field("LOCATION_FEED", "LOKASYON BESLEME EMİRLERİ");
        public static Field Cntfiche => new Field("CNTFICHE", "SAYIM FİŞLERİ");
        public static Field Locorderfiche => new Field("LOCORDERFICHE", "LOKASYON EMİR FİŞLERİ");
        public static Field LocationCard => new Field("LOCATION_CARD", "LOKASYON KARTLARI");

        /// <summary>
        /// Returns a new list of thirteen fresh Field objects on every call, in the order written
        /// here, so a caller may reorder or trim it without affecting later calls.
        /// </summary>
        public static IList<Field> ToList()
        {
            return new List<Field>()
            {
                Stline,
                Locline,
                Cntline,
                Orderline,
                Stfiche,
                OrderFiche,
                Qprodord,
                Pprodord,
                Orfiche,
                LocationFeed,
                Cntfiche,
                Locorderfiche,
                LocationCard
            };
        }
    }

    /// <summary>
    /// Holds a code and its label; both properties are settable and no value is checked, so null or
    /// empty strings are kept as given.
    /// </summary>
    public class Field
    {
        public Field(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name { get; set; }
        public string Description { get; set; }
    }
}
