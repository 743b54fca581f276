/*
 * Entry keyed by LOGICALREF with CODE and DEFINITION_ strings.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class PAYPLAN
    {
        [Key] public int LOGICALREF { get; set; }
        public string CODE { get; set; }
        public string DEFINITION_ { get; set; }
    }
}
