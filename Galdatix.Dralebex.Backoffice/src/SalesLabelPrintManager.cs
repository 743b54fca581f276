/*
 * Drives sales label printing: it loads label parameters and active designs, fills the form's
 * order, item, production-order and q production-order grids, and collects PRINT_LABEL_INFO
 * entries from the add dialogs into one pending list. Show must run first, because it creates the
 * form, loads the data and wires the event handlers that every later step relies on. On print, a
 * separate context and transaction build LABEL_CARD, TARELINE and STLINE entities for each pending
 * entry, print one report per used design, and save and commit only when at least one report
 * printed. The long-lived field context handles lookups and views, and closing the form disposes
 * it.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class SalesLabelPrintManager
    {
        #region Field
        /// <summary>
        /// Created in the constructor and kept until the form closes. It serves the parameter
        /// reads, views and lookups; labelPrintForm_Print adds its new entities to a separate local
        /// context instead.
        /// </summary>
        private readonly EntityModelContainer dbcontext;
        /// <summary>
        /// First LABEL_PARAMETERS row, loaded by getData and null when the table is empty. Some
        /// readers use ?. but getItemsData and the unit dialog paths read members directly, so they
        /// depend on getData having found a row.
        /// </summary>
        private LABEL_PARAMETERS currParams;
        /// <summary>
        /// Active designs of type 1 or VariantSales, optionally narrowed to the current user. Every
        /// add, reprint, print and preview handler starts from this list, which is loaded once and
        /// not reloaded while the form is open.
        /// </summary>
        private List<LABEL_DESIGN> designList;
        /// <summary>
        /// Set by Show; the handlers read the current grid rows and combo selections from it and
        /// push data sources back to it.
        /// </summary>
        private SalesLabelPrintForm labelPrintForm;
        /// <summary>
        /// Pending labels shared by the add handlers, Remove, PrintPreview and Print. It is
        /// replaced by an empty list only after a successful print and commit.
        /// </summary>
        private List<PRINT_LABEL_INFO> printLabelInfos;
        /// <summary>
        /// Filled by a second LABEL_PARAMETERS query in getData. The form flags and the
        /// production-order views read it, and those views need it to be non-null.
        /// </summary>
        private LABEL_PARAMETERS _param;
        /// <summary>
        /// Last result of the client selector. labelOrflineGetData reloads order lines for it after
        /// each print and does nothing while it is null.
        /// </summary>
        private LG_CLIENTS_VIEW client;
        #endregion Field

        /// <summary>
        /// Yeni bir <see cref="SalesLabelPrintManager" /> nesnesi oluşturur.
        /// </summary>
        public SalesLabelPrintManager()
        {
            // Only the context and the pending list exist at this point; the form is created later
            // by Show.
            this.dbcontext = new EntityModelContainer();
            printLabelInfos = new List<PRINT_LABEL_INFO>();
        }

        /// <summary>
        /// <para>Tüm arabirimi gösterir.</para>
        /// </summary>
        public void Show()
        {
            // The wait splash stays up for the whole setup and closes when the using block ends,
            // including on the early return.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // When the form is already open, this manager returns without creating a form, so
                // labelPrintForm stays null and no handlers are wired.
                if (ApplicationForm.IsFormAlreadyOpen<SalesLabelPrintForm>())
                    return;
                // The form must exist before getData, because getData writes data sources and
                // selections straight into it.
                labelPrintForm = ApplicationForm.ShowMdiForm<SalesLabelPrintForm>();
                // getData can close the form when no design exists; subscribeEvents and
                // ReadUserLayout still run after it.
                this.getData();
                this.subscribeEvents();
                ApplicationForm.ReadUserLayout(labelPrintForm);
            }
        }

        /// <summary>
        /// Loads parameters and designs, selects the role's default branch and warehouse for the
        /// orders tab, and copies parameter flags to the form. When no design is found it closes
        /// the form.
        /// </summary>
        private void getData()
        {
            // Returns null when there is no parameter row; the ?. checks that follow treat that as
            // every option being off.
            currParams = dbcontext.LABEL_PARAMETERS.FirstOrDefault();
            labelPrintForm.BranchDataSource = ApplicationVariables.BranchList;
            labelPrintForm.WhouseDataSource = ApplicationVariables.WhouseList;
            // The default is the role's source branch with ISSOURCEDEFAULT set, and a null flag
            // counts as false. First throws if BranchList holds no entry with that NR.
            var defaultBranch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (defaultBranch != null)
                labelPrintForm.CurrBranch = labelPrintForm.BranchDataSource.First(p => p.NR == defaultBranch.BRANCH);
            var defaultWhouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (defaultWhouse != null)
                labelPrintForm.CurrWhouse = labelPrintForm.WhouseDataSource.First(p => p.NR == defaultWhouse.WHOUSE);

            // The four Include calls load the design's client, item, terminal and user links with
            // the designs, so the handlers can later filter on LABEL_DESIGN_ITEM and
            // LABEL_DESIGN_CLIENT in memory.
            var x = dbcontext.LABEL_DESIGN.Include("LABEL_DESIGN_CLIENT").Include("LABEL_DESIGN_ITEM").Include("LABEL_DESIGN_TERMINAL").Include("LABEL_DESIGN_USER").Where(ld => ld.ISACTIVE && (ld.TYPE == 1 || ld.TYPE == (int)LabelTypes.VariantSales));

            // Comparing with true means a null currParams or a null flag leaves the query
            // unfiltered. The added condition keeps only designs linked to the current user.
            if (currParams?.LISTLABELDESIGNSACCORDINGTOUSER == true)
                x = x.Where(ld => ld.LABEL_DESIGN_USER.Any(u => u.USERREF == GlobalVariables.Userref));
            // The query runs only here; designs added later appear only after the form is
            // reopened.
            designList = x.ToList();
            labelPrintForm.LabelDesignDataSource = designList;
            _param = dbcontext.LABEL_PARAMETERS.FirstOrDefault();
            // Each "== true" maps both a missing parameter row and a null column to false before
            // the value reaches the form.
            labelPrintForm.ProdordParametr = _param?.USELGPRODORDLIST == true;
            labelPrintForm.SourceParametr = _param?.SALESLABELPRODUCED == true;
            labelPrintForm.StcItemPrint = _param?.STCITEMPRINT == true;
            labelPrintForm.DoProduction = _param?.SALESLABELDOAUTOPRODUCEFROMPRODUCTIONLIST == true;


            // With no matching design the user gets a stop message and the form closes; nothing
            // else is undone.
            if (!designList.Any())
            {
                ApplicationForm.ShowStopMessage(MessageResources.to_print_a_sales_label_a_suitable_design_must_first_be_created, TitleResources.warning);
                labelPrintForm.Close();
            }
        }

        /// <summary>
        /// Runs each time the item list tab is activated. It resets the item tab's branch and
        /// warehouse defaults and reloads the item view with the sales filter.
        /// </summary>
        private void getItemsData()
        {
            // The filter is built from currParams before the view query, and both item views
            // receive it unchanged.
            string filter = this.getFilter();
            labelPrintForm.BranchItemDataSource = ApplicationVariables.BranchList;
            labelPrintForm.WhouseItemDataSource = ApplicationVariables.WhouseList;
            // Uses the same default-branch rule as getData, applied to the item tab's own
            // selection properties.
            var defaultBranchItem = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (defaultBranchItem != null)
                labelPrintForm.CurrBranchItem = labelPrintForm.BranchItemDataSource.First(p => p.NR == defaultBranchItem.BRANCH);
            var defaultWhouseItem = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (defaultWhouseItem != null)
                labelPrintForm.CurrWhouseItem = labelPrintForm.WhouseItemDataSource.First(p => p.NR == defaultWhouseItem.WHOUSE);



            // Requires a non-null currParams. A null or false flag uses LABEL_ITEMS_VIEW and hides
            // the unit barcode column, while true uses LABEL_ITEMS_VIEW2 and shows it.
            if (!currParams.GETEANBARCODEINLISTOFSALESITEMLIST.GetValueOrDefault())
            {
                labelPrintForm.UnitBarcodeVisibility = false;
                labelPrintForm.ItemsDataSource = dbcontext.LABEL_ITEMS_VIEW(GlobalVariables.Lgsetref, filter).ToList();
            }
            else
            {
                labelPrintForm.UnitBarcodeVisibility = true;
                labelPrintForm.ItemsDataSource = dbcontext.LABEL_ITEMS_VIEW2(GlobalVariables.Lgsetref, filter).ToList();
            }
        }

        /// <summary>
        /// Builds an MS SQL condition for the item views. It returns an empty string when
        /// currParams is null or both SALESITEMS and SALESFILTER are empty; for example, SALESITEMS
        /// "1,2" alone gives "(ITEMS.CARDTYPE IN (1,2))".
        /// </summary>
        private string getFilter()
        {
            string result = string.Empty;
            if (currParams != null)
            {
                // SALESITEMS is inserted into the IN list unchanged, so it must already be a
                // comma-separated list that SQL accepts.
                if (!string.IsNullOrEmpty(currParams.SALESITEMS))
                    result = string.Format("(ITEMS.CARDTYPE IN ({0}))", currParams.SALESITEMS);
                if (!string.IsNullOrEmpty(currParams.SALESFILTER))
                {
                    // The FilterControl only parses the stored string into a criteria object; it
                    // is never shown.
                    var cfc = new FilterControl { FilterString = currParams.SALESFILTER };
                    // The stored filter string is converted into an MS SQL WHERE clause and
                    // appended with " AND " when an item type condition precedes it.
                    string text = CriteriaToWhereClauseHelper.GetMsSqlWhere(cfc.FilterCriteria);
                    result += string.IsNullOrEmpty(result) ? text : string.Format(" AND {0}", text);
                }
            }
            return result;
        }

        /// <summary>
        /// Same composition as getFilter, but the CARDTYPE column has no ITEMS prefix. This result
        /// goes to the client selector and LABEL_ORFLINE_VIEW.
        /// </summary>
        private string getFilterClient()
        {
            string result = string.Empty;
            if (currParams != null)
            {
                if (!string.IsNullOrEmpty(currParams.SALESITEMS))
                    result = string.Format("(CARDTYPE IN ({0}))", currParams.SALESITEMS);
                if (!string.IsNullOrEmpty(currParams.SALESFILTER))
                {
                    var cfc = new FilterControl { FilterString = currParams.SALESFILTER };
                    string text = CriteriaToWhereClauseHelper.GetMsSqlWhere(cfc.FilterCriteria);
                    result += string.IsNullOrEmpty(result) ? text : string.Format(" AND {0}", text);
                }
            }
            return result;
        }

        /// <summary>
        /// Runs when the production order tab is activated. It resets that tab's branch and
        /// warehouse defaults and reloads the production order view, so _param must be non-null by
        /// then.
        /// </summary>
        private void getProdordData()
        {
            labelPrintForm.BranchProdordDataSource = ApplicationVariables.BranchList;
            labelPrintForm.WhouseProdordDataSource = ApplicationVariables.WhouseList;
            var defaultBranchProdord = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (defaultBranchProdord != null)
                labelPrintForm.CurrBranchProdord = labelPrintForm.BranchProdordDataSource.First(p => p.NR == defaultBranchProdord.BRANCH);
            var defaultWhouseProdord = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (defaultWhouseProdord != null)
                labelPrintForm.CurrWhouseProdord = labelPrintForm.WhouseProdordDataSource.First(p => p.NR == defaultWhouseProdord.WHOUSE);
            // With no default found and nothing selected, the warehouse argument is null. The
            // auto-produce flag is passed as stored, including a null value.
            labelPrintForm.ProdordDataSource = dbcontext.LABEL_PRODORD_VIEW(GlobalVariables.Lgsetref, labelPrintForm.CurrWhouseProdord?.NR, _param.SALESLABELDOAUTOPRODUCEFROMPRODUCTIONLIST).ToList();
        }

        /// <summary>
        /// Same as getProdordData for the q production order tab, except the view takes no
        /// auto-produce flag.
        /// </summary>
        private void getQProdordData()
        {
            labelPrintForm.BranchQProdordDataSource = ApplicationVariables.BranchList;
            labelPrintForm.WhouseQProdordDataSource = ApplicationVariables.WhouseList;
            var defaultBranchProdord = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (defaultBranchProdord != null)
                labelPrintForm.CurrBranchQProdord = labelPrintForm.BranchQProdordDataSource.First(p => p.NR == defaultBranchProdord.BRANCH);
            var defaultWhouseProdord = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (defaultWhouseProdord != null)
                labelPrintForm.CurrWhouseQProdord = labelPrintForm.WhouseQProdordDataSource.First(p => p.NR == defaultWhouseProdord.WHOUSE);
            // The warehouse argument is null when the q production order tab has no warehouse
            // selected.
            labelPrintForm.qProdordDataSource = dbcontext.LABEL_QPRODORD_VIEW(GlobalVariables.Lgsetref, labelPrintForm.CurrWhouseQProdord?.NR).ToList();
        }
        /// <summary>
        /// Called once from Show after getData. Each form event maps to one handler here, and
        /// nothing unsubscribes them.
        /// </summary>
        private void subscribeEvents()
        {
            labelPrintForm.ClosedView += this.labelPrintForm_FormClosed;
            labelPrintForm.ClientSelection += this.labelPrintForm_ClientSelection;
            labelPrintForm.AddOrderItem += this.labelPrintForm_AddOrderItem;
            labelPrintForm.AddItem += this.labelPrintForm_AddItem;
            labelPrintForm.Print += this.labelPrintForm_Print;
            labelPrintForm.PrintPreview += this.labelPrintForm_PrintPreview;
            labelPrintForm.Remove += this.labelPrintForm_Remove;
            labelPrintForm.PageChanged += this.labelPrintForm_PageChanged;

            labelPrintForm.LabelCancel += this.LabelPrintForm_LabelCancel;

            labelPrintForm.AddProdordItem += this.labelPrintForm_AddProdordItem;
            labelPrintForm.AddQProdordItem += this.labelPrintForm_AddQProdordItem;

            labelPrintForm.RePrint += this.labelPrintForm_ReOrderPrint;
            labelPrintForm.ItemRePrint += this.labelPrintForm_ReItemPrint;
            labelPrintForm.ProdordRePrint += this.labelPrintForm_ReProdordPrint;
            labelPrintForm.ProdordRefresh += this.labelPrintForm_RefresProdordData;
            labelPrintForm.QProdordRefresh += this.labelPrintForm_RefresQProdordData;
            labelPrintForm.MultiRePrint += this.labelPrintForm_MultiRePrint;
        }

        /// <summary>
        /// Opens the reprint manager in Delete mode for the selected production row. It passes the
        /// production order ref, no order line ref, and the Sales-type subset of designList; with
        /// no row selected it does nothing.
        /// </summary>
        private void LabelPrintForm_LabelCancel()
        {
            if (labelPrintForm.CurrProdordItem != null)
                new RePrintBarcodeManager(
                    RePrintActionModes.Delete,
                    labelPrintForm.CurrProdordItem.ITEMREF,
                    labelPrintForm.CurrProdordItem.PRODORDREF,
                    null,
                    (int)LabelTypes.VariantSales,
                    designList.Where(p => p.TYPE == (int)LabelTypes.Sales).ToList()).ShowMultiSelect();
        }

        /// <summary>
        /// Reprint for the selected order line. CANCONFIGURE 1 chooses VariantSales and the variant
        /// designs, and any other value chooses Sales and the Sales designs; the item ref and order
        /// line ref go with both.
        /// </summary>
        private void labelPrintForm_ReOrderPrint()
        {
            if (labelPrintForm.CurrOrderItem != null)
                ((labelPrintForm.CurrOrderItem.CANCONFIGURE == 1) ? new RePrintBarcodeManager(RePrintActionModes.Print, labelPrintForm.CurrOrderItem.ITEMREF, null, labelPrintForm.CurrOrderItem.ORFLINEREF, (int)LabelTypes.VariantSales, designList.Where(p => p.TYPE == (int)LabelTypes.VariantSales).ToList())
                    : new RePrintBarcodeManager(RePrintActionModes.Print, labelPrintForm.CurrOrderItem.ITEMREF, null, labelPrintForm.CurrOrderItem.ORFLINEREF, (int)LabelTypes.Sales, designList.Where(p => p.TYPE == (int)LabelTypes.Sales).ToList())).ShowMultiSelect();
        }

        /// <summary>
        /// Item-level reprint: the item's LOGICALREF is the item ref, and no production order or
        /// order line ref is passed.
        /// </summary>
        private void labelPrintForm_ReItemPrint()
        {
            if (labelPrintForm.CurrItem != null)
                ((labelPrintForm.CurrItem.CANCONFIGURE == 1) ? new RePrintBarcodeManager(RePrintActionModes.Print, labelPrintForm.CurrItem.LOGICALREF, null, null, (int)LabelTypes.VariantSales, designList.Where(p => p.TYPE == (int)LabelTypes.VariantSales).ToList())
                    : new RePrintBarcodeManager(RePrintActionModes.Print, labelPrintForm.CurrItem.LOGICALREF, null, null, (int)LabelTypes.Sales, designList.Where(p => p.TYPE == (int)LabelTypes.Sales).ToList())).ShowMultiSelect();
        }

        /// <summary>
        /// Production-row reprint that passes ITEMREF and PRODORDREF. The design subset follows
        /// CANCONFIGURE in the same way as the other reprints.
        /// </summary>
        private void labelPrintForm_ReProdordPrint()
        {
            if (labelPrintForm.CurrProdordItem != null)
                ((labelPrintForm.CurrProdordItem.CANCONFIGURE == 1) ? new RePrintBarcodeManager(RePrintActionModes.Print, labelPrintForm.CurrProdordItem.ITEMREF, labelPrintForm.CurrProdordItem.PRODORDREF, null, (int)LabelTypes.VariantSales, designList.Where(p => p.TYPE == (int)LabelTypes.VariantSales).ToList())
                    : new RePrintBarcodeManager(RePrintActionModes.Print, labelPrintForm.CurrProdordItem.ITEMREF, labelPrintForm.CurrProdordItem.PRODORDREF, null, (int)LabelTypes.Sales, designList.Where(p => p.TYPE == (int)LabelTypes.Sales).ToList())).ShowMultiSelect();
        }

        /// <summary>
        /// Narrows the designs for the selected production row and opens the variant or unit
        /// dialog. It appends the returned entries to the pending list and refreshes the grid.
        /// </summary>
        private void labelPrintForm_AddProdordItem()
        {
            var prdItem = labelPrintForm.CurrProdordItem;
            if (prdItem == null)
                return;
            // designs begins as the same list object as designList, but each Where(...).ToList()
            // makes a new list, so designList itself is never changed.
            var designs = designList;
            // Keeps only designs linked to this row's item when the item option is on.
            if (currParams?.LISTLABELDESIGNSACCORDINGTOITEM == true)
                designs = designs.Where(ld => ld.LABEL_DESIGN_ITEM.Any(u => u.ITEMREF == prdItem.ITEMREF)).ToList();
            // The else belongs to the inner if. With the client option on, a row with CLIENTREF
            // above 0 keeps designs linked to that client, and any other row keeps only designs
            // with no client link; with the option off, neither branch runs.
            if (currParams?.LISTLABELDESIGNSACCORDINGTOCLIENT == true)
                if (prdItem.CLIENTREF != null && prdItem.CLIENTREF > 0)
                    designs = designs.Where(ld => ld.LABEL_DESIGN_CLIENT.Any(u => u.CLIENTREF == prdItem.CLIENTREF)).ToList();
                else
                    designs = designs.Where(ld => !ld.LABEL_DESIGN_CLIENT.Any()).ToList();
            // The production tab's branch and warehouse must be selected, because reading NR from
            // a null selection throws here.
            short branch = labelPrintForm.CurrBranchProdord.NR;
            short whouse = labelPrintForm.CurrWhouseProdord.NR;
            // CANCONFIGURE 1 takes the variant path and requires a VariantSales design; every
            // other value takes the unit path and requires a Sales design.
            if (prdItem.CANCONFIGURE == 1)
            {
                if (!designs.Any(p => p.TYPE == (int)LabelTypes.VariantSales))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.to_print_a_sales_label_a_suitable_design_must_first_be_created);
                    return;
                }

                try
                {
                    // Any exception from the variant dialog, including from adding its result,
                    // shows the variant warning and adds nothing.
                    IList<PRINT_LABEL_INFO> print =
                        new VariantSelectionManager(-1, -1, designs.Where(p => p.TYPE == (int)LabelTypes.VariantSales).ToList(), LabelTypes.VariantSales, currParams).ShowDialog(branch, whouse, prdItem);
                    printLabelInfos.AddRange(print);
                }
                catch (Exception)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.the_variant_information_cannot_be_read);
                }
            }
            else
            {
                if (!designs.Any(p => p.TYPE == (int)LabelTypes.Sales))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.to_print_a_sales_label_a_suitable_design_must_first_be_created);
                    return;
                }

                // The unit dialog receives the production and shipping refs from the row.
                // USEMANUELPRODORDLABELFEATURE must have a value, or .Value throws.
                IList<PRINT_LABEL_INFO> info = new LabelPrintDialogManager(prdItem.ITEMREF, branch, whouse, prdItem, designs.Where(p => p.TYPE == (int)LabelTypes.Sales).ToList(), LabelTypes.Sales, currParams, prdItem.PORDFICHEREF, prdItem.PORDLINEREF, prdItem.CLIENTREF, prdItem.SHIPINFOREF, currParams.USEMANUELPRODORDLABELFEATURE.Value).ShowDialog();
                // A null result leaves the list unchanged and ends the handler; this is also how
                // the repeat described below stops.
                if (info == null)
                    return;
                printLabelInfos.AddRange(info);

                // With LabelPrintOption 0, every dialog result is printed right away, before the
                // grid is refreshed.
                if (GlobalVariables.LabelPrintOption == 0)
                    this.labelPrintForm_Print();
            }

            // The property is set again to the same list object so the form shows the current
            // contents.
            labelPrintForm.PrintsDataSource = printLabelInfos;

            // With LabelPrintOption 0 the unit path calls the handler again, so the dialog reopens
            // for the same production row. The loop ends when the dialog returns null.
            if (GlobalVariables.LabelPrintOption == 0 && prdItem.CANCONFIGURE != 1)
                labelPrintForm_AddProdordItem();
        }

        /// <summary>
        /// Same flow as labelPrintForm_AddProdordItem for the q production order tab. The client
        /// option always keeps only designs without client links, and the unit dialog gets no order
        /// or shipping refs.
        /// </summary>
        private void labelPrintForm_AddQProdordItem()
        {
            var prdItem = labelPrintForm.CurrQProdordItem;
            if (prdItem == null)
                return;
            var designs = designList;
            if (currParams?.LISTLABELDESIGNSACCORDINGTOITEM == true)
                designs = designs.Where(ld => ld.LABEL_DESIGN_ITEM.Any(u => u.ITEMREF == prdItem.ITEMREF)).ToList();
            // Unlike the production order handler, this one never checks the row's client, so
            // client-linked designs are always dropped when the option is on.
            if (currParams?.LISTLABELDESIGNSACCORDINGTOCLIENT == true)
                designs = designs.Where(ld => !ld.LABEL_DESIGN_CLIENT.Any()).ToList();
            // The q production order tab must have a branch and warehouse selected, or NR throws.
            short branch = labelPrintForm.CurrBranchQProdord.NR;
            short whouse = labelPrintForm.CurrWhouseQProdord.NR;
            if (prdItem.CANCONFIGURE == 1)
            {
                if (!designs.Any(p => p.TYPE == (int)LabelTypes.VariantSales))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.to_print_a_sales_label_a_suitable_design_must_first_be_created);
                    return;
                }

                try
                {
                    IList<PRINT_LABEL_INFO> print =
                        new VariantSelectionManager(-1, -1, designs.Where(p => p.TYPE == (int)LabelTypes.VariantSales).ToList(), LabelTypes.VariantSales, currParams).ShowDialog(branch, whouse, prdItem);
                    printLabelInfos.AddRange(print);
                }
                catch
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.the_variant_information_cannot_be_read);
                }
            }
            else
            {
                if (!designs.Any(p => p.TYPE == (int)LabelTypes.Sales))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.to_print_a_sales_label_a_suitable_design_must_first_be_created);
                    return;
                }

                // USEMANUELPRODORDLABELFEATURE must have a value here, as on the production order
                // path.
                IList<PRINT_LABEL_INFO> info = new LabelPrintDialogManager(prdItem.ITEMREF, branch, whouse, prdItem, designs.Where(p => p.TYPE == (int)LabelTypes.Sales).ToList(), LabelTypes.Sales, currParams, currParams.USEMANUELPRODORDLABELFEATURE.Value).ShowDialog();
                if (info == null)
                    return;
                printLabelInfos.AddRange(info);

                if (GlobalVariables.LabelPrintOption == 0)
                    this.labelPrintForm_Print();
            }
            labelPrintForm.PrintsDataSource = printLabelInfos;

            // With LabelPrintOption 0 the unit path reopens the dialog for the same row until it
            // returns null.
            if (GlobalVariables.LabelPrintOption == 0 && prdItem.CANCONFIGURE != 1)
                labelPrintForm_AddQProdordItem();

        }

        /// <summary>
        /// Opens the reprint manager in MultiPrint mode with the argument 1 and the active Sales
        /// and VariantSales designs.
        /// </summary>
        private void labelPrintForm_MultiRePrint()
        {
            new RePrintBarcodeManager(RePrintActionModes.MultiPrint, 1, designList.Where(ld => (ld.TYPE == (int)LabelTypes.Sales || ld.TYPE == (int)LabelTypes.VariantSales) && ld.ISACTIVE == true).ToList()).ShowMultiSelect();
        }

        /// <summary>
        /// Removes the selected pending entry by reference and shows the updated list; with nothing
        /// selected it does nothing.
        /// </summary>
        private void labelPrintForm_Remove()
        {
            if (labelPrintForm.CurrPrintInfo != null)
            {
                printLabelInfos.Remove(labelPrintForm.CurrPrintInfo);
                labelPrintForm.PrintsDataSource = printLabelInfos;
            }
        }

        /// <summary>
        /// Tüm yazdırma görevlerine başlar.
        /// </summary>
        private void labelPrintForm_Print()
        {
            // The whole print runs under the wait splash. The add handlers also call this directly
            // after each dialog when LabelPrintOption is 0.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // This local dbcontext hides the field. New entities and stored procedure calls go
                // through it, while this.dbcontext serves reads. If Commit is never reached,
                // disposing the transaction rolls back the procedure calls made through it.
                using (var dbcontext = new EntityModelContainer())
                using (var transaction = dbcontext.Database.BeginTransaction())
                {
                    // With no pending entries no report is built and nothing is saved; only the
                    // order reload at the end still runs.
                    if (printLabelInfos.Any())
                    {
                        // param is the DbSet itself, not a loaded row, so each param.Any below
                        // runs its own query across all parameter rows.
                        var param = this.dbcontext.LABEL_PARAMETERS;
                        // A missing row 105 or any value other than "1" gives false.
                        bool forceInformationBarcode = this.dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == 105)?.VALUE == "1";
                        // Single and int.Parse require rows 274, 320 and 312 to exist with integer
                        // values. These reads are outside the try below, so a failure leaves this
                        // handler without a message.
                        bool useLGPerspectiveCompability = int.Parse(this.dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 274).VALUE) == 1;
                        bool rePrintBarcodeSlot = int.Parse(this.dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 320).VALUE) == 1;
                        bool useCompleteProdordAmountToCompleteOption = (int.Parse(this.dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 312).VALUE) == 1);
                        // Declared once outside the loop. When the produced option is off it stays
                        // null, and the STLINE step below is skipped for every label.
                        ORDERFICHE fiche = null;
                        var genelParametre1 = this.dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == 62);
                        // Row 62 is parsed as an integer and becomes 0 when the row or its value
                        // is missing; it is only passed on to getOrderFiche.
                        int satirBazindaBelgeMiktari1 = genelParametre1 != null && genelParametre1.VALUE != null ? int.Parse(genelParametre1.VALUE) : 0;
                        var genelParametre2 = this.dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == 37);
                        // Row 37 yields true for any value except "0", and false when the row is
                        // missing.
                        bool useClientCodeAsOrderNo = (genelParametre2 == null || genelParametre2.VALUE == "0" ? false : true);

                        // Builds the entities for each pending label in the local context; nothing
                        // is saved until after printing.
                        foreach (var printLabelInfo in printLabelInfos)
                        {
                            {
                                ROLE_BRANCH currbranch = null;
                                ROLE_WHOUSE currwhouse = null;

                                // Branch and warehouse rows are matched by value alone, not by the
                                // current role. Either one can be null, which later skips the
                                // STLINE for this label.
                                currbranch = this.dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.BRANCH == printLabelInfo.PRODUCEBRANCH);
                                currwhouse = this.dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.WHOUSE == printLabelInfo.PRODUECESOURCEINDEX);

                                // When any parameter row has SALESLABELPRODUCED, the fiche for
                                // this label comes from getOrderFiche, which receives the local
                                // context.
                                if (param.Any(p => p.SALESLABELPRODUCED ?? false))
                                {
                                    fiche = this.getOrderFiche(dbcontext, currbranch, currwhouse, printLabelInfo, satirBazindaBelgeMiktari1, useClientCodeAsOrderNo);
                                }

                                LABEL_CARD labelCard = null;
                                // No tracking, or Lot tracking with LG compatibility on, produces
                                // a local LABEL_CARD. Lot without compatibility, or Serial,
                                // registers the barcode in the ERP through a stored procedure
                                // instead, and no card is created.
                                if (printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.None || ((useLGPerspectiveCompability) && printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.Lot))
                                {
                                    var now = DateTime.Now;
                                    // These defaults from the entry are replaced below only when
                                    // the chosen unit is not the main unit.
                                    double unitAmountConvFactor1 = printLabelInfo.CONVFACT1;
                                    double unitAmountConvFactor2 = printLabelInfo.CONVFACT2;

                                    // First throws unless the unit rows contain the entry's UOMREF
                                    // and exactly one row marked as main is found first.
                                    var selectedUnit = printLabelInfo.PRO_LABEL_CARD_UNITA_INFO.First(p => p.UOMREF == printLabelInfo.UOMREF);
                                    var mainUnit = printLabelInfo.PRO_LABEL_CARD_UNITA_INFO.First(p => p.MAINUNIT);
                                    if (!selectedUnit.MAINUNIT)
                                    {
                                        // A CalcEbob result within double.Epsilon of zero is
                                        // replaced by 1 to avoid dividing by zero. If it returned
                                        // 4 for AMOUNT 12 and main AMOUNT 8, the factors would be
                                        // 3 and 2.
                                        double ebob = GlobalMethots.CalcEbob(selectedUnit.AMOUNT, mainUnit.AMOUNT, useCompleteProdordAmountToCompleteOption);
                                        ebob = Math.Abs(ebob) < double.Epsilon ? 1 : ebob;
                                        unitAmountConvFactor1 = selectedUnit.AMOUNT / ebob;
                                        unitAmountConvFactor2 = mainUnit.AMOUNT / ebob;
                                    }
                                    // Every unit row gets its own factor pair relative to the main
                                    // unit. The main unit row gets two equal factors because both
                                    // amounts are the same.
                                    foreach (var item in printLabelInfo.PRO_LABEL_CARD_UNITA_INFO)
                                    {
                                        double ebob = GlobalMethots.CalcEbob(item.AMOUNT, mainUnit.AMOUNT, useCompleteProdordAmountToCompleteOption);
                                        ebob = Math.Abs(ebob) < double.Epsilon ? 1 : ebob;
                                        item.CONVFACT1 = item.AMOUNT / ebob;
                                        item.CONVFACT2 = mainUnit.AMOUNT / ebob;

                                    }
                                    // The card is built after the factor loop, so the copied
                                    // LABEL_CARD_UNITA rows carry the recomputed factors.
                                    labelCard = new LABEL_CARD
                                    {
                                        BARCODE = printLabelInfo.BARCODE,
                                        NAME = printLabelInfo.NAME,
                                        ITEMREF = printLabelInfo.ITEMREF,
                                        AMOUNT = printLabelInfo.AMOUNT,
                                        USREF = printLabelInfo.USREF,
                                        VARIANTREF = printLabelInfo.VARIANTREF,
                                        UOMREF = printLabelInfo.UOMREF,
                                        CONVFACT1 = unitAmountConvFactor1,
                                        CONVFACT2 = unitAmountConvFactor2,
                                        WIDTH = printLabelInfo.WIDTH,
                                        LENGTH = printLabelInfo.LENGTH,
                                        HEIGHT = printLabelInfo.HEIGHT,
                                        AREA = printLabelInfo.AREA,
                                        VOLUME = printLabelInfo.VOLUME,
                                        WEIGHT = printLabelInfo.WEIGHT,
                                        TARE = printLabelInfo.TARE,
                                        LGSETREF = GlobalVariables.Lgsetref,
                                        PROCESSDATE = now,
                                        PRODUCTIONDATE = printLabelInfo.PRODUCTIONDATE,
                                        EXPIRATIONDATE = printLabelInfo.EXPIRATIONDATE,
                                        CLIENTLOTNO = printLabelInfo.CLIENTLOTNO,
                                        SPECODE = printLabelInfo.BARCODESPECODE,
                                        TYPE = (short)BarcodeTypes.Serial,
                                        LABEL_CARD_UNITA = printLabelInfo.PRO_LABEL_CARD_UNITA_INFO.Select(l => new LABEL_CARD_UNITA
                                        {
                                            AMOUNT = l.AMOUNT,
                                            UOMREF = l.UOMREF,
                                            CONVFACT1 = l.CONVFACT1,
                                            CONVFACT2 = l.CONVFACT2,
                                            MAINUNIT = l.MAINUNIT
                                        }).ToList()
                                    };
                                    // Tare lines are attached through the card's TARELINE
                                    // collection with the DeysSerial kind, so Entity Framework
                                    // inserts them when the card is added below.
                                    foreach (var tarewight in printLabelInfo.TARE_CARD)
                                    {
                                        labelCard.TARELINE.Add(new TARELINE
                                        {
                                            TAREREF = tarewight.LOGICALREF,
                                            ITEMREF = labelCard.ITEMREF,
                                            VARIANTREF = labelCard.VARIANTREF,
                                            BARCODEKIND = (short)BarcodeKinds.DeysSerial,
                                            BARCODETYPE = (int)(labelCard.TYPE ?? (short)BarcodeTypes.Serial),
                                            AMOUNT = tarewight.AMOUNT,
                                            WEIGHT = tarewight.WEIGHT,

                                        });

                                    }
                                }
                                else if ((!useLGPerspectiveCompability && printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.Lot) || printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.Serial)
                                {
                                    // Stored procedure calls run as soon as they are enumerated,
                                    // not at SaveChanges. Barcodes inserted here are kept only
                                    // when the local transaction is committed after saving.
                                    dbcontext.LG_BARCODE_INSERT(GlobalVariables.Lgsetref, printLabelInfo.ITEMREF, printLabelInfo.VARIANTREF, printLabelInfo.ITEMTRACKTYPE, printLabelInfo.BARCODE, printLabelInfo.NAME).FirstOrDefault();

                                    // Without a card, tare lines are added straight to the local
                                    // context with the ErpSerial kind and the item tracking type
                                    // as their barcode type.
                                    foreach (var tarewight in printLabelInfo.TARE_CARD)
                                    {
                                        dbcontext.TARELINE.Add(new TARELINE
                                        {
                                            TAREREF = tarewight.LOGICALREF,
                                            ITEMREF = printLabelInfo.ITEMREF,
                                            VARIANTREF = printLabelInfo.VARIANTREF,
                                            BARCODEKIND = (short)BarcodeKinds.ErpSerial,
                                            BARCODETYPE = (int)printLabelInfo.ITEMTRACKTYPE,
                                            AMOUNT = tarewight.AMOUNT,
                                            WEIGHT = tarewight.WEIGHT

                                        });

                                    }
                                }

                                // A stock line is added only when the produced option is on and
                                // the fiche, branch row and warehouse row were all found.
                                if (param.Any(p => p.SALESLABELPRODUCED == true))
                                {
                                    if (fiche != null && currbranch != null && currwhouse != null)
                                    {
                                        STLINE raf = null;
                                        // The card path links the stock line to the new
                                        // LABEL_CARD, so both are inserted together.
                                        if (printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.None || ((useLGPerspectiveCompability) && printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.Lot))
                                        {
                                            raf = new STLINE
                                            {
                                                BARCODEKIND = (short)BarcodeKinds.DeysSerial,
                                                BARCODETYPE = (int)BarcodeTypes.Serial,
                                                TRCODE = (short)Trcodes.UretimdenGiris,
                                                IOCODE = (short)Iocodes.Giris,
                                                ITEMREF = printLabelInfo.ITEMREF,
                                                VARIANTREF = printLabelInfo.VARIANTREF,
                                                LABEL_CARD = labelCard,
                                                AMOUNT = printLabelInfo.AMOUNT,
                                                USREF = printLabelInfo.USREF,
                                                UOMREF = printLabelInfo.UOMREF,
                                                CONVFACT1 = printLabelInfo.CONVFACT1,
                                                CONVFACT2 = printLabelInfo.CONVFACT2,
                                                BRANCH = currbranch.BRANCH,
                                                SOURCEINDEX = currwhouse.WHOUSE,
                                                PROCESSDATE = DateTime.Now,
                                                USERREF = GlobalVariables.Userref
                                            };
                                        }
                                        else if ((!useLGPerspectiveCompability && printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.Lot) || printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.Serial)
                                        {
                                            // Looks up the SLREF for the barcode, which for this
                                            // path was inserted earlier in the same transaction.
                                            int? barcodeSLREF = dbcontext.LG_BARCODE_CHECK(GlobalVariables.Lgsetref, printLabelInfo.BARCODE, printLabelInfo.ITEMREF, printLabelInfo.VARIANTREF).FirstOrDefault();
                                            raf = new STLINE
                                            {
                                                BARCODEKIND = (short)BarcodeKinds.ErpSerial,
                                                BARCODETYPE = (int)printLabelInfo.ITEMTRACKTYPE,
                                                SLREF = barcodeSLREF,
                                                TRCODE = (short)Trcodes.UretimdenGiris,
                                                IOCODE = (short)Iocodes.Giris,
                                                ITEMREF = printLabelInfo.ITEMREF,
                                                VARIANTREF = printLabelInfo.VARIANTREF,
                                                AMOUNT = printLabelInfo.AMOUNT,
                                                USREF = printLabelInfo.USREF,
                                                UOMREF = printLabelInfo.UOMREF,
                                                CONVFACT1 = printLabelInfo.CONVFACT1,
                                                CONVFACT2 = printLabelInfo.CONVFACT2,
                                                BRANCH = currbranch.BRANCH,
                                                SOURCEINDEX = currwhouse.WHOUSE,
                                                PROCESSDATE = DateTime.Now,
                                                USERREF = GlobalVariables.Userref
                                            };
                                        }

                                        // With parameter 105 set, the label's BARCODESPECODE is
                                        // copied onto the stock line.
                                        if (forceInformationBarcode)
                                        {
                                            raf.SPECODE = printLabelInfo.BARCODESPECODE;
                                        }

                                        // The same line is added to the fiche and to its first
                                        // STFICHE; First throws if the fiche has no STFICHE.
                                        fiche.STLINE.Add(raf);
                                        fiche.STFICHE.First().STLINE.Add(raf);
                                    }
                                }

                                // An order or production reference is recorded only on the card
                                // path, and only when ORFLINEREF or Prodref is above 0.
                                if (printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.None || ((useLGPerspectiveCompability) && printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.Lot))
                                {
                                    if ((printLabelInfo.ORFLINEREF != null && printLabelInfo.ORFLINEREF > 0) || (printLabelInfo.Prodref != null && printLabelInfo.Prodref > 0))
                                    {
                                        // Each nested conditional yields the entry's own value,
                                        // null included. LGORFTRCODE is Satis only when an order
                                        // line ref is present.
                                        labelCard.LABEL_CARD_LGREFERENCE.Add(new LABEL_CARD_LGREFERENCE
                                        {
                                            LGPRODORDREF = printLabelInfo != null ? printLabelInfo.Prodref != null ? printLabelInfo.Prodref : null : null,
                                            CLIENTREF = printLabelInfo != null ? printLabelInfo.CLIENTREF != null ? printLabelInfo.CLIENTREF : null : null,
                                            SHIPINFOREF = printLabelInfo != null ? printLabelInfo.SHIPINFOREF != null ? printLabelInfo.SHIPINFOREF : null : null,
                                            ISCANCELLED = false,
                                            LGORFICHEREF = printLabelInfo != null ? printLabelInfo.ORDFICHEREF != null ? printLabelInfo.ORDFICHEREF : null : null,
                                            LGORFLINEREF = printLabelInfo != null ? printLabelInfo.ORFLINEREF != null ? printLabelInfo.ORFLINEREF : null : null,
                                            PROCESSDATE = DateTime.Now,
                                            USERREF = GlobalVariables.Userref,
                                            LGORFTRCODE = printLabelInfo.ORFLINEREF != null ? (short)OrderTrcodes.Satis : (short?)null
                                        });
                                    }
                                }
                                // The card joins the local context here. Under LG compatibility
                                // with Lot tracking, the barcode is also registered in the ERP.
                                if (labelCard != null)
                                {
                                    dbcontext.LABEL_CARD.Add(labelCard);
                                    if (useLGPerspectiveCompability && printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.Lot)
                                    {
                                        // The lot number sent is CLIENTLOTNO only when parameter
                                        // 320 is on and the item's Serial barcode type has
                                        // TRANSFERASLOT; otherwise the card's BARCODE is sent.
                                        var barcodetype = this.dbcontext.ITEM_BARCODETYPE.FirstOrDefault(p => p.ITEMREF == labelCard.ITEMREF && p.BARCODETYPE == (short)ItemTrackTypes.Serial);
                                        bool useExporterAsBarcodeLotNumber = barcodetype != null ? barcodetype.TRANSFERASLOT.GetValueOrDefault() : default(bool);
                                        if (rePrintBarcodeSlot && useExporterAsBarcodeLotNumber)
                                        {
                                            dbcontext.LG_BARCODE_INSERT(GlobalVariables.Lgsetref, labelCard.ITEMREF, labelCard.VARIANTREF, printLabelInfo.ITEMTRACKTYPE, labelCard.CLIENTLOTNO, labelCard.NAME).FirstOrDefault();
                                        }
                                        else
                                            dbcontext.LG_BARCODE_INSERT(GlobalVariables.Lgsetref, labelCard.ITEMREF, labelCard.VARIANTREF, printLabelInfo.ITEMTRACKTYPE, labelCard.BARCODE, labelCard.NAME).FirstOrDefault();
                                    }
                                }
                            }
                        }
                        // The try covers printing, saving and production entry. Any exception
                        // shows a message, and the transaction is left uncommitted.
                        try
                        {
                            bool isPrinted = false;
                            // One report is built for each design that has at least one pending
                            // entry, in the order of designList.
                            foreach (var design in designList)
                            {
                                if (printLabelInfos.Any(p => p.LABELDESIGNREF == design.LOGICALREF))
                                {
                                    XtraReport report = new XtraReport { Name = "Etiket" };

                                    // CONTEXT holds the design's saved layout bytes, which
                                    // LoadLayout reads into the new report.
                                    MemoryStream MemStream = new MemoryStream(design.CONTEXT);
                                    report.LoadLayout(MemStream);
                                    report.DataSource = printLabelInfos;
                                    // Non-variant designs bind their matching entries directly,
                                    // while VariantSales designs bind the dataset produced by
                                    // VariantPrintItemConverter.
                                    report.DataSource = design.TYPE != (int)LabelTypes.VariantSales ? printLabelInfos.Where(p => p.LABELDESIGNREF == design.LOGICALREF) : VariantPrintItemConverter.ToDataSet(printLabelInfos.Where(p => p.LABELDESIGNREF == design.LOGICALREF));
                                    report.DesignerOptions.ShowPrintingWarnings = false;

                                    // When any parameter row sets SHOWPRINTDIALOG, each report
                                    // shows a print dialog, and only OK counts as printed.
                                    if (this.dbcontext.LABEL_PARAMETERS.Any(p => p.SHOWPRINTDIALOG == true))
                                        isPrinted = report.PrintDialog() == DialogResult.OK || isPrinted;
                                    else
                                    {
                                        // Otherwise the report goes silently to the default
                                        // printer, and the EndPrint handler records whether
                                        // printing was canceled.
                                        bool printCanceled = false;
                                        EventHandler endPrint = (object s, EventArgs e) =>
                                        {
                                            PrintEventArgs pea = e as PrintEventArgs;
                                            if (pea != null && pea.Cancel)
                                                printCanceled = true;
                                        };
                                        report.PrintingSystem.EndPrint += endPrint;

                                        // A new PrinterSettings object reports the system default
                                        // printer.
                                        report.PrinterName = new PrinterSettings().PrinterName;
                                        report.PrintingSystem.ShowPrintStatusDialog = false;

                                        report.CreateDocument();
                                        report.Print();

                                        // The handler is detached right after Print, so the local
                                        // flag is read only after this report finished.
                                        report.PrintingSystem.EndPrint -= endPrint;
                                        // isPrinted never goes back to false. If the first design
                                        // is canceled and the second prints, it ends up true.
                                        isPrinted = !printCanceled || isPrinted;
                                    }
                                }
                            }

                            // isPrinted becomes true once any matching design prints, so saving
                            // covers every pending label. When it is false nothing
                            // is saved and printLabelInfos is kept, so a later Print rebuilds
                            // every entity from the same list.
                            if (isPrinted)
                            {
                                // Labels with a production order are captured before the pending
                                // list is replaced, so they can be submitted after the commit.
                                var productionOrderLabels = printLabelInfos.Where(p => p.PPRODORDREF != null).ToList();
                                // Saves the local context and commits, so the barcode procedure
                                // calls are kept as well. The pending list is then reset and the
                                // grid emptied.
                                dbcontext.SaveChanges();
                                transaction.Commit();
                                printLabelInfos = new List<PRINT_LABEL_INFO>();
                                labelPrintForm.PrintsDataSource = printLabelInfos;

                                // Requires the role to have module 403, or AUTHORITY is read from
                                // null. Production entry runs only when the bit value 131072 is
                                // set in that authority.
                                if ((ApplicationVariables.RoleModules.FirstOrDefault(p => p.MODULEREF == 403).AUTHORITY & 128 * 1024) > 0)
                                {
                                    if (param.Any(p => p.SALESLABELDOAUTOPRODUCEFROMPRODUCTIONLIST == true))//only if this is checked
                                    {
                                        // ToList never returns null, so an empty list still
                                        // reaches the message below and reports 0 of 0.
                                        if (productionOrderLabels != null)
                                        {
                                            var productionOrderLabelCount = productionOrderLabels.Count();
                                            int acceptedCount = 0;
                                            foreach (var productionOrderLabel in productionOrderLabels)
                                            {
                                                // Each captured label is submitted through the field
                                                // context after the commit, and a result of 0 counts
                                                // as accepted. With 5 labels of which 3 return 0,
                                                // the message reports 5 and 3.
                                                if (this.dbcontext.PRO_PPRODORDFICHE_BARCODE_CHECK(GlobalVariables.Lgsetref, productionOrderLabel.PPRODORDFICHEREF, null, productionOrderLabel.BARCODE, GlobalVariables.Userref, productionOrderLabel.AMOUNT, productionOrderLabel.UOMREF, productionOrderLabel.CONVFACT1, productionOrderLabel.CONVFACT2, productionOrderLabel.ITEMREF, productionOrderLabel.VARIANTREF, true).FirstOrDefault() == 0)
                                                    acceptedCount++;
                                            }
                                            ApplicationForm.ShowInformationMessage(string.Format(MessageResources._1_of_the_0_barcodes_were_successfully_entered_into_production, productionOrderLabelCount, acceptedCount), TitleResources.print_label);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Shows the exception message followed by its inner exception, if any.
                            ApplicationForm.ShowErrorMessage(string.Format("{0}   {1}", ex.Message, ex.InnerException));
                        }
                    }
                }
            }
            // Reloads the order lines for the last selected client, whether or not anything was
            // printed.
            this.labelOrflineGetData();
        }

        /// <summary>
        /// Previews the selected pending entry with its own design and saves nothing. A missing
        /// design or any exception ends it without a message.
        /// </summary>
        private void labelPrintForm_PrintPreview()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                if (labelPrintForm.CurrPrintInfo != null)
                {
                    try
                    {
                        LABEL_DESIGN selectedDesign = designList.
                        FirstOrDefault(p => p.LOGICALREF == labelPrintForm.CurrPrintInfo.LABELDESIGNREF);
                        if (selectedDesign == null)
                            return;

                        XtraReport report = new XtraReport { Name = "Etiket" };
                        MemoryStream memStream = new MemoryStream(selectedDesign.CONTEXT);
                        report.LoadLayout(memStream);
                        // A VariantSales design gets the single entry converted to a dataset, and
                        // any other design gets it as a one-item list.
                        report.DataSource = (selectedDesign.TYPE != (int)LabelTypes.VariantSales)
                            ? new List<PRINT_LABEL_INFO>()
                            { labelPrintForm.CurrPrintInfo } : VariantPrintItemConverter.ToDataSet(new List<PRINT_LABEL_INFO>() { labelPrintForm.CurrPrintInfo });
                        report.DesignerOptions.ShowPrintingWarnings = false;

                        new LabelPrintPreview(report).ShowDialog();
                        return;
                    }
                    catch
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Loads tab data only when its page is activated. Each activation queries again and resets
        /// that tab's branch and warehouse defaults.
        /// </summary>
        private void labelPrintForm_PageChanged(string pPageName)
        {
            if (pPageName.Equals("itemListXtraTabPage"))
            {
                using (new GaldatixSplashScreen<PleaseWaitForm>())
                {
                    this.getItemsData();
                }
            }
            if (pPageName.Equals("prodordTabPage"))
            {
                using (new GaldatixSplashScreen<PleaseWaitForm>())
                {
                    this.getProdordData();
                }
            }
            if (pPageName.Equals("qprodordTabPage"))
            {
                using (new GaldatixSplashScreen<PleaseWaitForm>())
                {
                    this.getQProdordData();
                }
            }
        }

        /// <summary>
        /// Reloads the production order view for the selected warehouse. It needs both a selected
        /// warehouse and a non-null _param.
        /// </summary>
        private void labelPrintForm_RefresProdordData()
        {
            short whouseProdord = labelPrintForm.CurrWhouseProdord.NR;
            labelPrintForm.ProdordDataSource = dbcontext.LABEL_PRODORD_VIEW(GlobalVariables.Lgsetref, whouseProdord, _param.SALESLABELDOAUTOPRODUCEFROMPRODUCTIONLIST).ToList();
        }

        /// <summary>
        /// Reloads the q production order view for the selected warehouse, which must be set.
        /// </summary>
        private void labelPrintForm_RefresQProdordData()
        {
            short whouseProdord = labelPrintForm.CurrWhouseQProdord.NR;
            labelPrintForm.qProdordDataSource = dbcontext.LABEL_QPRODORD_VIEW(GlobalVariables.Lgsetref, whouseProdord).ToList();
        }

        /// <summary>
        /// Same add flow for the selected order line, using the orders tab's branch and warehouse.
        /// </summary>
        private void labelPrintForm_AddOrderItem()
        {
            var ordItem = labelPrintForm.CurrOrderItem;
            if (ordItem == null)
                return;
            var designs = designList;
            if (currParams?.LISTLABELDESIGNSACCORDINGTOITEM == true)
                designs = designs.Where(ld => ld.LABEL_DESIGN_ITEM.Any(u => u.ITEMREF == ordItem.ITEMREF)).ToList();
            // The client option keeps only designs linked to the order's client. Unlike the
            // production handler, it has no fallback to designs without client links.
            if (currParams?.LISTLABELDESIGNSACCORDINGTOCLIENT == true)
                designs = designs.Where(ld => ld.LABEL_DESIGN_CLIENT.Any(u => u.CLIENTREF == ordItem.CLIENTREF)).ToList();
            // Client selection already requires these two selections, but here they are read
            // without a check.
            short branch = labelPrintForm.CurrBranch.NR;
            short whouse = labelPrintForm.CurrWhouse.NR;
            if (ordItem.CANCONFIGURE == 1)
            {
                if (!designs.Any(p => p.TYPE == (int)LabelTypes.VariantSales))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.to_print_a_sales_label_a_suitable_design_must_first_be_created);
                    return;
                }

                try
                {
                    IList<PRINT_LABEL_INFO> print =
                        new VariantSelectionManager(-1, -1, designs.Where(p => p.TYPE == (int)LabelTypes.VariantSales).ToList(), LabelTypes.VariantSales, currParams).ShowDialog(branch, whouse, ordItem);
                    printLabelInfos.AddRange(print);
                }
                catch
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.the_variant_information_cannot_be_read);
                }
            }
            else
            {
                if (!designs.Any(p => p.TYPE == (int)LabelTypes.Sales))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.to_print_a_sales_label_a_suitable_design_must_first_be_created);
                    return;
                }

                // The unit dialog gets the order's client, and USEMANUELSALESORDERLABELFEATURE
                // must have a value.
                IList<PRINT_LABEL_INFO> info = new LabelPrintDialogManager(ordItem.ITEMREF, branch, whouse, ordItem, designs.Where(p => p.TYPE == (int)LabelTypes.Sales).ToList(), ordItem.CLIENTREF, LabelTypes.Sales, currParams, currParams.USEMANUELSALESORDERLABELFEATURE.Value).ShowDialog();
                if (info == null)
                    return;
                printLabelInfos.AddRange(info);

                if (GlobalVariables.LabelPrintOption == 0)
                    this.labelPrintForm_Print();
            }
            labelPrintForm.PrintsDataSource = printLabelInfos;

            if (GlobalVariables.LabelPrintOption == 0 && ordItem.CANCONFIGURE != 1)
                labelPrintForm_AddOrderItem();
        }

        /// <summary>
        /// Same add flow for the selected item card, where LOGICALREF is the item ref.
        /// </summary>
        private void labelPrintForm_AddItem()
        {
            var item = labelPrintForm.CurrItem;
            if (item == null)
                return;
            var designs = designList;
            if (currParams?.LISTLABELDESIGNSACCORDINGTOITEM == true)
                designs = designs.Where(ld => ld.LABEL_DESIGN_ITEM.Any(u => u.ITEMREF == item.LOGICALREF)).ToList();
            // With the client option on, only designs without client links are kept, because an
            // item row has no client.
            if (currParams?.LISTLABELDESIGNSACCORDINGTOCLIENT == true)
                designs = designs.Where(ld => !ld.LABEL_DESIGN_CLIENT.Any()).ToList();
            // Branch and warehouse are nullable here, so the item dialogs can open with no
            // selection on the item tab.
            short? branch = labelPrintForm.CurrBranchItem?.NR;
            short? whouse = labelPrintForm.CurrWhouseItem?.NR;
            if (item.CANCONFIGURE == 1)
            {
                if (!designs.Any(p => p.TYPE == (int)LabelTypes.VariantSales))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.to_print_a_sales_label_a_suitable_design_must_first_be_created);
                    return;
                }

                try
                {
                    VariantSelectionManager variant = new VariantSelectionManager(-1, -1, designs.Where(p => p.TYPE == (int)LabelTypes.VariantSales).ToList(), LabelTypes.VariantSales, currParams);
                    IList<PRINT_LABEL_INFO> print =
                        variant.ShowDialog(branch, whouse, item.LOGICALREF, item);
                    printLabelInfos.AddRange(print);
                }
                catch (Exception)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.the_variant_information_cannot_be_read);
                }
            }
            else
            {
                if (!designs.Any(p => p.TYPE == (int)LabelTypes.Sales))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.to_print_a_sales_label_a_suitable_design_must_first_be_created);
                    return;
                }

                // The unit dialog receives no client, order or production refs, and no manual
                // label flag.
                IList<PRINT_LABEL_INFO> info =
                    new LabelPrintDialogManager(item.LOGICALREF, branch, whouse, designs.Where(p => p.TYPE == (int)LabelTypes.Sales).ToList(), LabelTypes.Sales, currParams).ShowDialog();
                if (info == null)
                    return;
                printLabelInfos.AddRange(info);

                if (GlobalVariables.LabelPrintOption == 0)
                    this.labelPrintForm_Print();
            }
            labelPrintForm.PrintsDataSource = printLabelInfos;

            if (GlobalVariables.LabelPrintOption == 0 && item.CANCONFIGURE != 1)
                labelPrintForm_AddItem();
        }


        /// <summary>
        /// Requires the orders tab's branch and warehouse. It opens the client selector with the
        /// unprefixed sales filter, stores the result, and loads that client's sales order lines.
        /// </summary>
        private void labelPrintForm_ClientSelection(string pColumn, object pValue, bool pShow)
        {
            if (labelPrintForm.CurrBranch == null || labelPrintForm.CurrWhouse == null)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.first_of_all_the_branch_and_warehouse_should_be_selected, TitleResources.warning);
                return;
            }
            var branch = labelPrintForm.CurrBranch.NR;
            var whouse = labelPrintForm.CurrWhouse.NR;
            string filter = this.getFilterClient();
            LabelOrdersClientSelectionManager clientSelectionManager = new LabelOrdersClientSelectionManager(1, branch, whouse, filter);
            // An empty column or a null value opens the plain selector; otherwise the column,
            // value and show flag are passed on.
            if (string.IsNullOrEmpty(pColumn) || pValue == null)
                client = clientSelectionManager.ShowSingleSelect();
            else
                client = clientSelectionManager.ShowSingleSelect(pColumn, pValue, pShow);


            // The field is already overwritten, so a null result clears the previous client and
            // stops the order reload after later prints.
            if (client == null)
                return;
            labelPrintForm.CurrClient = client;
            labelPrintForm.OrdersDataSource = dbcontext.LABEL_ORFLINE_VIEW(GlobalVariables.Lgsetref, client.LOGICALREF, (short)OrderTrcodes.Satis, branch, whouse, filter).ToList();
        }

        /// <summary>
        /// Saves the layout and disposes the field context; handlers that query it cannot run after
        /// this.
        /// </summary>
        private void labelPrintForm_FormClosed()
        {
            ApplicationForm.SaveUserLayout(labelPrintForm, false);
            if (dbcontext != null)
                dbcontext.Dispose();
        }


        /// <summary>
        /// Repeats the order line query from client selection for the stored client. It needs the
        /// orders tab's branch and warehouse to still be selected.
        /// </summary>
        private void labelOrflineGetData()
        {
            if (client == null)
                return;
            var branch = labelPrintForm.CurrBranch.NR;
            var whouse = labelPrintForm.CurrWhouse.NR;
            string filter = this.getFilterClient();
            labelPrintForm.OrdersDataSource = dbcontext.LABEL_ORFLINE_VIEW(GlobalVariables.Lgsetref, client.LOGICALREF, (short)OrderTrcodes.Satis, branch, whouse, filter).ToList();
        }

    }

}
