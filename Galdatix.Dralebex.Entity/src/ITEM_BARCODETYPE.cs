/*
 * Entity that links an item to a barcode type, with packaging, amount, unit, conversion and tare
 * settings and a set of default unit rows. IdentityInfo and Caption both read ITEMCODE. ITEMCODE
 * is not stored: each read opens a new container and calls LG_ITEM_INFO with the global Lgsetref
 * and this row's ITEMREF. The entity reports module id 313 and table ITEM_BARCODETYPE to the lock
 * and log contracts.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    using System.Linq;
    using Galdatix.Dralebex.Common;

    public partial class ITEM_BARCODETYPE : ISelectableEntity, ILoggableEntity, ICaptionEntity, IRecordLockInfo
    {
        public string ITEMCODE
        {
            get
            {
                // Uses its own container, which is disposed when the getter returns.
                using (var itemContext = new EntityModelContainer())
                {
                    // Only the first result is used. When the lookup returns no row, the code
                    // becomes an empty string rather than null.
                    var itemInfo = itemContext.LG_ITEM_INFO(GlobalVariables.Lgsetref, ITEMREF).FirstOrDefault();
                    return itemInfo != null ? itemInfo.ITEMCODE : string.Empty;
                }
            }
        }

        public EntityModelContainer Context { get; set; }

        public IEnumerable<PropertyLog> LoggableProperties
        {
            get
            {
                return null;
            }
        }

        public string IdentityInfo
        {
            // Each read causes a database lookup through ITEMCODE, so every read of IdentityInfo
            // or Caption costs one query.
            get { return string.Format("{0}", ITEMCODE); }
        }

        public int ModuleId
        {
            get { return 313; }
        }

        public bool Readonly { get; set; }

        public int RecordId
        {
            get { return LOGICALREF; }
        }

        /// <summary>
        /// In unchecked context, a negative LOGICALREF becomes a very large ulong rather than
        /// failing.
        /// </summary>
        public ulong LongRecordId
        {
            get { return (ulong)LOGICALREF; }
        }

        public string Caption
        {
            get { return ITEMCODE; }
        }

        public string TableName
        {
            get { return "ITEM_BARCODETYPE"; }
        }

        public Nullable<bool> CanSelect
        {
            get { return null; }
        }

        public ITEM_BARCODETYPE()
        {
            // A new instance starts with an empty set, so default unit rows can be added directly.
            this.ITEM_BARCODETYPE_DEFAULT_UNIT = new HashSet<ITEM_BARCODETYPE_DEFAULT_UNIT>();
        }

        public int LOGICALREF { get; set; }
        public int ITEMREF { get; set; }
        public short BARCODETYPE { get; set; }
        public Nullable<bool> TRANSFERASLOT { get; set; }
        public Nullable<int> PACKETTYPE { get; set; }
        public Nullable<bool> AMOUNTSURPASS { get; set; }
        public Nullable<int> USREF { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<int> UOMREF { get; set; }
        public Nullable<double> CONVFACT1 { get; set; }
        public Nullable<double> CONVFACT2 { get; set; }
        public Nullable<int> MAXLABELCOUNT { get; set; }
        public Nullable<double> TAREAMOUNT { get; set; }
        public Nullable<int> TAREUOMREF { get; set; }
        public Nullable<double> TARECONVFACT1 { get; set; }
        public Nullable<double> TARECONVFACT2 { get; set; }
        public Nullable<bool> AMOUNTENTEREDINCLUDESTARE { get; set; }
        /// <summary>
        /// When null, this flag is neither true nor false, and nothing in this class replaces it
        /// with a default.
        /// </summary>
        public Nullable<bool> USEDEFAULTUNIT { get; set; }
    
        public virtual ICollection<ITEM_BARCODETYPE_DEFAULT_UNIT> ITEM_BARCODETYPE_DEFAULT_UNIT { get; set; }
    }
}
