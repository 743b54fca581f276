/*
 * Entity mapped by name to the TRANS_CARD_TYPE table and exposed as
 * EntityModelContainer.TransCardTypes, with a DEFINITION string.
 */
using System.ComponentModel.DataAnnotations;

using System.ComponentModel.DataAnnotations.Schema;


namespace Galdatix.Dralebex.RestService.Models
{
    [Table("TRANS_CARD_TYPE")]
    public class TRANS_CARD_TYPE
    {
        [Key] public int LOGICALREF { get; set; }
        public string DEFINITION { get; set; }
    }
}
