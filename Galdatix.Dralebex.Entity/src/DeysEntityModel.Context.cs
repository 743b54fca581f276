/*
 * Defines the row classes an Entity Framework model uses for database views and label printing.
 * Most of them implement ISelectableEntity, which gives each row an int RecordId and a ulong
 * LongRecordId taken from a key column, a settable Readonly flag, and a CanSelect that always
 * returns null. The invoice and dispatch views build LongRecordId by passing both LOGICALREF and
 * SHIPINFOREF to EntityModelContainer.DoUnique, so rows that share LOGICALREF can still differ by
 * ship-to address. LABEL_DESIGN also carries the caption, logging and lock members and holds
 * navigation collections. LG_VARIANT_VIEW loads its characteristic rows lazily through a
 * short-lived context, and the remaining classes carry values for label and packet printing.
 */
namespace Galdatix.Dralebex.Entity {
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Data.Common;

    /// <summary>
    /// A code-and-name row keyed by LOGICALREF, which serves as both RecordId and LongRecordId.
    /// </summary>
    public class LG_STOPCAUSE_VIEW : ISelectableEntity
    {
        /// <summary>
        /// An auto-property that starts as false. Nothing else in this class reads it, so it only
        /// matters to callers that check it through ISelectableEntity.
        /// </summary>
        public bool Readonly
        {
            get;
            set;
        }
        public int RecordId
        {
            get
            {
                return LOGICALREF;
            }
        }

        /// <summary>
        /// The int key is cast to ulong in an unchecked context unless the project turns on
        /// overflow checking. A negative LOGICALREF would then wrap, for example -1 becomes
        /// 18446744073709551615, while any value of 0 or more keeps its number.
        /// </summary>
        public ulong LongRecordId
        {
            get
            {
                return (ulong)LOGICALREF;
            }
        }
        /// <summary>
        /// Read-only and fixed at null for every instance. It has no setter, so a row cannot
        /// override it.
        /// </summary>
        public System.Nullable<bool> CanSelect
        {
            get
            {
                return null;
            }
        }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public int LOGICALREF { get; set; }
    }
    /// <summary>
    /// An invoice header row with client, ship-to, salesman and total columns. Its RecordId is
    /// LOGICALREF alone, but LongRecordId also brings in the ship-to reference.
    /// </summary>
    public class LG_INVOICE_VIEW : ISelectableEntity
    {
        public bool Readonly
        {
            get;
            set;
        }
        public int RecordId
        {
            get
            {
                return LOGICALREF;
            }
        }

        /// <summary>
        /// Both the invoice key and the ship-to key go into DoUnique, so two rows with the same
        /// LOGICALREF but different SHIPINFOREF are given separate inputs. A missing ship-to is
        /// passed as 0 because GetValueOrDefault turns null into 0, so a row with null SHIPINFOREF
        /// and one with SHIPINFOREF 0 pass the same pair.
        /// </summary>
        public ulong LongRecordId
        {
            get
            {
                return EntityModelContainer.DoUnique(this.LOGICALREF,this.SHIPINFOREF.GetValueOrDefault());
            }
        }
        public System.Nullable<bool> CanSelect
        {
            get
            {
                return null;
            }
        }
        public int LOGICALREF { get; set; }
        public string CLIENTNAME { get; set; }
        public string CLIENTCODE { get; set; }
        public string TOWN { get; set; }
        public string CITY { get; set; }
        public string ADDR1 { get; set; }
        public string TELNRS1 { get; set; }
        public string SHIPINFOCODE { get; set; }
        public string SHIPINFONAME { get; set; }
        /// <summary>
        /// Nullable here, unlike the non-null int SHIPINFOREF on LG_INVOICEPLANNING_VIEW.
        /// LongRecordId reads it with GetValueOrDefault, so null counts as 0 there.
        /// </summary>
        public Nullable<int> SHIPINFOREF { get; set; }
        public int CLIENTREF { get; set; }
        public short BRANCH { get; set; }
        public short SOURCEINDEX { get; set; }
        public string FICHENO { get; set; }
        public System.DateTime DATE_ { get; set; }
        public double NETTOTAL { get; set; }
        public string SLSMANCODE { get; set; }
        public string SLSMANDEFINITION { get; set; }
    }
    /// <summary>
    /// An invoice planning row that joins the invoice, client, item, variant, unit and ship-to
    /// columns, along with weight and volume totals.
    /// </summary>
    public class LG_INVOICEPLANNING_VIEW : ISelectableEntity
    {
        public bool Readonly
        {
            get;
            set;
        }
        public System.Nullable<bool> CanSelect
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Keyed by INVOICEREF, not by LOGICALREF, which is also present. As a result, every line
        /// of the same invoice reports the same RecordId and LongRecordId, for example two item
        /// lines of invoice 42 both return 42.
        /// </summary>
        public int RecordId
        {
            get
            {
                return INVOICEREF;
            }
        }

