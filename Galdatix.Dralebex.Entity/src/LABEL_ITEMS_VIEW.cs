/*
 * Flat read shape for one item used in label work: ref, CODE, three name fields, five SPECODE
 * fields, MCODE and MNAME, a UNITBARCODE and a short CANCONFIGURE value.
 */
namespace Galdatix.Dralebex.Entity
{
    public class LABEL_ITEMS_VIEW
    {
        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        public string CODE { get; set; }
        /// <summary>
        /// Stored as short rather than bool, so any short value can appear here, not only 0 and 1.
        /// </summary>
        public short CANCONFIGURE { get; set; }
        public string SPECODE { get; set; }
        public string SPECODE2 { get; set; }
        public string SPECODE3 { get; set; }
        public string SPECODE4 { get; set; }
        public string SPECODE5 { get; set; }
        public string NAME3 { get; set; }
        public string NAME2 { get; set; }
        public string MCODE { get; set; }
        public string MNAME { get; set; }
        public string UNITBARCODE { get; set; }
    }
}
