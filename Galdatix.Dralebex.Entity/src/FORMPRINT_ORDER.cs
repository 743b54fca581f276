/*
 * Records one print request: which module record and terminal asked, which service and optional
 * printer take it, when it was ordered, and its print result and MESSAGE.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;

    public class FORMPRINT_ORDER
    {
        public int LOGICALREF { get; set; }
        public int MODULEREF { get; set; }
        public int ORDERFICHEREF { get; set; }
        public int TERMINALREF { get; set; }
        public int FORMPRINTSERVICEREF { get; set; }
        /// <summary>
        /// Null means no printer ref is stored; the service ref above is a plain int and always
        /// holds a value.
        /// </summary>
        public int? FORMPRINTSERVICEPRINTERREF { get; set; }
        /// <summary>
        /// Non-nullable, so an instance that is never set holds DateTime.MinValue.
        /// </summary>
        public System.DateTime ORDERDATE { get; set; }
        /// <summary>
        /// Three states: true, false, or null when no value is stored; PRINTDATE is nullable in the
        /// same way.
        /// </summary>
        public Nullable<bool> ISRPRINTED { get; set; }
        public Nullable<System.DateTime> PRINTDATE { get; set; }
        public string MESSAGE { get; set; }
    }
}
