/*
 * Gives the DEFINITION text of one status code in one language.
 */
namespace Galdatix.Dralebex.Entity
{
    public class SALESPICKING_STATUS_DEFINITION
    {
        public short LOGICALREF { get; set; }
        public short STATUS { get; set; }
        public string LANGUAGE { get; set; }
        public string DEFINITION { get; set; }
    }
}
