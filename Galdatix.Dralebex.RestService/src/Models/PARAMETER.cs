/*
 * A simple value record keyed by PARAMETERREF.
 */
using System.ComponentModel.DataAnnotations;

namespace Galdatix.Dralebex.RestService.Models
{
    public class PARAMETER
    {
        [Key]
        public int PARAMETERREF { get; set; }
        public string VALUE { get; set; }
    }
}
