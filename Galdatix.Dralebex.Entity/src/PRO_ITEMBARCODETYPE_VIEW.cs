/*
 * List projection of item barcode type records, with the item code and names and the barcode type
 * as text. Its module id 313 and table ITEM_BARCODETYPE match those of the ITEM_BARCODETYPE
 * entity. Here ITEMCODE is a stored column, so IdentityInfo needs no database lookup.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;

    public partial class PRO_ITEMBARCODETYPE_VIEW : ISelectableEntity, IRecordLockInfo
    {
        public bool Readonly { get; set; }

        public int RecordId
        {
            get { return LOGICALREF; }
        }

        public ulong LongRecordId
        {
            get { return (ulong)LOGICALREF; }
        }

        public string IdentityInfo
        {
            get { return string.Format("{0}", ITEMCODE); }
        }

        public int ModuleId
        {
            get { return 313; }
        }

        public string TableName
        {
            get { return "ITEM_BARCODETYPE"; }
        }

        public Nullable<bool> CanSelect
        {
            get { return null; }
        }

        public int LOGICALREF { get; set; }
        public string ITEMNAME { get; set; }
        public string ITEMCODE { get; set; }
        /// <summary>
        /// This is text here, while the ITEM_BARCODETYPE entity stores the barcode type as a short.
        /// </summary>
        public string BARCODETYPE { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
    }
}
