/*
 * Order line row used for barcode reservation, combining item, unit, amount, order slip and client
 * fields. It implements only ISelectableEntity. Its record identity is the slip reference
 * ORDFICHEREF, not the line reference ORFLINEREF, so several lines of one order give the same
 * RecordId.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    
    public class LG_BARCODE_ORDER_REZERVATION_VIEW : ISelectableEntity
    {
        public bool Readonly { get; set; }

        public int RecordId
        {
            get { return ORDFICHEREF; }
        }

        public ulong LongRecordId
        {
            get { return (ulong)ORDFICHEREF; }
        }

        public Nullable<bool> CanSelect
        {
            get { return null; }
        }

    
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string UNITCODE { get; set; }
        public double AMOUNT { get; set; }
        public int ITEMREF { get; set; }
        public System.DateTime DATE_ { get; set; }
        public string FICHENO { get; set; }
        public int ORDFICHEREF { get; set; }
        /// <summary>
        /// The line-level reference is data only and plays no part in the record id.
        /// </summary>
        public int ORFLINEREF { get; set; }
        public string TRCODE { get; set; }
        public string CLIENTCODE { get; set; }
        public string CLIENTNAME { get; set; }
        public Nullable<int> CLIENTREF { get; set; }
        public Nullable<int> SHIPINFOREF { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
    }
}
