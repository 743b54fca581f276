/*
 * Drives the quick sales order detail form. It creates or loads an ORDERFICHE in the shared
 * dbcontext, fills the form's lookups and line grid, and writes the order back on save. newData or
 * CopyOrder build the fiche, taking most defaults from ORDER_PARAMETER rows, and getData pushes
 * the fiche, its lines and mode flags such as InvoiceMode and DispatchMode into the form. The form
 * raises events that subscribeEvents wires to the handlers here: client, order, offer, invoice and
 * dispatch selection each replace or merge rows in detailForm.LineDataSource through the addToList
 * overloads. detailForm_Save runs validate, prepares terminals, stock fiches and order lines,
 * calls SaveChanges and then runs the reservation and location feeding procedures. currOrderfiche
 * and detailForm are the state that every handler reads and writes.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Quick sales manager bound to QuickSalesOrderDetailForm. The constructor passes Trcodes.Satis
    /// and Iocodes.Cikis to the base, so the trcode and iocode fields stamped on every fiche and
    /// grid row created here carry those two values.
    /// </summary>
    public class QuickSalesOrderDetailManager : OrderDetailManager<QuickSalesOrderDetailForm>
    {
        public QuickSalesOrderDetailManager()
            : base((int)Trcodes.Satis, (int)Iocodes.Cikis)
        {

        }

        /// <summary>
        /// Module reference written into MODULEREF of every fiche created by newData and CopyOrder.
        /// </summary>
        protected override int ModuleId
        {
            get { return (int)Enums.Modules.HizliSatis; }
        }

        #region Metodlar

        /// <summary>
        /// Builds a fresh fiche with defaults and adds it to dbcontext so the later SaveChanges in
        /// detailForm_Save inserts it. Each ORDER_PARAMETER lookup uses Single, so exactly one row
        /// must exist per parameter, and its VALUE string must parse as a number or the conversion
        /// throws before the fiche is created.
        /// </summary>
        protected override void newData()
        {
            // EAN1 and AMOUNTSURPASS become true only when their parameter value is exactly 1, so
            // a value of 2 gives false just like 0. COMPLETEEXACTLY, RESERVATIONTYPE and
            // PACKINGTYPE keep the raw short value, which the form's lookups built in getData then
            // display.
            this.currOrderfiche = new ORDERFICHE
            {
                LGSETREF = GlobalVariables.Lgsetref,
                TRCODE = trcode,
                IOCODE = iocode,
                DATE_ = DateTime.Now,
                ORDERFICHE_TERMINAL = new List<ORDERFICHE_TERMINAL>(),
                STFICHE = new List<STFICHE>(),
                MODULEREF = ModuleId,
                TRANSFERTYPE = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesDispatchTransferType).VALUE),
                EAN1 = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderEANAmount).VALUE) == 1,
                COMPLETEEXACTLY = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderCompleteExactly).VALUE),
                AMOUNTSURPASS = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderAmountSurpass).VALUE) == 1,
                RESERVATIONTYPE = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.QuickSalesOrderReserveInLocationBarcodes).VALUE),
                ESCROW = false,
                PACKINGTYPE = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderPackingType).VALUE),
                PACKINGSTATUS = (short)PackingStatus.None
            };
            // Runs only after currOrderfiche has been replaced, so the number is produced for the
            // new fiche. validate later rejects an empty FICHENO, one longer than 20 characters,
            // or one already used by another fiche with the same TRCODE.
            detailForm_CreateFicheNo();

            // The default branch is the role's source branch flagged ISSOURCEDEFAULT. When no row
            // matches, BRANCH stays null and both validate and the selection handlers refuse to
            // continue until one is chosen. If several rows match, FirstOrDefault takes whichever
            // the query returns first.
            var currBranchSource = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && p.ISSOURCEDEFAULT == true);
            if (currBranchSource != null)
            {
                currOrderfiche.BRANCH = currBranchSource.BRANCH;
            }

            // Same rule for the source warehouse. A role without a default source warehouse leaves
            // SOURCEINDEX null, and the client, order and offer selections are blocked until the
            // user picks one.
            var currWhouseSource = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && p.ISSOURCEDEFAULT == true);
            if (currWhouseSource != null)
            {
                currOrderfiche.SOURCEINDEX = currWhouseSource.WHOUSE;
            }

            // AUTOTRANSFER and ORDERCONTROL come from base helpers rather than the initializer.
            // ORDERCONTROL decides later whether detailForm_LogoTransfer demands that every stock
            // line be checked.
            currOrderfiche.AUTOTRANSFER = isAutoTransferEnabled();
            currOrderfiche.ORDERCONTROL = isOrderControlEnabled(OrderParameter.SalesOrderControl);
            currOrderfiche.ESCROW = false;
            // Adding the fiche to the context is what makes the SaveChanges call in
            // detailForm_Save insert it together with its terminal and stock fiche collections.
            dbcontext.ORDERFICHE.Add(currOrderfiche);
        }

        /// <summary>
        /// Calls the base first so its handlers are attached, then attaches the quick sales
        /// handlers. C# events keep every subscription, so calling this twice for one form would
        /// run each handler twice per event. CopyOrder calls it once, right after creating its own
        /// form.
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            detailForm.ClientSelection += detailForm_ClientSelection;
            detailForm.OrderItemSelection += detailForm_OrderItemSelection;
            detailForm.OfferItemSelection += detailForm_OfferItemSelection;
            detailForm.StcItemList += detailForm_StcItemList;
            detailForm.InvoiceSelection += detailForm_InvoiceSelection;
            detailForm.EscrowCheckedChanged += detailForm_EntrustCheckedChanged;
            detailForm.TransSelection += transSelection;
            detailForm.LabelPrint += labelPrint;
            detailForm.DispatchSelection += detailForm_DispatchSelection;
        }

        /// <summary>
        /// Loads everything the form shows for currOrderfiche. All mode flags are assigned before
        /// detailForm.LockByLine runs. The grid source is then chosen from those flags and the
        /// form's ProcessType.
        /// </summary>
        protected override void getData()
        {
            detailForm.TransferUnitVisible = isTransferUnitVisible();
            detailForm.ItemFillType = (ItemFillParameterValue)Enum.Parse(typeof(ItemFillParameterValue), dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderItemFillType).VALUE);
            detailForm.TransferLineVisibility = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderEnableTransferLine).VALUE) == 1;
            // HasOrderline, HasStline and HasOrfline are read from the database, not from the
            // grid. A fiche that has not been saved yet therefore starts with all three false,
            // whatever the grid holds.
            detailForm.HasOrderline = dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF);
            detailForm.HasStline = dbcontext.STLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF);
            detailForm.HasOrfline = dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF && p.LGORFLINEREF != null);
            // InvoiceMode is on when the fiche already points at an invoice or when the
            // SalesOrderViaInvoice parameter is 1. For example, LGINVOICEREF null with parameter 0
            // gives false, and LGINVOICEREF 57 gives true whatever the parameter says.
            // DispatchMode follows the same rule with LGDISPATCHREF, and InvoiceAndDispatchMode is
            // true when either one is.
            detailForm.InvoiceMode = (currOrderfiche.LGINVOICEREF ?? 0) > 0 || Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderViaInvoice).VALUE) == 1;
            detailForm.DispatchMode = (currOrderfiche.LGDISPATCHREF ?? 0) > 0 || Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderViaDispatch).VALUE) == 1;
            detailForm.InvoiceAndDispatchMode = detailForm.InvoiceMode || detailForm.DispatchMode;
            detailForm.LockByLine();

            // Only ship type rows whose LANGUAGE equals the name of the default thread culture,
            // such as "en-US", are offered. Rows stored under other culture names never reach the
            // lookup.
            detailForm.ShipTypeDataSource = dbcontext.SHIP_TYPE_DEFINITION
                .Where(p => p.LANGUAGE == CultureInfo.DefaultThreadCurrentCulture.Name).ToList();

            // Each enum lookup becomes a list of anonymous Text and Value pairs. Text is the enum
            // member's description from EnumHelper, and Value is its underlying int, in the order
            // Enum.GetNames returns the names (sorted by value). The form binds these pairs to its
            // editors, and the same pattern repeats for the following three enums.
            detailForm.TransferTypeDataSource = Enum.GetNames(typeof(SalesTranseferValue))
                .Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((SalesTranseferValue)Enum.Parse(typeof(SalesTranseferValue), p)),
                    Value = (int)Enum.Parse(typeof(SalesTranseferValue), p)
                }).ToList();

            detailForm.CompleteExcatlyDataSource = Enum.GetNames(typeof(CheckMissingAmountValue))
                .Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((CheckMissingAmountValue)Enum.Parse(typeof(CheckMissingAmountValue), p)),
                    Value = (int)Enum.Parse(typeof(CheckMissingAmountValue), p)
                }).ToList();

            detailForm.BarcodeReservationTypeDataSource = Enum.GetNames(typeof(ReservesOfBarcodesWithinLocation))
                .Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((ReservesOfBarcodesWithinLocation)Enum.Parse(typeof(ReservesOfBarcodesWithinLocation), p)),
                    Value = (int)Enum.Parse(typeof(ReservesOfBarcodesWithinLocation), p)
                }).ToList();

            detailForm.PackingTypeDataSource = Enum.GetNames(typeof(SalesPackingType))
                .Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((SalesPackingType)Enum.Parse(typeof(SalesPackingType), p)),
                    Value = (int)Enum.Parse(typeof(SalesPackingType), p)
                }).ToList();
            // Unlike CopyOrder, the warehouse list is shown unfiltered here, whatever
            // BranchSourceindexDependency says.
            detailForm.BranchDataSource = ApplicationVariables.BranchList;
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList;

            // The fiche is bound before the line source and the current client, invoice and
            // dispatch are loaded.
            detailForm.DataSource = currOrderfiche;
            detailForm.CurrTransCard = dbcontext.TRANS_CARD.FirstOrDefault(p => p.LOGICALREF == currOrderfiche.TRANSREF);
            // The grid source is picked by case. For a Transfer process the transfer view is used.
            // Otherwise, a fiche with stock lines but no order lines uses the stock line view, and
            // every other case uses the combined order and stock line view. For example,
            // HasOrderline false with HasStline true gives PRO_STLINE_VIEW, and false with false
            // gives the combined view.
            detailForm.LineDataSource = detailForm.ProcessType == Enums.ProcessTypes.Transfer
                                        ? dbcontext.PRO_TRANSSTLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).ToList()
                                        : !detailForm.HasOrderline && detailForm.HasStline
                                            ? dbcontext.PRO_STLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).ToList()
                                            : dbcontext.PRO_ORDERLINE_STLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).ToList();
            // The client is looked up together with its shipping info only when CLIENTREF is set;
            // SHIPINFOREF may still be null and is passed as is.
            if (currOrderfiche.CLIENTREF != null)
            {
                detailForm.CurrClient = dbcontext.LG_CLIENT_SHIPINFO_VIEW(GlobalVariables.Lgsetref, currOrderfiche.CLIENTREF, currOrderfiche.SHIPINFOREF).FirstOrDefault();
            }

            // The invoice view is queried only for a positive reference, so 0 and null both leave
            // CurrInvoice untouched. The dispatch lookup below follows the same rule.
            if (currOrderfiche.LGINVOICEREF != null && (currOrderfiche.LGINVOICEREF > 0))
            {
                detailForm.CurrInvoice = dbcontext.LG_INVOICE_VIEW(GlobalVariables.Lgsetref, (int)Trcodes.Satis, currOrderfiche.LGINVOICEREF, 0).FirstOrDefault();
            }

            if (currOrderfiche.LGDISPATCHREF != null && (currOrderfiche.LGDISPATCHREF > 0))
            {
                detailForm.CurrDispatch = dbcontext.LG_DISPATCH_VIEW(GlobalVariables.Lgsetref, (int)Trcodes.Satis, currOrderfiche.LGDISPATCHREF, 0).FirstOrDefault();
            }

            // Unlike the other parameters, this one is read with FirstOrDefault, so a missing row
            // falls back to AllowPrint. A present VALUE is parsed as an int and cast to
            // LabelPrintChecking without a range check.
            ORDER_PARAMETER orderLabelPrintChecking = dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderLabelPrint);
            detailForm.LabelPrintChecking = orderLabelPrintChecking == null ? LabelPrintChecking.AllowPrint : (LabelPrintChecking)int.Parse(orderLabelPrintChecking.VALUE);
        }

        /// <summary>
        /// The rule depends on whether the line came from an order, that is, whether ORFICHENO is
        /// non-empty. A free line needs a positive amount that is not below the already fulfilled
        /// STAMOUNT. An order line must also not exceed ORFLAMOUNT. Example with ORFLAMOUNT 10 and
        /// STAMOUNT 4: 3 is rejected, 4 to 10 are accepted and 11 is rejected. A null ORFLAMOUNT
        /// makes the lifted comparison false, so such an order line accepts no amount.
        /// </summary>
        protected override void detailForm_AmountChanging(double value)
        {
            detailForm.IsAmountValid = string.IsNullOrEmpty(detailForm.SelectedLine.ORFICHENO) ? (value > 0 && (detailForm.SelectedLine.STAMOUNT == null || value >= detailForm.SelectedLine.STAMOUNT))
                                                                                               : (value > 0 && value <= detailForm.SelectedLine.ORFLAMOUNT && (detailForm.SelectedLine.STAMOUNT == null || value >= detailForm.SelectedLine.STAMOUNT));
        }

        /// <summary>
        /// Changes the unit of the selected line and of its twin rows. Nothing happens when no line
        /// is selected, when part of the line is already fulfilled (STAMOUNT above 0), or when the
        /// line is tied to an order line through LGORFLINEREF. A null STAMOUNT compares as not
        /// greater than 0, so the change goes ahead.
        /// </summary>
        protected override void detailForm_UnitChanged(string unitcode)
        {
            if (detailForm.SelectedLine == null)
            {
                return;
            }
            if (detailForm.SelectedLine.STAMOUNT > 0)
            {
                return;
            }
            if (detailForm.SelectedLine.LGORFLINEREF != null)
            {
                return;
            }
            // Single requires the code to appear exactly once in UnitDataSource; a missing or
            // repeated code throws.
            var choosedUnit = detailForm.UnitDataSource.Single(p => p.CODE == unitcode);
            // A zero conversion factor would make conversions meaningless, so the change is
            // dropped. Missing factors count as 1: CONVFACT1 null and CONVFACT2 3 passes, while
            // CONVFACT1 2 and CONVFACT2 0 returns.
            if (Math.Abs(choosedUnit.CONVFACT1 ?? 1) <= double.Epsilon || Math.Abs(choosedUnit.CONVFACT2 ?? 1) <= double.Epsilon)
            {
                return;
            }

            // Every row matching the selected line on item, unit set, unit, configure flag, code,
            // name, order number and unit code is switched together, so split rows of one item
            // stay on the same unit. ToList takes the matches first. Without it, changing UOMREF,
            // which is part of the filter, would stop later rows from matching once the selected
            // line itself had been updated.
            foreach (var row in detailForm.LineDataSource.Where(o =>
                                                                o.ITEMREF == detailForm.SelectedLine.ITEMREF &&
                                                                o.USREF == detailForm.SelectedLine.USREF &&
                                                                o.UOMREF == detailForm.SelectedLine.UOMREF &&
                                                                o.CANCONFIGURE == detailForm.SelectedLine.CANCONFIGURE &&
                                                                o.ITEMCODE == detailForm.SelectedLine.ITEMCODE &&
                                                                o.ITEMNAME == detailForm.SelectedLine.ITEMNAME &&
                                                                o.ORFICHENO == detailForm.SelectedLine.ORFICHENO &&
                                                                o.UNITCODE == detailForm.SelectedLine.UNITCODE).ToList())
            {
                row.UOMREF = choosedUnit.LOGICALREF;
                row.CONVFACT1 = choosedUnit.CONVFACT1 ?? 1;
                row.CONVFACT2 = choosedUnit.CONVFACT2 ?? 1;
            };

            // The selected line receives the same unit and factors as the matched rows, including
            // when it was one of them.
            detailForm.SelectedLine.UOMREF = choosedUnit.LOGICALREF;
            detailForm.SelectedLine.CONVFACT1 = choosedUnit.CONVFACT1 ?? 1;
            detailForm.SelectedLine.CONVFACT2 = choosedUnit.CONVFACT2 ?? 1;
        }

        /// <summary>
        /// Save runs in a fixed order: validate, prepareTerminals, prepareStfiche, the packing
        /// status default, prepareOrderline, SaveChanges, the barcode reservation procedure, the
        /// optional location feeding procedure, and finally closing the form. An exception anywhere
        /// inside the try shows one generic error and keeps the form open.
        /// </summary>
        protected override void detailForm_Save()
        {
            // result stays 0 if SaveChanges throws, so no change notification is raised for a
            // failed save.
            int result = 0;
            if (!validate()) return;

            prepareTerminals();
            prepareStfiche();

            // A presale-packing order saved with no packing status is stored as Packed. Any
            // other existing status is kept.
            if (currOrderfiche.PACKINGTYPE == (int)SalesPackingType.PresalePacking && (currOrderfiche.PACKINGSTATUS ?? 0) == (short)PackingStatus.None)
            {
                currOrderfiche.PACKINGSTATUS = (short)PackingStatus.Packed;
            }

            // Sipariş satirlarini hazirla
            if (detailForm.HasOrderline || !detailForm.HasOrderline && dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF))
            {
                // Order lines are prepared when the form reports them, or when the database still
                // holds order lines for this fiche. That way stored order lines are handled even
                // after HasOrderline has turned false.
                prepareOrderline();
            }

            try
            {
                // SaveChanges must come before the procedures, because they receive
                // currOrderfiche.LOGICALREF and read the saved rows.
                result = dbcontext.SaveChanges();

                // The first result row of the reservation procedure decides the outcome. A value
                // of 12 shows the reservation warning, keeps the form open and skips the feeding
                // procedure. Note that the order itself has already been saved at this point.
                if (dbcontext.PRO_BARCODE_RESERVATION(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF, GlobalVariables.Userref, null).FirstOrDefault() == 12)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.barcode_reservation_could_not_be_made_because_the_order_was_not_reset, TitleResources.warning);
                }
                else
                {
                    // The location feeding procedure runs only when its parameter equals 1, and
                    // its result row is not used. Single again requires exactly one parameter row,
                    // and a failure here lands in the catch below.
                    if (short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.QuickSalesOrderOtoLocationFeedingOrderCreate).VALUE) == 1)
                    {
                        dbcontext.PRO_LOCATION_FEEDING_ORDER_CONTROL(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF, GlobalVariables.Userref).FirstOrDefault();
                    }
                    // The form closes only on the path where the reservation did not return 12.
                    detailForm.Close();
                }
            }
            catch
            {
                // The catch takes every exception from SaveChanges and the procedures alike and
                // shows the same message, so the underlying error text never reaches the user.
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }

            if (result > 0)
            {
                // Listeners are told about the change whenever SaveChanges wrote rows, even if the
                // reservation then returned 12 or a procedure threw.
                raiseSomethingChanged();
            }
        }

        /// <summary>
        /// Collects every failure into one message so the user sees all problems at once, and
        /// returns false if there is any. The year question is asked only after all hard checks
        /// pass, and answering no cancels the save.
        /// </summary>
        protected override bool validate()
        {
            StringBuilder checkString = new StringBuilder();
            // Doküman
            // Sipariş No bosluk olamaz
            if (string.IsNullOrEmpty(currOrderfiche.FICHENO))
            {
                checkString.AppendLine(MessageResources.order_number_cannot_be_empty);
            }

            // Subeleri bosluk kontrolu
            if (currOrderfiche.BRANCH == null)
            {
                checkString.AppendLine(MessageResources.the_branch_field_must_be_selected);
            }

            // Kaynak depo bosluk kontrolu
            if (currOrderfiche.SOURCEINDEX == null)
            {
                checkString.AppendLine(MessageResources.the_warehouse_field_must_be_selected);
            }

            // Sipariş no on tanimli uzunluktan fazla olamaz
            if (!string.IsNullOrEmpty(currOrderfiche.FICHENO) && currOrderfiche.FICHENO.Length > 20)
            {
                // The length check is skipped for an empty number, which the first check has
                // already reported.
                checkString.AppendLine(MessageResources.order_number_cannot_be_longer_than_20_characters);
            }

            // Önceden kullanilmis dokum no kullanilamaz
            var checkFicheNo = dbcontext.ORDERFICHE.FirstOrDefault(p => p.TRCODE == currOrderfiche.TRCODE && p.FICHENO == currOrderfiche.FICHENO && p.LOGICALREF != currOrderfiche.LOGICALREF);
            // Another fiche with the same TRCODE and FICHENO blocks the save, even if it belongs
            // to another module. The fiche itself is excluded through its LOGICALREF.
            if (checkFicheNo != null)
            {
                checkString.AppendLine(MessageResources.order_number_already_exists);
            }

            // Tarih alani bos olamaz zaten forma kapatiliyor.
            DateTime date = currOrderfiche.DATE_;

            // Tasima tipi alani bosluk kontrolu
            if (currOrderfiche.SHIPTYPE == null && isShipTypeEnabled())
            {
                checkString.AppendLine(MessageResources.shipment_type_cannot_be_left_blank);
            }

            // Cari bilgisi zorunlu kontrolu
            if (currOrderfiche.CLIENTREF == null || (currOrderfiche.CLIENTREF ?? 0) == 0)
            {
                // Both a null CLIENTREF and a CLIENTREF of 0 count as no client selected.
                checkString.AppendLine(MessageResources.client_selection_has_to_be_made);
            }

            // When SalesOrderUnPlanned is 0, the grid must hold at least one row. Any other value
            // allows saving an order with no lines.
            if (Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderUnPlanned).VALUE) == 0)
            {
                if (detailForm.LineDataSource == null || !detailForm.LineDataSource.Any())
                {
                    checkString.AppendLine(MessageResources.detail_lines_must_be_created);
                }
            }

            if (detailForm.LineDataSource != null)
            {
                // A single row with an amount of zero or less fails the whole save.
                if (detailForm.LineDataSource.Any(p => p.AMOUNT <= 0))
                {
                    checkString.AppendLine(MessageResources.amounts_in_rows_must_be_greater_than_zero);
                }
            }
            // Terminal kontrolu
            if (!detailForm.SelectedTerminals.Any())
            {
                // At least one terminal must be chosen; prepareTerminals runs only after this
                // check passes.
                checkString.AppendLine(MessageResources.terminal_must_be_selected);
            }

            if (checkString.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(checkString.ToString(), TitleResources.save);
                return false;
            }

            // A date outside GlobalVariables.Year asks for confirmation instead of failing. For
            // example, a fiche dated in another year while the working year is the current one
            // shows the question. The format string receives a newline and the save title as its
            // placeholders.
            if (currOrderfiche.DATE_.Year != GlobalVariables.Year && !ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_date_is_not_in_the_transaction_year_0_do_you_want_to_continue_the_transaction, Environment.NewLine, TitleResources.save)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Lets the user pick an active transport definition. With no column or value it opens the
        /// plain list; otherwise it opens the list for that column and value. Cancelling leaves
        /// TRANSREF and CurrTransCard unchanged.
        /// </summary>
        void transSelection(string pColumn, object pValue, bool pShow)
        {
            var transListManager = new TransDefinitionListManager { Constraint = p => p.ISACTIVE };

            TRANS_CARD selectedValue;
            if (string.IsNullOrEmpty(pColumn) || pValue == null)
            {
                selectedValue = transListManager.ShowSingleSelect();
            }
            else
            {
                selectedValue = transListManager.ShowSingleSelect(pColumn, pValue, pShow);
            }

            if (selectedValue == null)
            {
                return;
            }
            currOrderfiche.TRANSREF = selectedValue.LOGICALREF;
            detailForm.CurrTransCard = selectedValue;
        }

        /// <summary>
        /// Turns an order line into a grid row. It returns early if that order line is already
        /// present, matched by LGORFLINEREF. AMOUNT and ORFLAMOUNT both start at SHIPPABLEAMOUNT,
        /// and since ORFICHENO is filled, detailForm_AmountChanging caps later edits at that
        /// shippable amount. Branch, warehouses and ship info come from the fiche, not the order
        /// line.
        /// </summary>
        private void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_ORFLINE_VIEW addedItem)
        {
            // siparis satiri daha onceden eklenmis mi?
            if (orderlineViewList.Any(p => p.LGORFLINEREF == addedItem.LOGICALREF))
            {
                return;
            }
            // The transfer unit comes from the default unit procedure. When the procedure returns
            // no row, the row falls back to the order line's own unit for TUOMREF and TUNITCODE.
            var defaultUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref, trcode, addedItem.LOGICALREF, addedItem.USREF).FirstOrDefault();

            orderlineViewList.Add(new PRO_ORDERLINE_VIEW
            {
                ORFICHENO = addedItem.FICHENO,
                CLIENTREF = addedItem.CLIENTREF,

                ORDERFICHEREF = currOrderfiche.LOGICALREF,
                TRCODE = trcode,
                IOCODE = iocode,

                ITEMREF = addedItem.ITEMREF,
                ITEMCODE = addedItem.ITEMCODE,
                ITEMNAME = addedItem.ITEMNAME,
                VARIANTREF = addedItem.VARIANTREF,
                VARIANTCODE = addedItem.VARIANTCODE,
                VARIANTNAME = addedItem.VARIANTNAME,
                CANCONFIGURE = addedItem.CANCONFIGURE,
                AMOUNT = addedItem.SHIPPABLEAMOUNT,
                ORFLAMOUNT = addedItem.SHIPPABLEAMOUNT,
                USREF = addedItem.USREF,
                UOMREF = addedItem.UOMREF,
                UNITCODE = addedItem.UNITCODE,
                TUOMREF = defaultUnit?.LOGICALREF ?? addedItem.UOMREF,
                TUNITCODE = defaultUnit?.UNITCODE ?? addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,
                BRANCH = currOrderfiche.BRANCH,
                SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                DESTINDEX = currOrderfiche.DESTINDEX,
                DESTBRANCH = currOrderfiche.DESTBRANCH,
                // Siparis satiri
                LGORFICHEREF = addedItem.ORDFICHEREF,
                LGORFLINEREF = addedItem.LOGICALREF,
                LGSHIPINFOREF = currOrderfiche.SHIPINFOREF,
                DESCRIPTION = addedItem.LINEEXP,
            });
        }

        /// <summary>
        /// Same mapping for contract (offer) lines. Duplicates are detected by LGOFFTRANSREF, and
        /// the row is linked through LGOFFERREF and LGOFFTRANSREF instead of the order references.
        /// The offer's FICHENO goes into ORFICHENO, so the same ORFLAMOUNT cap applies, and no
        /// description is copied.
        /// </summary>
        private void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_OFFERLN_VIEW addedItem)
        {
            // teklif satiri daha onceden eklenmis mi?
            if (orderlineViewList.Any(p => p.LGOFFTRANSREF == addedItem.LOGICALREF))
            {
                return;
            }
            var defaultUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref, trcode, addedItem.LOGICALREF, addedItem.USREF).FirstOrDefault();

            orderlineViewList.Add(new PRO_ORDERLINE_VIEW
            {
                ORFICHENO = addedItem.FICHENO,
                CLIENTREF = addedItem.CLIENTREF,

                ORDERFICHEREF = currOrderfiche.LOGICALREF,
                TRCODE = trcode,
                IOCODE = iocode,

                ITEMREF = addedItem.ITEMREF,
                ITEMCODE = addedItem.ITEMCODE,
                ITEMNAME = addedItem.ITEMNAME,
                VARIANTREF = addedItem.VARIANTREF,
                VARIANTCODE = addedItem.VARIANTCODE,
                VARIANTNAME = addedItem.VARIANTNAME,
                CANCONFIGURE = addedItem.CANCONFIGURE,
                AMOUNT = addedItem.SHIPPABLEAMOUNT,
                ORFLAMOUNT = addedItem.SHIPPABLEAMOUNT,
                USREF = addedItem.USREF,
                UOMREF = addedItem.UOMREF,
                UNITCODE = addedItem.UNITCODE,
                TUOMREF = defaultUnit?.LOGICALREF ?? addedItem.UOMREF,
                TUNITCODE = defaultUnit?.UNITCODE ?? addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,
                BRANCH = currOrderfiche.BRANCH,
                SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                DESTINDEX = currOrderfiche.DESTINDEX,
                DESTBRANCH = currOrderfiche.DESTBRANCH,
                // Siparis satiri
                LGOFFERREF = addedItem.ORDFICHEREF,
                LGOFFTRANSREF = addedItem.LOGICALREF,
                LGSHIPINFOREF = currOrderfiche.SHIPINFOREF
            });
        }

        /// <summary>
        /// Maps an invoice line to a grid row without a duplicate check, since
        /// detailForm_InvoiceSelection always fills a fresh list. The transfer unit equals the
        /// line's own unit, and ORFICHENO and ORFLAMOUNT stay empty, so the free-line amount rule
        /// applies. LGINVOICEREF is read from the fiche, so the caller must set it before calling.
        /// </summary>
        private void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_INVOICELINE_VIEW addedItem)
        {
            orderlineViewList.Add(new PRO_ORDERLINE_VIEW
            {
                CLIENTREF = addedItem.CLIENTREF,
                ORDERFICHEREF = currOrderfiche.LOGICALREF,
                TRCODE = trcode,
                IOCODE = iocode,

                ITEMREF = addedItem.ITEMREF,
                ITEMCODE = addedItem.ITEMCODE,
                ITEMNAME = addedItem.ITEMNAME,
                VARIANTREF = addedItem.VARIANTREF,
                VARIANTCODE = addedItem.VARIANTCODE,
                VARIANTNAME = addedItem.VARIANTNAME,
                CANCONFIGURE = addedItem.CANCONFIGURE,
                AMOUNT = addedItem.AMOUNT,
                USREF = addedItem.USREF,
                UOMREF = addedItem.UOMREF,
                UNITCODE = addedItem.UNITCODE,
                TUOMREF = addedItem.UOMREF,
                TUNITCODE = addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,
                BRANCH = currOrderfiche.BRANCH,
                SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                DESTINDEX = currOrderfiche.DESTINDEX,
                DESTBRANCH = currOrderfiche.DESTBRANCH,
                // Siparis satiri
                LGSHIPINFOREF = currOrderfiche.SHIPINFOREF,
                LGINVOICEREF = currOrderfiche.LGINVOICEREF,
                LGSTLINEREF = addedItem.LOGICALREF
            });
        }

        /// <summary>
        /// Maps a dispatch line to a grid row in the same way as invoice lines. The difference is
        /// that LGDISPATCHREF comes from the line's own DISPATCHREF rather than from the fiche, and
        /// LGDISPATCHLINEREF keeps the source line.
        /// </summary>
        private void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_DISPATCHLINE_VIEW addedItem)
        {
            orderlineViewList.Add(new PRO_ORDERLINE_VIEW
            {
                CLIENTREF = addedItem.CLIENTREF,
                ORDERFICHEREF = currOrderfiche.LOGICALREF,
                TRCODE = trcode,
                IOCODE = iocode,

                ITEMREF = addedItem.ITEMREF,
                ITEMCODE = addedItem.ITEMCODE,
                ITEMNAME = addedItem.ITEMNAME,
                VARIANTREF = addedItem.VARIANTREF,
                VARIANTCODE = addedItem.VARIANTCODE,
                VARIANTNAME = addedItem.VARIANTNAME,
                CANCONFIGURE = addedItem.CANCONFIGURE,
                AMOUNT = addedItem.AMOUNT,
                USREF = addedItem.USREF,
                UOMREF = addedItem.UOMREF,
                UNITCODE = addedItem.UNITCODE,
                TUOMREF = addedItem.UOMREF,
                TUNITCODE = addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,
                BRANCH = currOrderfiche.BRANCH,
                SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                DESTINDEX = currOrderfiche.DESTINDEX,
                DESTBRANCH = currOrderfiche.DESTBRANCH,
                // Siparis satiri
                LGSHIPINFOREF = currOrderfiche.SHIPINFOREF,
                LGDISPATCHREF = addedItem.DISPATCHREF,
                LGDISPATCHLINEREF = addedItem.LOGICALREF
            });
        }

        /// <summary>
        /// With ORDERCONTROL on, one stock line of this fiche whose CHECKED is false or null is
        /// enough to stop the transfer before the base logic runs. A null ORDERCONTROL counts as
        /// off.
        /// </summary>
        protected override void detailForm_LogoTransfer()
        {
            if ((currOrderfiche.ORDERCONTROL ?? false))
            {
                if (dbcontext.STLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF && (p.CHECKED ?? false) == false))
                {
                    ApplicationForm.ShowStopMessage(string.Format(MessageResources.logo_transfer_transaction_is_not_possible_0_here_are_unchecked_line_s, Environment.NewLine));
                    return;
                }
            }
            base.detailForm_LogoTransfer();
        }

        /// <summary>
        /// Hiding reloads the grid from the same three views that getData uses, keeping only rows
        /// where AMOUNT differs from STAMOUNT. For example, a row with 10 ordered and 10 fulfilled
        /// disappears, and one with 10 and 6 stays. Showing again reruns the full getData, which
        /// also reloads every lookup and flag.
        /// </summary>
        protected override void detailForm_HideEqualData(bool pHide)
        {
            if (pHide)
            {
                detailForm.LineDataSource = (detailForm.ProcessType == Enums.ProcessTypes.Transfer
                                        ? dbcontext.PRO_TRANSSTLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).Where(p => p.AMOUNT != p.STAMOUNT)
                                        : !detailForm.HasOrderline && detailForm.HasStline
                                            ? dbcontext.PRO_STLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).Where(p => p.AMOUNT != p.STAMOUNT)
                                            : dbcontext.PRO_ORDERLINE_STLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).Where(p => p.AMOUNT != p.STAMOUNT)).ToList();
                return;
            }

            this.getData();
        }

        #endregion

        #region EventMetodlar

        /// <summary>
        /// Requires a branch and a source warehouse first, because the client selection manager is
        /// built with both. Picking a client copies CLIENTREF and SHIPINFOREF from the chosen row.
        /// Cancelling leaves the current client untouched.
        /// </summary>
        void detailForm_ClientSelection(string pColumn, object pValue, bool pShow)
        {
            StringBuilder checkString = new StringBuilder();
            if (currOrderfiche.BRANCH == null)
            {
                checkString.AppendLine(MessageResources.the_branch_field_must_be_selected);
            }
            if (currOrderfiche.SOURCEINDEX == null)
            {
                checkString.AppendLine(MessageResources.the_warehouse_field_must_be_selected);
            }

            if (checkString.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(checkString.ToString(), TitleResources.save);
                return;
            }

            LG_CLIENTS_VIEW selectedValue = null;
            // The null checks above return early, so both .Value reads here have a value.
            var form = new SalesOrderClientSelectionManager(currOrderfiche.BRANCH.Value, currOrderfiche.SOURCEINDEX.Value);

            if (string.IsNullOrEmpty(pColumn) || pValue == null)
            {
                selectedValue = form.ShowSingleSelect();
            }
            else
            {
                selectedValue = form.ShowSingleSelect(pColumn, pValue, pShow);
            }
            if (selectedValue == null) return;

            currOrderfiche.CLIENTREF = selectedValue.LOGICALREF;
            currOrderfiche.SHIPINFOREF = selectedValue.SHIPINFOREF;
            detailForm.CurrClient = selectedValue;
        }

        /// <summary>
        /// Lets the user pick the customer's order lines to ship. It requires a client, a branch
        /// and a warehouse. The first stock fiche's reference is passed, or 0 when there is none,
        /// along with the rows already linked to order lines and two matchers. Both matchers
        /// compare configurable items by fiche number, item and unit, and other items by order line
        /// reference. The second matcher also requires STAMOUNT above 0 on the existing row.
        /// </summary>
        void detailForm_OrderItemSelection(bool isReadonly)
        {
            if (detailForm.CurrClient == null)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_open_the_order_item_list_the_client_selection_must_be_made_first);
                return;
            }
            StringBuilder checkString = new StringBuilder();
            if (currOrderfiche.BRANCH == null)
            {
                checkString.AppendLine(MessageResources.the_branch_field_must_be_selected);
            }
            if (currOrderfiche.SOURCEINDEX == null)
            {
                checkString.AppendLine(MessageResources.the_warehouse_field_must_be_selected);
            }

            if (checkString.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(checkString.ToString(), TitleResources.save);
                return;
            }

            var currInventory = currOrderfiche.STFICHE.FirstOrDefault();

            var form = new QuickSalesOrderVSelectionManager(currInventory == null ? 0 : currInventory.LOGICALREF, currOrderfiche.BRANCH.Value, currOrderfiche.SOURCEINDEX.Value, detailForm.CurrClient.LOGICALREF, currOrderfiche.SHIPINFOREF ?? 0);
            var selectedValue = form.ShowMultiSelect(
                isReadonly,
                detailForm.LineDataSource.Where(p => p.LGORFLINEREF != null).ToList(),
                    (pLgOrflineView, pOrderlineView) => pLgOrflineView.CANCONFIGURE != 0
                        ? pLgOrflineView.FICHENO == pOrderlineView.ORFICHENO && pLgOrflineView.ITEMREF == pOrderlineView.ITEMREF && pLgOrflineView.UOMREF == pOrderlineView.UOMREF
                        : pLgOrflineView.LOGICALREF == pOrderlineView.LGORFLINEREF,
                    (pLgOrflineView, pOrderlineView) =>
                    (pLgOrflineView.CANCONFIGURE != 0
                        ? pLgOrflineView.FICHENO == pOrderlineView.ORFICHENO && pLgOrflineView.ITEMREF == pOrderlineView.ITEMREF && pLgOrflineView.UOMREF == pOrderlineView.UOMREF
                        : pLgOrflineView.LOGICALREF == pOrderlineView.LGORFLINEREF) && pOrderlineView.STAMOUNT > 0);
            // In read-only mode the dialog is only for viewing, so nothing is merged.
            if (selectedValue == null || isReadonly) return;

            // Merges the selection into the grid by id difference. For example, existing order
            // line ids {1,2} with selection {2,3} add 3, drop 1 and keep row 2 with its edited
            // amount. Rows without LGORFLINEREF are left as they are.
            var oldOrderlineViewList = detailForm.LineDataSource.Where(p => p.LGORFLINEREF != null).ToList();
            // The source rows all have LGORFLINEREF set, so the -1 fallback never appears in this
            // list.
            var oldIdList = oldOrderlineViewList.Select(p => p.LGORFLINEREF ?? -1);

            // Secilen siparis satirlari
            var selectedIdList = selectedValue.Select(p => p.LOGICALREF);

            // Eskisinde olmayi yeni eklenen id ler 
            var newIdList = selectedIdList.Except(oldIdList);

            // Both id lists are lazy. deleteIdList is evaluated only after the additions, and
            // every added id is part of the selection, so no newly added row can be removed.
            var deleteIdList = oldIdList.Except(selectedIdList);

            foreach (var id in newIdList)
            {
                var orfline = selectedValue.First(p => p.LOGICALREF == id);
                addToList(oldOrderlineViewList, orfline);
            }

            var deletingOrderlineViewList = new List<PRO_ORDERLINE_VIEW>();

            // Rows to drop are collected first because deleteIdList is a deferred query over
            // oldOrderlineViewList. Removing items while it is enumerated would change the list
            // under the enumerator and throw. Single relies on addToList never adding the same
            // LGORFLINEREF twice.
            foreach (var id in deleteIdList)
            {
                var deletingOrderlineView = oldOrderlineViewList.Single(p => p.LGORFLINEREF == id);
                deletingOrderlineViewList.Add(deletingOrderlineView);
            }

            foreach (var pro_ORDERLINE_VIEW in deletingOrderlineViewList)
            {
                oldOrderlineViewList.Remove(pro_ORDERLINE_VIEW);
            }

            // Order-linked rows come first, followed by all other rows. HasOrderline becomes true
            // for any row at all, while HasOrfline counts only rows tied to an order line.
            // LockByLine runs after both flags are refreshed.
            detailForm.LineDataSource = oldOrderlineViewList.Concat(detailForm.LineDataSource.Where(p => p.LGORFLINEREF == null)).ToList();
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
            detailForm.HasOrfline = detailForm.LineDataSource.Any(p => p.LGORFLINEREF != null);
            detailForm.LockByLine();
        }

        /// <summary>
        /// Same flow as order item selection, but for contract lines keyed by LGOFFTRANSREF. Rows
        /// without an offer link are kept, and HasOrfline is still computed from LGORFLINEREF.
        /// </summary>
        void detailForm_OfferItemSelection(bool isReadonly)
        {
            if (detailForm.CurrClient == null)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_open_the_contract_item_list_the_client_selection_must_be_made_first);
                return;
            }
            StringBuilder checkString = new StringBuilder();
            if (currOrderfiche.BRANCH == null)
            {
                checkString.AppendLine(MessageResources.the_branch_field_must_be_selected);
            }
            if (currOrderfiche.SOURCEINDEX == null)
            {
                checkString.AppendLine(MessageResources.the_warehouse_field_must_be_selected);
            }

            if (checkString.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(checkString.ToString(), TitleResources.save);
                return;
            }

            var currInventory = currOrderfiche.STFICHE.FirstOrDefault();

            var form = new QuickSalesOfferVSelectionManager(currInventory == null ? 0 : currInventory.LOGICALREF, currOrderfiche.BRANCH.Value, currOrderfiche.SOURCEINDEX.Value, detailForm.CurrClient.LOGICALREF, currOrderfiche.SHIPINFOREF ?? 0);
            var selectedValue = form.ShowMultiSelect(
                isReadonly,
                detailForm.LineDataSource.Where(p => p.LGOFFTRANSREF != null).ToList(),
                (pLgOfferlnView, pOrderlineView) => pLgOfferlnView.CANCONFIGURE != 0
                    ? pLgOfferlnView.FICHENO == pOrderlineView.ORFICHENO && pLgOfferlnView.ITEMREF == pOrderlineView.ITEMREF && pLgOfferlnView.UOMREF == pOrderlineView.UOMREF
                    : pLgOfferlnView.LOGICALREF == pOrderlineView.LGOFFTRANSREF,
                (pLgOrflineView, pOrderlineView) =>
                    (pLgOrflineView.CANCONFIGURE != 0
                        ? pLgOrflineView.FICHENO == pOrderlineView.ORFICHENO && pLgOrflineView.ITEMREF == pOrderlineView.ITEMREF && pLgOrflineView.UOMREF == pOrderlineView.UOMREF
                        : pLgOrflineView.LOGICALREF == pOrderlineView.LGOFFTRANSREF) && pOrderlineView.STAMOUNT > 0);
            if (selectedValue == null || isReadonly) return;

            var oldOrderlineViewList = detailForm.LineDataSource.Where(p => p.LGOFFTRANSREF != null).ToList();
            var oldIdList = oldOrderlineViewList.Select(p => p.LGOFFTRANSREF ?? -1);

            // Secilen siparis satirlari
            var selectedIdList = selectedValue.Select(p => p.LOGICALREF);

            // Eskisinde olmayi yeni eklenen id ler 
            var newIdList = selectedIdList.Except(oldIdList);

            var deleteIdList = oldIdList.Except(selectedIdList);

            foreach (var id in newIdList)
            {
                var orfline = selectedValue.First(p => p.LOGICALREF == id);
                addToList(oldOrderlineViewList, orfline);
            }

            var deletingOrderlineViewList = new List<PRO_ORDERLINE_VIEW>();

            foreach (var id in deleteIdList)
            {
                var deletingOrderlineView = oldOrderlineViewList.Single(p => p.LGOFFTRANSREF == id);
                deletingOrderlineViewList.Add(deletingOrderlineView);
            }

            foreach (var pro_ORDERLINE_VIEW in deletingOrderlineViewList)
            {
                oldOrderlineViewList.Remove(pro_ORDERLINE_VIEW);
            }

            detailForm.LineDataSource = oldOrderlineViewList.Concat(detailForm.LineDataSource.Where(p => p.LGOFFTRANSREF == null)).ToList();
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
            detailForm.HasOrfline = detailForm.LineDataSource.Any(p => p.LGORFLINEREF != null);
            detailForm.LockByLine();
        }

        /// <summary>
        /// Opens the item list for the selected line's item and the current client only when both
        /// exist. The dialog's selection is not used afterwards.
        /// </summary>
        void detailForm_StcItemList()
        {
            if (detailForm.SelectedLine != null && detailForm.CurrClient != null)
            {
                new StcItemSelectionManager(currOrderfiche.LOGICALREF, detailForm.SelectedLine.ITEMREF, detailForm.CurrClient.LOGICALREF).ShowSingleSelect();
            }
        }

        /// <summary>
        /// Builds the order from a chosen uncontrolled sales invoice. It copies branch, warehouse
        /// and client, and maps a SHIPINFOREF of 0 to null. The invoice's lines then replace the
        /// whole grid, so earlier rows are dropped. Cancelling changes nothing.
        /// </summary>
        void detailForm_InvoiceSelection()
        {
            var selectedValue = new InvoiceSelectionManager(Trcodes.Satis, ControlInfos.NotControlled).ShowSingleSelect();
            if (selectedValue == null) return;
            currOrderfiche.BRANCH = selectedValue.BRANCH;
            currOrderfiche.SOURCEINDEX = selectedValue.SOURCEINDEX;
            currOrderfiche.CLIENTREF = selectedValue.CLIENTREF;
            currOrderfiche.SHIPINFOREF = selectedValue.SHIPINFOREF == null || selectedValue.SHIPINFOREF == 0 ? null : selectedValue.SHIPINFOREF;
            // LGINVOICEREF is set before the lines are mapped, because the invoice overload of
            // addToList copies it from the fiche into each row.
            currOrderfiche.LGINVOICEREF = selectedValue.LOGICALREF;
            detailForm.CurrInvoice = selectedValue;

            var lineDataSource = new List<PRO_ORDERLINE_VIEW>();

            foreach (var row in dbcontext.LG_INVOICELINE_VIEW(GlobalVariables.Lgsetref, selectedValue.LOGICALREF).ToList())
            {
                addToList(lineDataSource, row);
            }

            detailForm.LineDataSource = lineDataSource.ToList();
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
        }

        void detailForm_EntrustCheckedChanged()
        {
            // With escrow off, every transfer type is offered. With it on, only the
            // consignment type is.
            if (!detailForm.EscrowChecked)
            {
                detailForm.TransferTypeDataSource = Enum.GetNames(typeof(SalesTranseferValue))
                .Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((SalesTranseferValue)Enum.Parse(typeof(SalesTranseferValue), p)),
                    Value = (int)Enum.Parse(typeof(SalesTranseferValue), p)
                }).ToList();
            }
            else
            {
                detailForm.TransferTypeDataSource = Enum.GetNames(typeof(SalesTranseferValue))
                .Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((SalesTranseferValue)Enum.Parse(typeof(SalesTranseferValue), p)),
                    Value = (int)Enum.Parse(typeof(SalesTranseferValue), p)
                }).Where(p => p.Value == (int)SalesTranseferValue.ConsignmentSales || p.Value == (int)SalesTranseferValue.ConsignmentSales).ToList();
            }

        }

        /// <summary>
        /// For a New fiche, the manager receives a copy of the current grid rows, which may not be
        /// saved yet. For other process types, only the fiche is passed.
        /// </summary>
        void labelPrint()
        {
            // barkod okutularak cozme varken isaretli satirlara ait urunlerin etiketleri suan icin basilamaz
            if (detailForm.ProcessType == Enums.ProcessTypes.New)
            {
                var formManager = new InOrderLabelPrintManager((int)OrderParameter.SalesOrderLabelPrintType, LabelTypes.Sales, LabelTypes.VariantSales, currOrderfiche, detailForm.LineDataSource.ToList());

                formManager.ShowPrint();
                return;
            }
            var formManager2 = new InOrderLabelPrintManager((int)OrderParameter.SalesOrderLabelPrintType, LabelTypes.Sales, LabelTypes.VariantSales, currOrderfiche);

            formManager2.ShowPrint();
        }

        /// <summary>
        /// Builds the order from a chosen actual sales dispatch. Branch, warehouse, client and ship
        /// info are copied as they are (unlike invoices, a SHIPINFOREF of 0 is kept), and the
        /// dispatch lines replace the whole grid.
        /// </summary>
        void detailForm_DispatchSelection()
        {
            var selectedValue = new DispatchSelectionManager(Trcodes.Satis, DispatchStatus.Actual).ShowSingleSelect();
            if (selectedValue == null) return;
            currOrderfiche.BRANCH = selectedValue.BRANCH;
            currOrderfiche.SOURCEINDEX = selectedValue.SOURCEINDEX;
            currOrderfiche.CLIENTREF = selectedValue.CLIENTREF;
            currOrderfiche.SHIPINFOREF = selectedValue.SHIPINFOREF;
            currOrderfiche.LGDISPATCHREF = selectedValue.LOGICALREF;
            detailForm.CurrDispatch = selectedValue;

            var lineDataSource = new List<PRO_ORDERLINE_VIEW>();

            foreach (var row in dbcontext.LG_DISPATCHLINE_VIEW(GlobalVariables.Lgsetref, selectedValue.LOGICALREF).ToList())
            {
                addToList(lineDataSource, row);
            }

            detailForm.LineDataSource = lineDataSource.ToList();
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
        }
        #endregion

        /// <summary>
        /// Opens a new order prefilled from an existing one; an unknown reference returns without
        /// opening anything. Settings, client, transport and locations are copied, while
        /// PACKINGSTATUS is reset to None. The method creates its own form, so it repeats the setup
        /// from getData inline instead of calling it. Lines are copied with STAMOUNT 0, and when
        /// some are partly fulfilled the user chooses between copying the full or the remaining
        /// amounts.
        /// </summary>
        public void CopyOrder(int orderficheref)
        {
            var currOrder = dbcontext.ORDERFICHE.FirstOrDefault(p => p.LOGICALREF == orderficheref);
            if (currOrder == null) return;

            this.currOrderfiche = new ORDERFICHE
            {
                LGSETREF = GlobalVariables.Lgsetref,
                TRCODE = trcode,
                IOCODE = iocode,
                DATE_ = DateTime.Now,
                ORDERFICHE_TERMINAL = new List<ORDERFICHE_TERMINAL>(),
                STFICHE = new List<STFICHE>(),
                MODULEREF = ModuleId,
                TRANSFERTYPE = currOrder.TRANSFERTYPE,
                EAN1 = currOrder.EAN1,
                COMPLETEEXACTLY = currOrder.COMPLETEEXACTLY,
                AMOUNTSURPASS = currOrder.AMOUNTSURPASS,
                RESERVATIONTYPE = currOrder.RESERVATIONTYPE,
                ESCROW = currOrder.ESCROW,
                PACKINGTYPE = currOrder.PACKINGTYPE,
                PACKINGSTATUS = (short)PackingStatus.None,
                SHIPTYPE = currOrder.SHIPTYPE,
                TRANSREF = currOrder.TRANSREF,
                CLIENTREF = currOrder.CLIENTREF,
                SHIPINFOREF = currOrder.SHIPINFOREF,
                BRANCH = currOrder.BRANCH,
                SOURCEINDEX = currOrder.SOURCEINDEX,
                DESTINDEX = currOrder.DESTINDEX,
                DESTBRANCH = currOrder.DESTBRANCH
            };
            // A fresh number is generated instead of copying FICHENO, so the duplicate number
            // check in validate does not trip on the source order.
            this.detailForm_CreateFicheNo();

            // The form is created here, and ProcessType New makes labelPrint pass the grid rows
            // directly.
            this.detailForm = ApplicationForm.ShowMdiForm<QuickSalesOrderDetailForm>(EnumHelper.GetEnumDescription1(Enums.ProcessTypes.New));
            this.detailForm.ProcessType = Enums.ProcessTypes.New;

            dbcontext.ORDERFICHE.Add(currOrderfiche);
            // Events are attached only now, once both the form and the fiche exist, since every
            // handler uses them.
            subscribeEvents();

            foreach (var currTerminal in dbcontext.ORDERFICHE_TERMINAL.Where(p => p.ORDERFICHEREF == orderficheref).ToList())
            {
                // Terminal links are added through the new fiche's collection, so they are saved
                // together with it.
                this.currOrderfiche.ORDERFICHE_TERMINAL.Add(new ORDERFICHE_TERMINAL { ORDERFICHEREF = this.currOrderfiche.LOGICALREF, TERMINALREF = currTerminal.TERMINALREF });
            }

            detailForm.TransferUnitVisible = isTransferUnitVisible();
            detailForm.ItemFillType = (ItemFillParameterValue)Enum.Parse(typeof(ItemFillParameterValue), dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderItemFillType).VALUE);
            detailForm.TransferLineVisibility = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderEnableTransferLine).VALUE) == 1;
            detailForm.BranchDataSource = ApplicationVariables.BranchList;
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList
                .Where(p => !GlobalVariables.BranchSourceindexDependency || p.DIVISNR == (currOrderfiche.BRANCH ?? -1)).ToList();
            // These two flags come from the source order, whereas newData derives them from the
            // current parameters.
            currOrderfiche.AUTOTRANSFER = currOrder.AUTOTRANSFER;
            currOrderfiche.ORDERCONTROL = currOrder.ORDERCONTROL;

            if (currOrder.LGINVOICEREF != null && (currOrder.LGINVOICEREF > 0))
            {
                // The invoice link is carried over only while SalesOrderViaInvoice is 1; otherwise
                // the copy has no invoice. The dispatch link below follows the same rule with
                // SalesOrderViaDispatch.
                if (Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderViaInvoice).VALUE) == 1)
                {
                    currOrderfiche.LGINVOICEREF = currOrder.LGINVOICEREF;
                    detailForm.CurrInvoice = dbcontext.LG_INVOICE_VIEW(GlobalVariables.Lgsetref, (int)Trcodes.Satis, currOrder.LGINVOICEREF, 0).FirstOrDefault();
                }
            }

            if (currOrder.LGDISPATCHREF != null && (currOrder.LGDISPATCHREF > 0))
            {
                if (Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderViaDispatch).VALUE) == 1)
                {
                    currOrderfiche.LGDISPATCHREF = currOrder.LGDISPATCHREF;
                    detailForm.CurrDispatch = dbcontext.LG_DISPATCH_VIEW(GlobalVariables.Lgsetref, (int)Trcodes.Satis, currOrder.LGDISPATCHREF, 0).FirstOrDefault();
                }
            }

            if (currOrder.CLIENTREF != null)
            {
                // The client is looked up through a filter text of the form "CLC.LOGICALREF = 42"
                // built from the copied CLIENTREF, not through the ship info view that getData
                // uses.
                detailForm.CurrClient = dbcontext.LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, string.Format("{0} = {1}", "CLC.LOGICALREF", currOrderfiche.CLIENTREF)).FirstOrDefault();
            }

            if (currOrderfiche.TRANSREF != null)
            {
                detailForm.CurrTransCard = dbcontext.TRANS_CARD.FirstOrDefault(p => p.LOGICALREF == currOrderfiche.TRANSREF);
            }

            detailForm.DataSource = currOrderfiche;
            // Source lines are read by the source order's reference. The question below appears
            // only if at least one line has a fulfilled amount.
            var ds = dbcontext.PRO_ORDERLINE_VIEW(GlobalVariables.Lgsetref, orderficheref).ToList();
            bool pHide = false;
            if (ds.Any(p => (p.STAMOUNT ?? 0) > 0))
            {
                if (ApplicationForm.ShowQuestionMessage("Bazı malzemelerde karşılanmış miktar var.\n\nKalan miktar kadar mı kopyalansın?"))
                {
                    pHide = true;
                }
            }
            var lineDataSource = new List<PRO_ORDERLINE_VIEW>();
            foreach (var row in ds)
            {
                // Each copy has ORDERFICHEREF 0 and STAMOUNT 0, so the copy starts unfulfilled. It
                // keeps ORFICHENO and LGORFLINEREF, so rows taken from customer orders stay tied
                // to the same order lines. With the remaining-amount option, AMOUNT 10 and
                // STAMOUNT 4 becomes 6; otherwise it stays 10.
                lineDataSource.Add(new PRO_ORDERLINE_VIEW
                {
                    ORDERFICHEREF = 0,
                    TRCODE = this.trcode,
                    IOCODE = this.iocode,

                    ITEMREF = row.ITEMREF,
                    VARIANTREF = row.VARIANTREF,
                    ITEMCODE = row.ITEMCODE,
                    ITEMNAME = row.ITEMNAME,
                    ITEMNAME2 = row.ITEMNAME2,
                    ITEMNAME3 = row.ITEMNAME3,
                    VARIANTCODE = row.VARIANTCODE,
                    VARIANTNAME = row.VARIANTNAME,
                    CANCONFIGURE = row.CANCONFIGURE,
                    AMOUNT = !pHide ? row.AMOUNT : row.AMOUNT - (row.STAMOUNT ?? 0),
                    STAMOUNT = 0,
                    USREF = row.USREF,
                    UOMREF = row.UOMREF,
                    UNITCODE = row.UNITCODE,
                    CONVFACT1 = row.CONVFACT1,
                    CONVFACT2 = row.CONVFACT2,

                    BRANCH = currOrderfiche.BRANCH,
                    SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                    DESTINDEX = currOrderfiche.DESTINDEX,
                    DESTBRANCH = currOrderfiche.DESTBRANCH,

                    ORFICHENO = row.ORFICHENO,
                    LGORFLINEREF = row.LGORFLINEREF
                });
            }

            // HasOrderline is true as soon as any row was copied, and LockByLine runs after it is
            // set.
            detailForm.LineDataSource = lineDataSource;
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
            detailForm.LockByLine();

            detailForm.ShipTypeDataSource = dbcontext.SHIP_TYPE_DEFINITION
                .Where(p => p.LANGUAGE == CultureInfo.DefaultThreadCurrentCulture.Name).ToList();

            detailForm.TransferTypeDataSource = Enum.GetNames(typeof(SalesTranseferValue))
                .Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((SalesTranseferValue)Enum.Parse(typeof(SalesTranseferValue), p)),
                    Value = (int)Enum.Parse(typeof(SalesTranseferValue), p)
                }).ToList();

            detailForm.CompleteExcatlyDataSource = Enum.GetNames(typeof(CheckMissingAmountValue))
                .Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((CheckMissingAmountValue)Enum.Parse(typeof(CheckMissingAmountValue), p)),
                    Value = (int)Enum.Parse(typeof(CheckMissingAmountValue), p)
                }).ToList();

            detailForm.BarcodeReservationTypeDataSource = Enum.GetNames(typeof(ReservesOfBarcodesWithinLocation))
                .Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((ReservesOfBarcodesWithinLocation)Enum.Parse(typeof(ReservesOfBarcodesWithinLocation), p)),
                    Value = (int)Enum.Parse(typeof(ReservesOfBarcodesWithinLocation), p)
                }).ToList();

            detailForm.PackingTypeDataSource = Enum.GetNames(typeof(SalesPackingType))
                .Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((SalesPackingType)Enum.Parse(typeof(SalesPackingType), p)),
                    Value = (int)Enum.Parse(typeof(SalesPackingType), p)
                }).ToList();
            // The modes are computed after the invoice and dispatch links have been copied, so a
            // carried-over link turns its mode on.
            detailForm.InvoiceMode = (currOrderfiche.LGINVOICEREF ?? 0) > 0 || Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderViaInvoice).VALUE) == 1;
            detailForm.DispatchMode = (currOrderfiche.LGDISPATCHREF ?? 0) > 0 || Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderViaDispatch).VALUE) == 1;
            detailForm.InvoiceAndDispatchMode = detailForm.InvoiceMode || detailForm.DispatchMode;
            // The user's saved layout is applied last, after all data sources and flags are in
            // place.
            ApplicationForm.ReadUserLayout(detailForm);
        }
    }
}
