/*
 * Barcode reservation row with group, slip, barcode, item, amount and unit data. It implements
 * only ISelectableEntity, uses RESERVATIONREF as both RecordId and LongRecordId, and leaves
 * CanSelect null.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;

    public partial class PRO_BARCODE_RESERVATION_VIEW : ISelectableEntity
    {
        public bool Readonly { get; set; }

        public int RecordId
        {
            get { return RESERVATIONREF; }
        }

        public ulong LongRecordId
        {
            // In unchecked context, a negative RESERVATIONREF becomes a very large ulong here
            // instead of raising an error.
            get { return (ulong)RESERVATIONREF; }
        }

        public Nullable<bool> CanSelect
        {
            get { return null; }
        }

    
        public int RESERVATIONREF { get; set; }
        public string GROUPCODE { get; set; }
        public string FICHENO { get; set; }
        public Nullable<System.DateTime> EXPIRATIONDATE { get; set; }
        public string BARCODE { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public double AMOUNT { get; set; }
        public string UNITCODE { get; set; }
        /// <summary>
        /// The conversion factors are optional here, while UOMREF always has a value.
        /// </summary>
        public Nullable<double> CONVFACT1 { get; set; }
        public Nullable<double> CONVFACT2 { get; set; }
        public int UOMREF { get; set; }
    }
}
