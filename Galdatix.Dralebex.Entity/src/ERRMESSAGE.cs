/*
 * Entity for an ERRMESSAGE row: a number, message text and active flag.
 */
namespace Galdatix.Dralebex.Entity
{
    public class ERRMESSAGE
    {
        public int NR { get; set; }
        public string ERRMESSAGE1 { get; set; }
        public bool ACTIVE { get; set; }
    }
}
