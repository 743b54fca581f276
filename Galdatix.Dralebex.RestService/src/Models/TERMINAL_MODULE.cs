/*
 * Holds a module reference keyed by TERMINALMODULEREF, with its PARENTREF.
 */
using System.ComponentModel.DataAnnotations;

namespace Galdatix.Dralebex.RestService.Models
{
    public class TERMINAL_MODULE
    {
        [Key]
        public int TERMINALMODULEREF { get; set; }
        public int PARENTREF { get; set; }
    }
}
