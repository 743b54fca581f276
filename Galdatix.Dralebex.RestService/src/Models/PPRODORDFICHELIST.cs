/*
 * List row for one fiche, holding identifiers and fiche numbers, a short STATUS with its
 * STATUSINFO text, source and destination indexes with their names, item and unit, PLNAMOUNT, the
 * terminal, and TRCODE with TRCODENAME. All numeric fields are non-nullable, so they read as 0
 * when unset. Only ISCSNOENTRY and SINGLESCREENMODE, besides the strings, may be null.
 */
namespace Galdatix.Dralebex.RestService.Models
{
    public class PPRODORDFICHELIST
    {
        public int LOGICALREF { get; set; }
        public int PPRODORDREF { get; set; }
        public int PRODUCEDITEMREF { get; set; }
        public string LGPRODORDFICHENO { get; set; }
        public string FICHENO { get; set; }
        public short STATUS { get; set; }
        public string STATUSINFO { get; set; }
        public short SOURCEINDEX { get; set; }
        public short DESTINDEX { get; set; }
        public string SOURCENAME { get; set; }
        public string DESTNAME { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string UNITCODE { get; set; }
        public double PLNAMOUNT { get; set; }
        public bool? ISCSNOENTRY { get; set; }
        public bool? SINGLESCREENMODE { get; set; }
        public int TERMINALREF { get; set; }
        public string TERMINALNAME { get; set; }
        public short TRCODE { get; set; }
        public string TRCODENAME { get; set; }
    }
}
