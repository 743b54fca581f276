/*
 * Settings row keyed by LOGICALREF that names a DATABASE_, COMPANY and PERIOD, all stored as
 * strings.
 */
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class LGSETTING
    {
        [Key] public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        public string DATABASE_ { get; set; }
        public string COMPANY { get; set; }
        public string PERIOD { get; set; }
    }
}
