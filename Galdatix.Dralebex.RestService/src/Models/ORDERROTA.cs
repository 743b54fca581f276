/*
 * Row that ties a fiche, STFICHEREF, to a location, barcode and item, with an optional
 * FEFOFIFODATE. AMOUNT and UOMREF are required, while LOCAMOUNT and the conversion factors may be
 * null.
 */
using System;


namespace Galdatix.Dralebex.RestService.Models
{
    public class ORDERROTA
    {
        public int STFICHEREF { get; set; }
        public int? LOCATIONREF { get; set; }
        public string LOCATIONCODE { get; set; }
        public int? LOCATIONQUEUENR { get; set; }
        public int? BARCODEREF { get; set; }
        public string BARCODE { get; set; }
        public DateTime? FEFOFIFODATE { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public double? LOCAMOUNT { get; set; }
        public double AMOUNT { get; set; }
        public string UNITCODE { get; set; }
        /// <summary>
        /// UOMREF is non-nullable, so it reads as 0 when no unit is given.
        /// </summary>
        public int UOMREF { get; set; }
        public double? CONVFACT1 { get; set; }
        public double? CONVFACT2 { get; set; }
    }
}
