/*
 * Holds a LOGICALREF and a PASSWORD string, with no validation or processing.
 */
namespace Galdatix.Dralebex.Entity
{
    public class TERMINAL_SETTING
    {
        public int LOGICALREF { get; set; }

        public string PASSWORD { get; set; }
    }
}
