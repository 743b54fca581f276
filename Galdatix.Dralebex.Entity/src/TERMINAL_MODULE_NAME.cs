/*
 * Pairs a LANGUAGE and a NAME with a module, held both as MODULEREF and as a TERMINAL_MODULE
 * reference.
 */
namespace Galdatix.Dralebex.Entity
{
    public class TERMINAL_MODULE_NAME
    {
        public int LOGICALREF { get; set; }

        public int MODULEREF { get; set; }

        public string LANGUAGE { get; set; }

        public string NAME { get; set; }


        public virtual TERMINAL_MODULE TERMINAL_MODULE { get; set; }
    }
}
