/*
 * Lookup result whose RESULT int is always present. The item, variant and unit references and the
 * CONVFACT1 and CONVFACT2 factors may all be null.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class GTIN
    {
        public int RESULT { get; set; }
        public int? ITEMREF { get; set; }
        public int? VARIANTREF { get; set; }
        public int? USREF { get; set; }
        public int? UOMREF { get; set; }
        public double? CONVFACT1 { get; set; }
        public double? CONVFACT2 { get; set; }

        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string UNITCODE { get; set; }
    }
}
