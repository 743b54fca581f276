/*
 * Entry with a LOGICALREF key and a NAME.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class PACKETTYE
    {
        [Key] public int LOGICALREF { get; set; }
        public string NAME { get; set; }
    }
}
