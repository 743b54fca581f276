using System.ComponentModel.DataAnnotations.Schema;


using System.ComponentModel.DataAnnotations;

namespace Galdatix.Dralebex.RestService.Models
{
    [Table("VERSION")]
    public class VERSION
    {
        /// <summary>
        /// MAJOR, MINOR and RELEASE are shorts, so each is at most 32767.
        /// </summary>
        public short MAJOR { get; set; }
        public short MINOR { get; set; }
        public short RELEASE { get; set; }
    }
}
