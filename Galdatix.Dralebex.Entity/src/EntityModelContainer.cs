/*
 * Defines an Entity Framework 6 context that exposes the application's tables and views as DbSet
 * properties, and two database functions as typed methods. The constructor runs for every instance
 * before any query. It disables lazy loading, swaps the database connection string for a shared
 * one tagged with an application name, and raises the command timeout, so each setting is in place
 * before the connection is first opened. Building the model from these classes is blocked, so the
 * mapping must come from an existing model rather than being generated in code. Queries go through
 * the DbSet properties, while the two function methods wrap their nullable arguments in
 * ObjectParameter values and hand them to ObjectContext.ExecuteFunction.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Data.SqlTypes;

    public partial class EntityModelContainer : DbContext
    {
        /// <summary>
        /// Passes a named configuration entry to the base constructor; with the name= form that
        /// entry must exist in the application's config file, or construction fails, even though
        /// the connection string it supplies is replaced just below.
        /// </summary>
        public EntityModelContainer() : base("name=EntityModelContainer")
        {
            // With lazy loading off, navigation properties are not filled when accessed. Callers
            // must load related rows with Include or an explicit load; otherwise those properties
            // stay null or empty on entities read through this context.
            base.Configuration.LazyLoadingEnabled = false;
            // Replaces the connection string with the shared value from Common.DbConnection plus
            // an Application Name keyword. The keyword is appended with no separator, so the
            // shared string must already end with a semicolon; otherwise the keyword runs into the
            // previous value. This has to happen here, before the first query opens the connection
            // with whatever string is set. The next line sets the command timeout in seconds: 300
            // * 60 = 18,000 seconds, five hours, for each command run through this context.
            base.Database.Connection.ConnectionString = Common.DbConnection.ConnectionString + "Application Name = \"DEYS Backoffice\"";
            ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.CommandTimeout = 300 * 60;
        }

        /// <summary>
        /// Throwing here makes any attempt to build the model from these classes fail at first use.
        /// The context therefore works only when its mapping is supplied by the configured model;
        /// if that model is absent, the first query raises this exception instead of creating or
        /// changing tables.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Each DbSet property queries and tracks rows of one mapped entity type. DbContext fills
        /// these public setters when the context is constructed, so they are not null on a new
        /// instance. The mapped table follows from the entity type, so renaming a property changes
        /// only the member name that callers use.
        /// </summary>
        public DbSet<BARCODE_TYPE> BARCODE_TYPE { get; set; }

        public DbSet<BARCODE_TYPE_DEFINITION> BARCODE_TYPE_DEFINITION { get; set; }

        public DbSet<CNTDETAIL> CNTDETAIL { get; set; }

        public DbSet<CNTFICHE_LGFICHE> CNTFICHE_LGFICHE { get; set; }

        public DbSet<CNTFICHE_STATUS> CNTFICHE_STATUS { get; set; }

        public DbSet<CNTFICHE_STATUS_DEFINITION> CNTFICHE_STATUS_DEFINITION { get; set; }

        public DbSet<CNTFICHE_TERMINAL> CNTFICHE_TERMINAL { get; set; }

        public DbSet<CONTROLLAYOUT> CONTROLLAYOUT { get; set; }

        public DbSet<DASHBOARD_RESOURCE> DASHBOARD_RESOURCE { get; set; }

        public DbSet<DEVICE_LICENSE> DEVICE_LICENSE { get; set; }

        public DbSet<DEVICE_MODEL> DEVICE_MODEL { get; set; }

        public DbSet<DEVICE_OS> DEVICE_OS { get; set; }

        public DbSet<DEVICE_SETTING> DEVICE_SETTING { get; set; }

        public DbSet<ERRMESSAGE> ERRMESSAGE { get; set; }

        public DbSet<FICHE_NUMBER> FICHE_NUMBER { get; set; }

        public DbSet<FORMPRINT> FORMPRINT { get; set; }

        public DbSet<FORMPRINT_DESIGN> FORMPRINT_DESIGN { get; set; }

        public DbSet<FORMPRINT_ORDER> FORMPRINT_ORDER { get; set; }

        public DbSet<FORMPRINT_SERVICE> FORMPRINT_SERVICE { get; set; }

        public DbSet<FORMPRINT_SERVICE_PRINTER> FORMPRINT_SERVICE_PRINTER { get; set; }

        public DbSet<INFOSCREEN> INFOSCREEN { get; set; }

        public DbSet<INFOSCREEN_COLUMN> INFOSCREEN_COLUMN { get; set; }

        public DbSet<INFOSCREEN_TYPE> INFOSCREEN_TYPE { get; set; }

        public DbSet<INFOSCREEN_TYPE_NAME> INFOSCREEN_TYPE_NAME { get; set; }

        public DbSet<IOCODE_INFO> IOCODE_INFO { get; set; }

        public DbSet<IOCODE_INFO_NAME> IOCODE_INFO_NAME { get; set; }

        public DbSet<ITEM_COLUMN> ITEM_COLUMN { get; set; }

        public DbSet<ITEM_COLUMN_DISPLAYNAME> ITEM_COLUMN_DISPLAYNAME { get; set; }

        public DbSet<ITEM_FIFODAY> ITEM_FIFODAY { get; set; }

        public DbSet<ITEM_TYPE> ITEM_TYPE { get; set; }

        public DbSet<ITEM_TYPE_DEFINITION> ITEM_TYPE_DEFINITION { get; set; }

        public DbSet<LABEL_CARD_LGREFERENCE> LABEL_CARD_LGREFERENCE { get; set; }

        public DbSet<LABEL_CARD_UNITA> LABEL_CARD_UNITA { get; set; }

        public DbSet<LABEL_DESIGN> LABEL_DESIGN { get; set; }
        
        public DbSet<LABEL_SERIAL> LABEL_SERIAL { get; set; }

        public DbSet<LABEL_TYPE> LABEL_TYPE { get; set; }

        public DbSet<LABEL_TYPE_NAME> LABEL_TYPE_NAME { get; set; }

        public DbSet<LTRANSFER_LOG> LTRANSFER_LOG { get; set; }

        public DbSet<LTRANSFER_UNIT> LTRANSFER_UNIT { get; set; }

        public DbSet<MODULE> MODULE { get; set; }

        public DbSet<MODULE_NAME> MODULE_NAME { get; set; }

        public DbSet<ORDER_GRIDCOLOR> ORDER_GRIDCOLOR { get; set; }

        public DbSet<ORDER_PARAMETER> ORDER_PARAMETER { get; set; }

        public DbSet<ORDERFICHE_STATUS> ORDERFICHE_STATUS { get; set; }

        public DbSet<ORDERFICHE_STATUS_DEFINITION> ORDERFICHE_STATUS_DEFINITION { get; set; }

        public DbSet<ORDERFICHE_TERMINAL> ORDERFICHE_TERMINAL { get; set; }

        public DbSet<ORDERROTA_BLOCK> ORDERROTA_BLOCK { get; set; }

        public DbSet<ORFICHE_STATUS> ORFICHE_STATUS { get; set; }

        public DbSet<ORFICHE_STATUS_DEFINITION> ORFICHE_STATUS_DEFINITION { get; set; }

        public DbSet<ORFICHE_TERMINAL> ORFICHE_TERMINAL { get; set; }

        public DbSet<ORFLINE> ORFLINE { get; set; }

        public DbSet<PACKET_SERIAL> PACKET_SERIAL { get; set; }

        public DbSet<PACKET_TYPE> PACKET_TYPE { get; set; }

        public DbSet<PPOCCUPATION> PPOCCUPATION { get; set; }

        public DbSet<PPRODLINE> PPRODLINE { get; set; }

        public DbSet<PPRODORD_STATUS> PPRODORD_STATUS { get; set; }

        public DbSet<PPRODORD_STATUS_DEFINITION> PPRODORD_STATUS_DEFINITION { get; set; }

        public DbSet<PPRODORD_WS_TERMINAL> PPRODORD_WS_TERMINAL { get; set; }

        public DbSet<PPRODORDFICHE_STATUS> PPRODORDFICHE_STATUS { get; set; }

        public DbSet<PPRODORDFICHE_STATUS_DEFINITION> PPRODORDFICHE_STATUS_DEFINITION { get; set; }

        public DbSet<PPRODORDFICHE_TERMINAL> PPRODORDFICHE_TERMINAL { get; set; }

        public DbSet<PPSTOPTRANS> PPSTOPTRANS { get; set; }

        public DbSet<QPRODLINE> QPRODLINE { get; set; }

        public DbSet<QPRODORD> QPRODORD { get; set; }

        public DbSet<QPRODORD_LINK> QPRODORD_LINK { get; set; }

        public DbSet<QPRODORD_STATUS> QPRODORD_STATUS { get; set; }

        public DbSet<QPRODORD_STATUS_DEFINITION> QPRODORD_STATUS_DEFINITION { get; set; }

        public DbSet<QPRODORD_TERMINAL> QPRODORD_TERMINAL { get; set; }

        public DbSet<RECORD_LOCK> RECORD_LOCK { get; set; }

        public DbSet<RECORD_LOCK_TYPE> RECORD_LOCK_TYPE { get; set; }

        public DbSet<RECORD_LOCK_TYPE_DEFINITION> RECORD_LOCK_TYPE_DEFINITION { get; set; }

        public DbSet<RECORD_LOG> RECORD_LOG { get; set; }

        public DbSet<RECORD_LOG_TYPE> RECORD_LOG_TYPE { get; set; }

        public DbSet<RECORD_LOG_TYPE_DEFINITION> RECORD_LOG_TYPE_DEFINITION { get; set; }

        public DbSet<REPORT> REPORT { get; set; }

        public DbSet<REPORT_COLUMN> REPORT_COLUMN { get; set; }

        public DbSet<REPORT_DESIGN> REPORT_DESIGN { get; set; }

        public DbSet<REPORT_FILTER> REPORT_FILTER { get; set; }

        public DbSet<REPORT_INPUT_TYPE> REPORT_INPUT_TYPE { get; set; }

        public DbSet<REPORT_INPUT_TYPE_DEFINITION> REPORT_INPUT_TYPE_DEFINITION { get; set; }

        public DbSet<REPORT_PARAMETER> REPORT_PARAMETER { get; set; }

        public DbSet<ROLE> ROLE { get; set; }

        public DbSet<ROLE_BRANCH> ROLE_BRANCH { get; set; }

        public DbSet<ROLE_REPORT> ROLE_REPORT { get; set; }

        public DbSet<ROLE_WHOUSE> ROLE_WHOUSE { get; set; }

        public DbSet<SALESPACKET_CARD> SALESPACKET_CARD { get; set; }

        public DbSet<SALESPACKET_SERIAL> SALESPACKET_SERIAL { get; set; }

        public DbSet<SALESPACKET_TYPE> SALESPACKET_TYPE { get; set; }

        public DbSet<SALESPICKING> SALESPICKING { get; set; }

        public DbSet<SALESPICKING_STATUS> SALESPICKING_STATUS { get; set; }

        public DbSet<SALESPICKING_STATUS_DEFINITION> SALESPICKING_STATUS_DEFINITION { get; set; }

        public DbSet<SALESPICKING_TERMINAL> SALESPICKING_TERMINAL { get; set; }

        public DbSet<SALESPICKINGLINE> SALESPICKINGLINE { get; set; }

        public DbSet<SALESPKLINE> SALESPKLINE { get; set; }

        public DbSet<SELECTABLE_COLUMN> SELECTABLE_COLUMN { get; set; }

        public DbSet<SELECTABLE_COLUMN_DISPLAYNAME> SELECTABLE_COLUMN_DISPLAYNAME { get; set; }

        public DbSet<SELECTABLE_LIST> SELECTABLE_LIST { get; set; }

        public DbSet<SELECTABLE_LIST_DEFINITION> SELECTABLE_LIST_DEFINITION { get; set; }

        public DbSet<SENDMAIL> SENDMAIL { get; set; }

        public DbSet<SENDMAIL_LOG> SENDMAIL_LOG { get; set; }

        public DbSet<SENDMAIL_REPORT> SENDMAIL_REPORT { get; set; }

        public DbSet<SENDMAIL_TYPE> SENDMAIL_TYPE { get; set; }

        public DbSet<SENDMAIL_TYPE_DEFINITION> SENDMAIL_TYPE_DEFINITION { get; set; }

        public DbSet<SENDMAIL_USER> SENDMAIL_USER { get; set; }

        public DbSet<SHIP_TYPE> SHIP_TYPE { get; set; }

        public DbSet<SHIP_TYPE_DEFINITION> SHIP_TYPE_DEFINITION { get; set; }

        public DbSet<TBLBIRIM> TBLBIRIM { get; set; }

        public DbSet<TBLCASABIT> TBLCASABIT { get; set; }

        public DbSet<TBLESNYAPMAS> TBLESNYAPMAS { get; set; }

        public DbSet<TBLFATUIRS> TBLFATUIRS { get; set; }

        public DbSet<TBLSIPAMAS> TBLSIPAMAS { get; set; }

        public DbSet<TBLSTSABIT> TBLSTSABIT { get; set; }

        public DbSet<TBLTEKLIFMAS> TBLTEKLIFMAS { get; set; }

        public DbSet<TERMINAL_BRANCH> TERMINAL_BRANCH { get; set; }

        public DbSet<TERMINAL_MODULE> TERMINAL_MODULE { get; set; }

        public DbSet<TERMINAL_MODULE_NAME> TERMINAL_MODULE_NAME { get; set; }

        public DbSet<TERMINAL_ROLE> TERMINAL_ROLE { get; set; }

        public DbSet<TERMINAL_ROLE_MODULE> TERMINAL_ROLE_MODULE { get; set; }

        public DbSet<TERMINAL_SETTING> TERMINAL_SETTING { get; set; }

        public DbSet<TERMINAL_WHOUSE> TERMINAL_WHOUSE { get; set; }

        public DbSet<TRANS_CARD_TYPE> TRANS_CARD_TYPE { get; set; }

        public DbSet<TRCODE_INFO> TRCODE_INFO { get; set; }

        public DbSet<TRCODE_INFO_NAME> TRCODE_INFO_NAME { get; set; }

        public DbSet<WEIGHT_BRIDGE_SETTING> WEIGHT_BRIDGE_SETTING { get; set; }

        public DbSet<WEIGHT_UNIT> WEIGHT_UNIT { get; set; }

        public DbSet<BARCODE_TEMPLATE> BARCODE_TEMPLATE { get; set; }

        public DbSet<TBLFTIRSIP> TBLFTIRSIP { get; set; }

        public DbSet<VERSION> VERSION { get; set; }

        public DbSet<LOG_RESOURCE> LOG_RESOURCE { get; set; }

        public DbSet<ESCROWLINE> ESCROWLINE { get; set; }

        public DbSet<DB_SETTING> DB_SETTING { get; set; }

        public DbSet<LOCORDERFICHE_STATUS> LOCORDERFICHE_STATUS { get; set; }

        public DbSet<LOCORDERFICHE_STATUS_DEFINITION> LOCORDERFICHE_STATUS_DEFINITION { get; set; }

        public DbSet<LOCORDERFICHE_TERMINAL> LOCORDERFICHE_TERMINAL { get; set; }

        public DbSet<LOCORDERLINE> LOCORDERLINE { get; set; }

        public DbSet<ITEM_FEFODAY> ITEM_FEFODAY { get; set; }

        public DbSet<LOCORDERFICHE> LOCORDERFICHE { get; set; }

        public DbSet<MOBILE_LISTVIEW> MOBILE_LISTVIEW { get; set; }

        public DbSet<MOBILE_LISTVIEW_ADAPTER_DESIGN> MOBILE_LISTVIEW_ADAPTER_DESIGN { get; set; }

        public DbSet<MOBILE_LISTVIEW_ADAPTER_DESIGN_DETAIL_NAME> MOBILE_LISTVIEW_ADAPTER_DESIGN_DETAIL_NAME { get; set; }

        public DbSet<MOBILE_LISTVIEW_QUERY> MOBILE_LISTVIEW_QUERY { get; set; }

        public DbSet<ORDER_QUALITY_CONTROL_IMAGE> ORDER_QUALITY_CONTROL_IMAGE { get; set; }

        public DbSet<BARCODE_CHECK_QUEUE> BARCODE_CHECK_QUEUE { get; set; }

        public DbSet<BARCODE_KIND> BARCODE_KIND { get; set; }

        public DbSet<BARCODE_KIND_DEFINITION> BARCODE_KIND_DEFINITION { get; set; }

        public DbSet<CNTLINE> CNTLINE { get; set; }

        public DbSet<STLINE_CHECK> STLINE_CHECK { get; set; }

        public DbSet<ERP_TRANSFER_EXTENSION_FILED> ERP_TRANSFER_EXTENSION_FILED { get; set; }

        public DbSet<ERP_TRANSFER_EXTENSION_VALUE> ERP_TRANSFER_EXTENSION_VALUE { get; set; }

        public DbSet<MOBILE_LISTVIEW_ADAPTER_DESIGN_DETAIL> MOBILE_LISTVIEW_ADAPTER_DESIGN_DETAIL { get; set; }

        public DbSet<LABEL_CARD_RESERVED> LABEL_CARD_RESERVED { get; set; }

        public DbSet<PPRODORD_TEMPLATE> PPRODORD_TEMPLATE { get; set; }

        public DbSet<CLIENT_BARCODE_FIELD> CLIENT_BARCODE_FIELD { get; set; }

        public DbSet<CLIENT_BARCODE_FIELD_DISPLAYNAME> CLIENT_BARCODE_FIELD_DISPLAYNAME { get; set; }

        public DbSet<CLIENT_BARCODE_TEMPLATE_METHOD> CLIENT_BARCODE_TEMPLATE_METHOD { get; set; }

        public DbSet<CLIENT_BARCODE_SOLUTION> CLIENT_BARCODE_SOLUTION { get; set; }

        public DbSet<CLIENT_BARCODE_TEMPLATE_DETAIL> CLIENT_BARCODE_TEMPLATE_DETAIL { get; set; }

        public DbSet<CLIENT_BARCODE_TEMPLATE> CLIENT_BARCODE_TEMPLATE { get; set; }

        public DbSet<LOCATION_FEED> LOCATION_FEED { get; set; }

        public DbSet<TRANS_CARD> TRANS_CARD { get; set; }

        public DbSet<DEVICE> DEVICE { get; set; }

        public DbSet<TARE_CARD> TARE_CARD { get; set; }

        public DbSet<TARELINE> TARELINE { get; set; }

        public DbSet<ROLE_MODULE> ROLE_MODULE { get; set; }

        public DbSet<LOCATION_CARD> LOCATION_CARD { get; set; }

        public DbSet<ITORDERFICHE_STATUS> ITORDERFICHE_STATUS { get; set; }

        public DbSet<ITORDERFICHE_STATUS_DEFINITION> ITORDERFICHE_STATUS_DEFINITION { get; set; }

        public DbSet<ITORDERFICHE_TERMINAL> ITORDERFICHE_TERMINAL { get; set; }

        public DbSet<ITORDERLINE> ITORDERLINE { get; set; }

        public DbSet<STFICHE> STFICHE { get; set; }

        public DbSet<ITORDERFICHE> ITORDERFICHE { get; set; }

        public DbSet<ITEM_BARCODE_DEFAULT_UNIT> ITEM_BARCODE_DEFAULT_UNIT { get; set; }

        public DbSet<LG_SETTING> LG_SETTING { get; set; }

        public DbSet<CNTFICHE> CNTFICHE { get; set; }

        public DbSet<PACKET_CARD_AMOUNTSUM> PACKET_CARD_AMOUNTSUM { get; set; }

        public DbSet<LABEL_CARD> LABEL_CARD { get; set; }

        public DbSet<PPRODORDFICHE> PPRODORDFICHE { get; set; }

        public DbSet<LABELPRINT_ORDER> LABELPRINT_ORDER { get; set; }

        public DbSet<LOCATION_TERMINAL> LOCATION_TERMINAL { get; set; }

        public DbSet<CNTFICHE_LOCKED_ORDERFICHE> CNTFICHE_LOCKED_ORDERFICHE { get; set; }

        public DbSet<LTRANSFER> LTRANSFER { get; set; }

        public DbSet<PACKET_CARD> PACKET_CARD { get; set; }

        public DbSet<PACKETPRINT_ORDER> PACKETPRINT_ORDER { get; set; }

        public DbSet<ORDERFICHE> ORDERFICHE { get; set; }

        public DbSet<LOCATION_WORKSTATION> LOCATION_WORKSTATION { get; set; }
        public DbSet<ORFICHE> ORFICHE { get; set; }

        public DbSet<LOCLINE> LOCLINE { get; set; }

        public DbSet<PPRODORD> PPRODORD { get; set; }

        public DbSet<STLINE> STLINE { get; set; }

        public DbSet<LABEL_DESIGN_CLIENT> LABEL_DESIGN_CLIENT { get; set; }

        public DbSet<LABEL_DESIGN_ITEM> LABEL_DESIGN_ITEM { get; set; }

        public DbSet<LABEL_DESIGN_TERMINAL> LABEL_DESIGN_TERMINAL { get; set; }

        public DbSet<LABEL_DESIGN_USER> LABEL_DESIGN_USER { get; set; }

        public DbSet<DEMANDFICHE_STATUS> DEMANDFICHE_STATUS { get; set; }

        public DbSet<DEMANDFICHE_STATUS_DEFINITION> DEMANDFICHE_STATUS_DEFINITION { get; set; }

        public DbSet<DEMANDLINE> DEMANDLINE { get; set; }

        public DbSet<FULFILLMENT_TYPE> FULFILLMENT_TYPE { get; set; }

        public DbSet<FULFILLMENT_TYPE_NAME> FULFILLMENT_TYPE_NAME { get; set; }

        public DbSet<DEMANDFICHE> DEMANDFICHE { get; set; }

        public DbSet<DEMANDFICHE_TERMINAL> DEMANDFICHE_TERMINAL { get; set; }

        public DbSet<TERMINAL> TERMINAL { get; set; }

        public DbSet<USER> USER { get; set; }

        public DbSet<ORDERFICHE_USER> ORDERFICHE_USER { get; set; }

        public DbSet<PKLINE> PKLINE { get; set; }

        public DbSet<ORDERLINE> ORDERLINE { get; set; }

        public DbSet<LABEL_PARAMETERS> LABEL_PARAMETERS { get; set; }

        public DbSet<ITEM_BARCODETYPE> ITEM_BARCODETYPE { get; set; }

        public DbSet<ITEM_BARCODETYPE_DEFAULT_UNIT> ITEM_BARCODETYPE_DEFAULT_UNIT { get; set; }

        /// <summary>
        /// Calls the database function imported under the name LG_WHOUSE_VIEW with one optional
        /// int. The returned ObjectResult reads rows from the database as it is enumerated and can
        /// be enumerated only once; callers that need the rows again should copy them, for example
        /// with ToList. The method is virtual, so a subclass can override it.
        /// </summary>
        public virtual ObjectResult<LG_WHOUSE_VIEW> LG_WHOUSE_VIEW(Nullable<int> lGSETREF)
        {
            // The value overload of ObjectParameter does not accept null, so a missing value uses
            // the type-only overload, which sends a NULL typed as int. For example,
            // LG_WHOUSE_VIEW(null) passes NULL for LGSETREF, while LG_WHOUSE_VIEW(5) passes 5.
            var lGSETREFParameter = lGSETREF.HasValue
                ? new ObjectParameter("LGSETREF", lGSETREF)
                : new ObjectParameter("LGSETREF", typeof(int));

            // The string must match the function import name in the model, and "LGSETREF" must
            // match that function's parameter name; renaming the C# method or its argument changes
            // neither.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LG_WHOUSE_VIEW>("LG_WHOUSE_VIEW", lGSETREFParameter);
        }

        /// <summary>
        /// The five optional arguments become parameters of the PRO_ORDERFICHE_VIEW function. The
        /// string arguments use a null check in place of HasValue but follow the same rule: a null
        /// argument becomes a typed NULL and is never left out.
        /// </summary>
        public virtual ObjectResult<PRO_ORDERFICHE_VIEW> PRO_ORDERFICHE_VIEW(Nullable<int> lGSETREF, Nullable<short> tRCODE, Nullable<int> rOLEREF, string lANGUAGE, string fILTER)
        {
            var lGSETREFParameter = lGSETREF.HasValue
                ? new ObjectParameter("LGSETREF", lGSETREF)
                : new ObjectParameter("LGSETREF", typeof(int));

            // TRCODE is declared short, so the NULL case also uses typeof(short). That keeps the
            // parameter type the same whether or not a value is given, and it must match the type
            // the function declares.
            var tRCODEParameter = tRCODE.HasValue
                ? new ObjectParameter("TRCODE", tRCODE)
                : new ObjectParameter("TRCODE", typeof(short));

            var rOLEREFParameter = rOLEREF.HasValue
                ? new ObjectParameter("ROLEREF", rOLEREF)
                : new ObjectParameter("ROLEREF", typeof(int));

            // LANGUAGE and FILTER are passed through unchanged. An empty string is not null, so it
            // is sent as an empty value rather than as NULL.
            var lANGUAGEParameter = lANGUAGE != null
                ? new ObjectParameter("LANGUAGE", lANGUAGE)
                : new ObjectParameter("LANGUAGE", typeof(string));

            var fILTERParameter = fILTER != null
                ? new ObjectParameter("FILTER", fILTER)
                : new ObjectParameter("FILTER", typeof(string));

            // All five parameters are always sent, whether or not they are null. The rows are
            // materialized as PRO_ORDERFICHE_VIEW objects as the result is enumerated, using this
            // context's replaced connection string and its five-hour command timeout.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PRO_ORDERFICHE_VIEW>("PRO_ORDERFICHE_VIEW", lGSETREFParameter, tRCODEParameter, rOLEREFParameter, lANGUAGEParameter, fILTERParameter);
        }
    }
}
