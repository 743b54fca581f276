/*
 * Carries an IP string and an int PORT; PORT is 0 and IP null when unset.
 */
namespace Galdatix.Dralebex.Entity
{
    public class IP_PORT_VIEW
    {
		public string IP { get; set; }
        public int PORT { get; set; }
    }
}
