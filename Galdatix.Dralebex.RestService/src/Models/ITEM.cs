/*
 * Item row keyed by ITEMREF that carries unit, barcode and conversion data. The reference fields
 * and the TRANSFERASLOT flag are non-nullable, while the barcode reference, STLAMOUNT, the
 * conversion factors and the default unit references may be null.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class ITEM
    {
        /// <summary>
        /// ROWNR is a plain int beside the key, so rows are identified by ITEMREF alone.
        /// </summary>
        public int ROWNR { get; set; }

        [Key] public int ITEMREF { get; set; }
        public int? UNITBARCODEREF { get; set; }
        public int CARDTYPE { get; set; }
        public short TRACKTYPE { get; set; }
        public int VARIANTREF { get; set; }
        public int USREF { get; set; }
        public int UOMREF { get; set; }

        public string BARCODE { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string UNITCODE { get; set; }

        public double? STLAMOUNT { get; set; }

        public double? CONVFACT1 { get; set; }
        public double? CONVFACT2 { get; set; }
        public bool TRANSFERASLOT { get; set; }
        public int? DEFAULTUSREF { get; set; }
        public int? DEFAULTUOMREF { get; set; }
    }
}
