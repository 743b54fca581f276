/*
 * Entry keyed by LOGICALREF with CODE and NAME strings.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class STOPCAUSE
    {
        [Key] public int LOGICALREF { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
    }
}
