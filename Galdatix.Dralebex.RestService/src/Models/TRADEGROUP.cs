/*
 * Trade group keyed by LOGICALREF, with GCODE and GDEF strings.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class TRADEGROUP
    {
        [Key] public int LOGICALREF { get; set; }
        public string GCODE { get; set; }
        public string GDEF { get; set; }
    }
}
