/*
 * Maps to the TERMINAL table. NAME and PASSWORD are required, and validation caps their lengths at
 * 20 and 10 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galdatix.Dralebex.RestService.Models
{
    [Table("TERMINAL")]
    public class TERMINAL
    {
        [Key]
        public int LOGICALREF { get; set; }
        public int TERMINALROLEREF { get; set; }

        [Required]
        [StringLength(20)]
        public string NAME { get; set; }

        [Required]
        [StringLength(10)]
        public string PASSWORD { get; set; }
        public int? PICKINGTYPE { get; set; }
        public bool ISACTIVE { get; set; }
    }
}
