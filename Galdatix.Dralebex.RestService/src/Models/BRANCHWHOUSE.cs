/*
 * Warehouse entry keyed by the short NR, with three non-nullable flags, ISSOURCE, ISDEST and
 * ISDEFAULT, that default to false.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class BRANCHWHOUSE
    {
        [Key] public short NR { get; set; }
        public string NAME { get; set; }
        public bool ISSOURCE { get; set; }
        public bool ISDEST { get; set; }
        public bool ISDEFAULT { get; set; }
    }
}