        public ulong LongRecordId
        {
            get
            {
                return (ulong)this.INVOICEREF;
            }
        }
        /// <summary>
        /// The entered-quantity weight and volume are separate columns from WEIGHT, TOTALWEIGHT,
        /// VOLUME and TOTALVOLUME below. No member of this class computes one from another.
        /// </summary>
        public double ENTEREDQUANTITYWEIGHT { get; set; }
        public double ENTEREDQUANTITYVOLUME { get; set; }
        public int CLIENTREF { get; set; }
        public int INVOICEREF { get; set; }
        public int ITEMREF { get; set; }
        public int VARIANTREF { get; set; }
        public int SHIPINFOREF { get; set; }
        public int USREF { get; set; }
        public int UOMREF { get; set; }

        public string FICHENO { get; set; }
        public System.DateTime DATE_ { get; set; }
        public string CLIENTCODE { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string VARIANTCODE { get; set; }
        public string VARIANTNAME { get; set; }
        public double AMOUNT { get; set; }
        public string UNITCODE { get; set; }
        public string CLIENTDEFINITION { get; set; }
        public string SLSMAN { get; set; }
        public short CANCONFIGURE { get; set; }
        /// <summary>
        /// Unit conversion factors copied from the row. The class stores them and does no
        /// arithmetic with them.
        /// </summary>
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public short BRANCH { get; set; }
        public short SOURCEINDEX { get; set; }
        public int LOGICALREF { get; set; }
        public string SHIPCODE { get; set; }
        public string SHIPNAME { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
        public string CLIENTSPECODE4 { get; set; }
        public string ITEMSPECODE { get; set; }
        public string DOCODE { get; set; }
        public double WEIGHT { get; set; }
        public double TOTALWEIGHT { get; set; }
        public double NETTOTAL { get; set; }
        public string CYPHCODE { get; set; }
        public double VOLUME { get; set; }
        public double TOTALVOLUME { get; set; }
        public string SHIPCITY { get; set; }
        public string SHIPTOWN { get; set; }
    }
    /// <summary>
    /// A dispatch header row with the same columns and key logic as LG_INVOICE_VIEW. LongRecordId
    /// is built from LOGICALREF and the ship-to key, with a null ship-to passed as 0.
    /// </summary>
    public class LG_DISPATCH_VIEW : ISelectableEntity
    {
        public bool Readonly
        {
            get;
            set;
        }
        public int RecordId
        {
            get
            {
                return LOGICALREF;
            }
        }

        public ulong LongRecordId
        {
            get
            {
                // Same pairing as on the invoice view. A change to how DoUnique is called here
                // should also be made there, so that both views keep building their ids in the
                // same way.
                return EntityModelContainer.DoUnique(this.LOGICALREF,this.SHIPINFOREF.GetValueOrDefault());
            }
        }
        public System.Nullable<bool> CanSelect
        {
            get
            {
                return null;
            }
        }
        public int LOGICALREF { get; set; }
        public string CLIENTNAME { get; set; }
        public string CLIENTCODE { get; set; }
        public string TOWN { get; set; }
        public string CITY { get; set; }
        public string ADDR1 { get; set; }
        public string TELNRS1 { get; set; }
        public string SHIPINFOCODE { get; set; }
        public string SHIPINFONAME { get; set; }
        public Nullable<int> SHIPINFOREF { get; set; }
        public int CLIENTREF { get; set; }
        public short BRANCH { get; set; }
        public short SOURCEINDEX { get; set; }
        public string FICHENO { get; set; }
        public System.DateTime DATE_ { get; set; }
        public double NETTOTAL { get; set; }
        public string SLSMANCODE { get; set; }
        public string SLSMANDEFINITION { get; set; }
    }
    /// <summary>
    /// A production order planning row keyed by LOGICALREF. It carries item, unit, routing, master
    /// and bill-of-materials revision columns, plus client and special-code columns.
    /// </summary>
    public class LG_PPRODORDPLANNING_VIEW : ISelectableEntity
    {
        public bool Readonly
        {
            get;
            set;
        }
        public System.Nullable<bool> CanSelect
        {
            get
            {
                return null;
            }
        }
        public int RecordId
        {
            get
            {
                return LOGICALREF;
            }
        }

        public ulong LongRecordId
        {
            get
            {
                // Same unchecked int-to-ulong cast as on the other LOGICALREF-keyed views, so a
                // negative key wraps to a large value.
                return (ulong)LOGICALREF;
            }
        }

        public System.DateTime DATE_ { get; set; }
        public string FICHENO { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string UNITCODE { get; set; }
        public int ITEMREF { get; set; }
        public int LOGICALREF { get; set; }
        public int UOMREF { get; set; }
        public int USETREF { get; set; }
        public double PLNAMOUNT { get; set; }
        public double UINFO1 { get; set; }
        public double UINFO2 { get; set; }
        public int ROUTINGREF { get; set; }
        public int MASTERREF { get; set; }
        public int REVREF { get; set; }
        public string MASTERCODE { get; set; }
        public string MASTERNAME { get; set; }
        public string ROUTINGCODE { get; set; }
        public string ROUTINGNAME { get; set; }
        public string BOMREVCODE { get; set; }
        public string BOMREVNAME { get; set; }
        public string DESCRIPTION { get; set; }


        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
        public string SPECODE { get; set; }
        public string CYPHCODE { get; set; }
        /// <summary>
        /// Flags read straight from the view. Nothing in this class sets or derives them.
        /// </summary>
        public bool ANYPPROD { get; set; }
        public string CLIENTCODE { get; set; }
        public string CLIENTDEFINITION { get; set; }
        public string LINESPECODE { get; set; }
        public bool ISMATERIALSLIPS { get; set; }
    }
    /// <summary>
    /// A fiche row that also implements IColoredGrid. That interface is served through the Date and
    /// Status wrappers, which expose DATE_ and STATUS under other names and types.
    /// </summary>
    public class PRO_ITORDERFICHE_VIEW : ISelectableEntity, IColoredGrid
    {
        public bool Readonly
        {
            get;
            set;
        }

        public int RecordId
        {
            get
            {
                return LOGICALREF;
            }
        }

        public ulong LongRecordId
        {
            get
            {
                return (ulong)this.LOGICALREF;
            }
        }

        public System.Nullable<bool> CanSelect
        {
            get
            {
                return null;
            }
        }


        public int LOGICALREF { get; set; }
        public string FICHENO { get; set; }
        public string DISPATCHNO { get; set; }
        public System.DateTime DATE_ { get; set; }
        public short STATUS { get; set; }
        public short SOURCEINDEX { get; set; }
        public short DESTINDEX { get; set; }
        public string STATUSINFO { get; set; }
        public string SOURCENAME { get; set; }
        public string DESTNAME { get; set; }
        public string TERMINALS { get; set; }
        public string LGFICHENO { get; set; }
        /// <summary>
        /// Returns DATE_ unchanged. It has no setter, so a new date must be assigned through DATE_.
        /// </summary>
        public System.DateTime Date
        {
            get
            {
                return this.DATE_;
            }
        }

        /// <summary>
        /// Widens the short STATUS column to int, for example STATUS 3 returns 3. Every short value
        /// fits in an int, so no value is lost.
        /// </summary>
        public int Status
        {
            get
            {
                return this.STATUS;
            }
        }
    }
    /// <summary>
    /// A code-and-name row for work stations, keyed by LOGICALREF in the same way as
    /// LG_STOPCAUSE_VIEW.
    /// </summary>
    public class LG_WORKSTAT_VIEW : ISelectableEntity
    {
        public bool Readonly
        {
            get;
            set;
        }
        public int RecordId
        {
            get
            {
                return LOGICALREF;
            }
        }

        public ulong LongRecordId
        {
            get
            {
                return (ulong)LOGICALREF;
            }
        }

        public System.Nullable<bool> CanSelect
        {
            get
            {
                return null;
            }
        }
        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        public string CODE { get; set; }
    }
    /// <summary>
    /// A stored label design. On top of the selectable-row members it exposes a caption, a table
    /// name, an identity text, a module id and a context reference for the logging and record-lock
    /// interfaces. It also owns four collections that tie the design to clients, items, terminals
    /// and users.
    /// </summary>
    public class LABEL_DESIGN : ISelectableEntity,ILoggableEntity,ICaptionEntity,IRecordLockInfo
    {
        public bool Readonly
        {
            get;
            set;
        }
        public int RecordId
        {
            get
            {
                return LOGICALREF;
            }
        }

        public ulong LongRecordId
        {
            get
            {
                return (ulong)LOGICALREF;
            }
        }

        /// <summary>
        /// Returns NAME directly, so a design with no name has a null Caption.
        /// </summary>
        public string Caption
        {
            get
            {
                return this.NAME;
            }
        }
        /// <summary>
        /// A fixed table name that does not depend on the instance. It must stay equal to the table
        /// the entity is stored in for anything that uses it to find the record.
        /// </summary>
        public string TableName
        {
            get
            {
                return "LABEL_DESIGN";
            }
        }

        public System.Nullable<bool> CanSelect
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// A settable slot for an EntityModelContainer. This class only stores it and never creates
        /// or disposes it, so whoever assigns it remains in charge of its lifetime.
        /// </summary>
        public EntityModelContainer Context {get;set;}

        /// <summary>
        /// string.Format with a single "{0}" placeholder. A null NAME gives an empty string here,
        /// while Caption returns null for the same row.
        /// </summary>
        public string IdentityInfo
        {
            get
            {
                return string.Format("{0}", NAME);
            }
        }

        /// <summary>
        /// Always returns null rather than an empty sequence. Code that enumerates it has to check
        /// for null first.
        /// </summary>
        public IEnumerable<PropertyLog> LoggableProperties
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The same constant for every design, no matter what the row holds.
        /// </summary>
        public int ModuleId
        {
            get
            {
                return 400;
            }
        }

        /// <summary>
        /// Starts each navigation collection as an empty HashSet. A design created in code can then
        /// have links added without a null check, and no link is added twice.
        /// </summary>
        public LABEL_DESIGN()
        {
            this.LABEL_DESIGN_CLIENT = new HashSet<LABEL_DESIGN_CLIENT>();
            this.LABEL_DESIGN_ITEM = new HashSet<LABEL_DESIGN_ITEM>();
            this.LABEL_DESIGN_TERMINAL = new HashSet<LABEL_DESIGN_TERMINAL>();
            this.LABEL_DESIGN_USER = new HashSet<LABEL_DESIGN_USER>();
        }

        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        /// <summary>
        /// Raw bytes stored with the design. No member of this class reads or interprets them.
        /// </summary>
        public byte[] CONTEXT { get; set; }
        /// <summary>
        /// A plain int column next to the LABEL_TYPE navigation property below. This class does not
        /// keep the two in step.
        /// </summary>
        public int TYPE { get; set; }
        public bool ISDEFAULT { get; set; }
        public bool ISACTIVE { get; set; }
        /// <summary>
        /// Declared virtual, like the collections, so Entity Framework can override it on a proxy
        /// when lazy loading is turned on.
        /// </summary>
        public virtual LABEL_TYPE LABEL_TYPE { get; set; }
        public virtual ICollection<LABEL_DESIGN_CLIENT> LABEL_DESIGN_CLIENT { get; set; }
        public virtual ICollection<LABEL_DESIGN_ITEM> LABEL_DESIGN_ITEM { get; set; }
        public virtual ICollection<LABEL_DESIGN_TERMINAL> LABEL_DESIGN_TERMINAL { get; set; }
        public virtual ICollection<LABEL_DESIGN_USER> LABEL_DESIGN_USER { get; set; }
    }
    /// <summary>
    /// A variant row whose characteristic list is not a mapped column. It is fetched on first read
    /// and kept for the life of the object.
    /// </summary>
    public class LG_VARIANT_VIEW
    {
        private List<LG_VARIANTCHAR_VIEW> _variantCharView;
        public List<LG_VARIANTCHAR_VIEW> VARIANTCHAR_VIEW
        {
            get
            {
                // The check runs on every read, but the query runs only while the cached list is
                // still null. An empty result is a non-null list, so it is cached too and never
                // asked for again.
                if (_variantCharView == null)
                {
                    // Opens a new container just for this lookup and disposes it when the block
                    // ends. The row does not need an open context of its own.
                    using (EntityModelContainer context = new EntityModelContainer())
                    {
                        // ToList materializes the rows before the using block disposes the
                        // context. It takes the global Lgsetref together with this row's ITEMREF
                        // and LOGICALREF, so changing either key after the first read does not
                        // refresh the cached list.
                        _variantCharView = context.LG_VARIANTCHAR_VIEW(Common.GlobalVariables.Lgsetref, this.ITEMREF, LOGICALREF).ToList();
                    }
                }
                return _variantCharView;
            }
        }
        public string CODE { get; set; }
        public int ITEMREF { get; set; }
        public int LOGICALREF { get; set; }
        public string NAME { get; set; }
        public int UNITSETREF { get; set; }
    }
    /// <summary>
    /// Carries every value one label print needs: the design reference, item, unit and dimension
    /// values, and barcodes. It also holds client, order and production details, tare cards and
    /// alternate unit amounts. No member computes anything, so callers must fill every field they
    /// rely on.
    /// </summary>
    public class PRINT_LABEL_INFO
    {
        public int LABELDESIGNREF { get; set; }
        public List<LG_VARIANTCHAR_VIEW> PROPERTYLIST { get; set; }
        public bool TRCODE { get; set; }
        public double MAINAMOUNT { get; set; }
        /// <summary>
        /// Alternate unit amounts for the item, in the form of PRO_LABEL_CARD_UNITA_INFO rows. The
        /// list is not created by this class, so it stays null until a caller assigns it.
        /// </summary>
        public List<PRO_LABEL_CARD_UNITA_INFO> PRO_LABEL_CARD_UNITA_INFO { get; set; }
        public int ? Prodref { get; set; }
        public bool PRODUCE { get; set; }
        /// <summary>
        /// Nullable production branch and source index that come with PRODUCE and Prodref. Nothing
        /// here checks that they are set when PRODUCE is true.
        /// </summary>
        public int? PRODUCEBRANCH { get; set; }
        public int? PRODUECESOURCEINDEX { get; set; }
        public List<TARE_CARD> TARE_CARD { get; set; }

        public int ITEMREF { get; set; }
        public int UOMREF { get; set; }
        public int USREF { get; set; }
        public double AMOUNT { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public double WIDTH { get; set; }
        public double LENGTH { get; set; }
        public double HEIGHT { get; set; }
        public double AREA { get; set; }
        public double VOLUME { get; set; }
        public double WEIGHT { get; set; }

        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string UNITCODE { get; set; }
        public string BARCODE { get; set; }
        public System.DateTime PROCESSDATE { get; set; }
        public Nullable<System.DateTime> EXPIRATIONDATE { get; set; }
        public int VARIANTREF { get; set; }
        public string VARIANTNAME { get; set; }
        public string VARIANTCODE { get; set; }
        public byte[] IMAGE1 { get; set; }
        public byte[] IMAGE2 { get; set; }
        public string SPECODE { get; set; }
        public string SPECODE2 { get; set; }
        public string SPECODE3 { get; set; }
        public string SPECODE4 { get; set; }
        public string SPECODE5 { get; set; }
        public string CLIENTLOTNO { get; set; }
        public Nullable<int> ORFLINEREF { get; set; }
        public Nullable<int> ORDFICHEREF { get; set; }
        public Nullable<int> CLIENTREF { get; set; }
        public string BARCODESPECODE { get; set; }
        public Nullable<int> SHIPINFOREF { get; set; }
        public string ITEMNAME2 { get; set; }
        public string ITEMNAME3 { get; set; }
        public string EANBARCODE { get; set; }
        public string CLIENTCODE { get; set; }
        public string CLIENTDEFINITION { get; set; }
        public string CLIENTDEFINITION2 { get; set; }
        public string ORDERFICHENO { get; set; }
        public Nullable<System.DateTime> ORDERDATE { get; set; }
        public string ORDERDOCODE { get; set; }
        public string ORDERSPECODE { get; set; }
        public string ORDERCYPHCODE { get; set; }
        public string ORDERPROJECTCODE { get; set; }
        public string ORDERDESCRIPTION1 { get; set; }
        public string ORDERDESCRIPTION2 { get; set; }
        public string ORDERDESCRIPTION3 { get; set; }
        public string ORDERDESCRIPTION4 { get; set; }
        public string SLSMANCODE { get; set; }
        public string SLSMANDEFINITION { get; set; }
        public string SHIPINFOCODE { get; set; }
        public string SHIPINFONAME { get; set; }
        public string ORDERLINESPECODE { get; set; }
        public string ORDERLINESPECODE2 { get; set; }
        public string ORDERLINEDEFINITION { get; set; }
        public Nullable<short> ORDERLINEBRANCH { get; set; }
        public Nullable<short> ORDERLINESOURCEINDEX { get; set; }
        public string ORDERLINEBRANCHNAME { get; set; }
        public string ORDERLINESOURCENAME { get; set; }
        public Nullable<System.DateTime> ORDERLINEDUEDATE { get; set; }
        public string PRODORDFICHENO { get; set; }
        public Nullable<short> PRODORDFACTORY { get; set; }
        public Nullable<double> TARE { get; set; }
        public Nullable<System.DateTime> PRODUCTIONDATE { get; set; }
        public short ITEMTRACKTYPE { get; set; }
        public Nullable<short> UNITBARCODETYPE { get; set; }
        public Nullable<short> WBARCODESHIFT { get; set; }
        public string NAME { get; set; }
        public int? PPRODORDREF { get; set; }
        public int? PPRODORDFICHEREF { get; set; }
        public int? PPRODLINEREF { get; set; }
        public int? ORDERFICHEREF { get; set; }
        public int? ORDERLINEREF { get; set; }


    }

    /// <summary>
    /// One unit line for a label: queue number, unit reference and code, amount, the two conversion
    /// factors, and a MAINUNIT flag that marks the main unit.
    /// </summary>
    public class PRO_LABEL_CARD_UNITA_INFO
    {
        public int QUEUENR { get; set; }
        public int UOMREF { get; set; }
        public string UNITCODE { get; set; }
        public double AMOUNT { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public bool MAINUNIT { get; set; }
    }
    /// <summary>
    /// A printed barcode row whose id comes from the barcode reference when there is one, and from
    /// SLREF otherwise.
    /// </summary>
    public class PRO_PRINTEDBARCODE_INFO : ISelectableEntity
    {
        public bool Readonly
        {
            get;
            set;
        }
        /// <summary>
        /// BARCODEREF wins whenever it has a value, even 0. Only a null BARCODEREF falls back to
        /// SLREF. For example, BARCODEREF null and SLREF 15 gives 15, and if both are null the
        /// result is 0.
        /// </summary>
        public int RecordId
        {
            get
            {
                if(this.BARCODEREF != null)
                {
                    return this.BARCODEREF.GetValueOrDefault();
                }
                else
                {
                    return this.SLREF.GetValueOrDefault();
                }

            }
        }

        /// <summary>
        /// Uses the same choice as RecordId before casting to ulong, so the two ids always pick the
        /// same source column.
        /// </summary>
        public ulong LongRecordId
        {
            get
            {
                if(this.BARCODEREF != null)
                {
                    return (ulong)this.BARCODEREF.GetValueOrDefault();
                }
                else
                {
                    return (ulong)this.SLREF.GetValueOrDefault();
                }
            }
        }

        public int? BARCODEREF { get; set; }
        public string BARCODE { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string VARIANTCODE { get; set; }
        public string VARIANTNAME { get; set; }
        public string UNITCODE { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<double> STLAMOUNT { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
        public Nullable<int> SLREF { get; set; }
        public Nullable<short> BARCODETYPE { get; set; }
        public Nullable<short> BARCODEKIND { get; set; }
        public string CLIENTLOTNO { get; set; }
        public string BARCODENAME { get; set; }
        public Nullable<System.DateTime> PROCESSDATE { get; set; }
        public string BARCODEKINDDEFINITION { get; set; }
        public int UOMREF { get; set; }



        public System.Nullable<bool> CanSelect
        {
            get
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Settings for printing packet labels. These are an optional design reference, a label count,
    /// a packet type object together with a separate nullable PACKETTYPE int, a group code, a level
    /// and the mixing and all-levels flags. Nothing in this class keeps PACKET_TYPE and PACKETTYPE
    /// in step.
    /// </summary>
    public class PRINT_PACKET_INFO
    {
        public Nullable<int> LABELDESIGNREF { get; set; }
        public int LABELCOUNT { get; set; }
        public PACKET_TYPE PACKET_TYPE { get; set; }
        public string BARCODE { get; set; }
        public int? PACKETTYPE { get; set; }
        public int? GROUPCODE { get; set; }
        public short LEVEL_ { get; set; }
        public bool ADDALLLEVEL { get; set; }
        public bool ISMIXED { get; set; }
    }

    /// <summary>
    /// An order line row prepared for label printing. It holds item, variant and unit data,
    /// dimensions, dates, lot number and the alternate unit list, together with LABELCOUNT and
    /// LABELAMOUNT and the PRINTEDAMOUNT and PRINTEDCOUNT already printed.
    /// </summary>
    public class PRO_ORDERLINE_LABELPRINT_VIEW
    {
        public int LABELCOUNT { get; set; }
        public double LABELAMOUNT { get; set; }
        public double WIDTH { get; set; }
        public double LENGTH { get; set; }
        public double HEIGHT { get; set; }
        public double AREA { get; set; }
        public double VOLUME { get; set; }
        public double WEIGHT { get; set; }
        public Nullable<System.DateTime> PRODUCTIONDATE { get; set; }
        public Nullable<System.DateTime> EXPIRATIONDATE { get; set; }
        public string DEFAULTLOCATION { get; set; }
        public string CLIENTLOTNO { get; set; }
        public string NAME { get; set; }
        public List<PRO_LABEL_CARD_UNITA_INFO> PRO_LABEL_CARD_UNITA_INFO { get; set; }
        public double AMOUNT { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public string EANBARCODE { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public int ITEMREF { get; set; }
        /// <summary>
        /// A nullable short here, while PRO_LABEL_CARD_UNITA_INFO uses a bool MAINUNIT. Copying
        /// between the two needs an explicit conversion.
        /// </summary>
        public Nullable<short> MAINUNIT { get; set; }
        public Nullable<int> ORDERFICHEREF { get; set; }
        public Nullable<int> ORDERLINEREF { get; set; }
        public Nullable<double> PRINTEDAMOUNT { get; set; }
        public string UNITCODE { get; set; }
        public string UNITSETCODE { get; set; }
        public int UOMREF { get; set; }
        public int USREF { get; set; }
        public Nullable<short> CANCONFIGURE { get; set; }
        public string VARIANTCODE { get; set; }
        public string VARIANTNAME { get; set; }
        public int VARIANTREF { get; set; }
        public Nullable<int> LGORFICHEREF { get; set; }
        public Nullable<int> LGORFLINEREF { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
        public short ITEMTRACKTYPE { get; set; }
        public int PRINTEDCOUNT { get; set; }
    }

    /// <summary>
    /// The production order line version of PRO_ORDERLINE_LABELPRINT_VIEW. It has the same print
    /// and item fields, but keys it carries as non-null ints for the production order, purchase
    /// order and order line references.
    /// </summary>
    public class PRO_PPRODORDLINE_LABELPRINT_VIEW
    {
        public int LABELCOUNT { get; set; }
        public double LABELAMOUNT { get; set; }
        public double WIDTH { get; set; }
        public double LENGTH { get; set; }
        public double HEIGHT { get; set; }
        public double AREA { get; set; }
        public double VOLUME { get; set; }
        public double WEIGHT { get; set; }
        public Nullable<System.DateTime> PRODUCTIONDATE { get; set; }
        public Nullable<System.DateTime> EXPIRATIONDATE { get; set; }
        public string DEFAULTLOCATION { get; set; }
        public string CLIENTLOTNO { get; set; }
        public string NAME { get; set; }
        public List<PRO_LABEL_CARD_UNITA_INFO> PRO_LABEL_CARD_UNITA_INFO { get; set; }
        public double AMOUNT { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public string EANBARCODE { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public int ITEMREF { get; set; }
        public Nullable<short> MAINUNIT { get; set; }
        /// <summary>
        /// A non-null int, unlike the nullable PPRODORDREF on PRINT_LABEL_INFO. It can be assigned
        /// into that class directly, but not the other way without handling null.
        /// </summary>
        public int PPRODORDREF { get; set; }
        public Nullable<double> PRINTEDAMOUNT { get; set; }
        public string UNITCODE { get; set; }
        public string UNITSETCODE { get; set; }
        public int UOMREF { get; set; }
        public int USREF { get; set; }
        public Nullable<short> CANCONFIGURE { get; set; }
        public string VARIANTCODE { get; set; }
        public string VARIANTNAME { get; set; }
        public int VARIANTREF { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
        public int PORDFICHEREF { get; set; }
        public int PORDLINEREF { get; set; }
        public int ORFLINEREF { get; set; }
        public short ITEMTRACKTYPE { get; set; }
        public int PPRODORDFICHEREF { get; set; }
        public int PPRODLINEREF { get; set; }
    }
}
