/*
 * Item data with non-nullable ITEMREF, PRICEAUTHPARAMETER and STOCK, which read as 0 when unset,
 * plus code, name and unit.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class PICKINGBARCODE_INFO
    {
        public int ITEMREF { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public int PRICEAUTHPARAMETER { get; set; }
        public double STOCK { get; set; }
        public string UNITCODE { get; set; }
    }
}
