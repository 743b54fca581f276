/*
 * Client row keyed by LOGICALREF. PAYMENTREF is required and reads as 0 when unset, while
 * TRADEGROUPREF may be null.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class CLIENT
    {
        [Key] public int LOGICALREF { get; set; }
        public string CLIENTCODE { get; set; }
        public string CLIENTNAME { get; set; }
        public int PAYMENTREF { get; set; }
        public int? TRADEGROUPREF { get; set; }
    }
}
