/*
 * LOGICALREF, NAME and ACTIONNAME with a required int SUBCOUNT. This class has no [Key].
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class PACKET_TYPE
    {
        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        public string ACTIONNAME { get; set; }
        public int SUBCOUNT { get; set; }
    }
}
