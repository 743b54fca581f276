/*
 * Packet row keyed by LOGICALREF, with a barcode, a required PROCESSDATE, a fiche number, a client
 * name and an int LINEAMOUNT.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Galdatix.Dralebex.RestService.Models
{
    public class SALESPACKETDETAIL
    {
        [Key] public int LOGICALREF { get; set; }
        public string BARCODE { get; set; }
        public DateTime PROCESSDATE { get; set; }
        public string FICHENO { get; set; }
        public string CLIENTNAME { get; set; }
        public int LINEAMOUNT { get; set; }
    }
}
