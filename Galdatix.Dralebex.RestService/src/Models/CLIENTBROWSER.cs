/*
 * Client listing row keyed by STFICHEREF rather than by the client, so CLIENTREF itself may be
 * null.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class CLIENTBROWSER
    {
        [Key] public int STFICHEREF { get; set; }
        public int? CLIENTREF { get; set; }
        public string CLIENTCODE { get; set; }
        public string CLIENTNAME { get; set; }
    }
}
