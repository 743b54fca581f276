/*
 * Label design entry with a LOGICALREF key and a NAME.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class LABELDESIGN
    {
        [Key] public int LOGICALREF { get; set; }
        public string NAME { get; set; }
    }
}
