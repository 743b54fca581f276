/*
 * Pairs TERMINALREF, which is the key, with a required int PICKINGTYPE.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class LOGIN
    {
        [Key] public int TERMINALREF { get; set; }
        public int PICKINGTYPE { get; set; }
    }
}
