/*
 * Transfers the stock slips of one order to the accounting system through a UnityObjects session
 * and records the outcome in the local database. OrderTransfer first logs in or switches company.
 * It then loads global variables and the order's slip views for the set, and handles each slip by
 * its TRCODE. A slip already linked to an invoice or dispatch is verified or status-updated;
 * otherwise a type-specific helper creates a target slip, and sales or purchase slips may then
 * trigger production transfers. Each slip adds one TransferResult, a positive Internalref is
 * written to that slip and to matching child-order slips, and every write is saved once after the
 * loop.
 */
#region Using directives

using E = Galdatix.Dralebex.Entity;
using S = Galdatix.Dralebex.Common.GlobalVariables;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Windows.Forms;

using UnityObjects;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Transfer.Base;
using Galdatix.Dralebex.Transfer.Properties;
using System.Linq.Expressions;

#endregion

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    {
        /// <summary>
        /// Returns one TransferResult per slip, followed by any production transfer results. Early
        /// exits return a single result instead: on a login failure, when no slips are found, or on
        /// any exception. pLgsetref defaults to 0 and is copied into the shared static Lgsetref.
        /// Every query below passes Lgsetref, so it is set before anything else runs.
        /// </summary>
        public static List<TransferResult> OrderTransfer(int pOrderficheref, int pLgsetref = 0)
        {
            // Stays null until slips are found. It is also passed by ref to productionTransfer, so
            // that helper can change the list that is finally returned.
            List<TransferResult> result = null;
            Lgsetref = pLgsetref;
            // Holds the login outcome first, then is reused for each slip's outcome.
            TransferResult cResult = new TransferResult(false, "");
            try
            {
                // A fresh login is made when there is no session. An open session is switched to
                // the company and period of the set when it is in another one.
                if (uapp == null || !uapp.LoggedIn)
                {
                    // Both Login(true) and companyLogin report success through IsLogged. A failed
                    // login is returned as the only result, so no slip or database row is touched.
                    cResult = LogoObjects.Login(true);
                    if (!cResult.IsLogged)
                        return new List<TransferResult> { cResult };
                }
                else
                {
                    cResult = LogoObjects.companyLogin();
                    if (!cResult.IsLogged)
                        return new List<TransferResult> { cResult };
                }
                // The UsedSltrnas list is static state shared by the class. Resetting it here
                // keeps an earlier call's entries out of this call.
                _usedSltrnasList = new List<UsedSltrnas>();
                // One context serves all queries and tracked edits of the call. It is disposed
                // when the method leaves the block, including by the normal return below.
                using (E::EntityModelContainer _context = new E::EntityModelContainer())
                {
                    Base.TransferDataManager.GetGlobalVariables(Lgsetref);
                    List<E.TRANS_STFICHE_VIEW> _trStficheView = Base.TransferDataManager.GetStfiches(Lgsetref, pOrderficheref);
                    // A null or empty slip list ends the call with a single result carrying the
                    // unable_to_read_fiche_information message, and nothing is saved.
                    if (_trStficheView == null || _trStficheView.Any() != true)
                        return new List<TransferResult> { new TransferResult(true, MessageResources.unable_to_read_fiche_information) };
                    result = new List<TransferResult>();
                    // Production results are gathered apart from slip results and appended only
                    // after the loop. The slip entries therefore come first, in slip order,
                    // followed by the production entries.
                    List<TransferResult> lstResultQuick = new List<TransferResult>();
                    foreach (var stficheView in _trStficheView)
                    {
                        // A slip type with nothing to transfer gives an empty result, not the
                        // previous slip's.
                        cResult = new TransferResult(false, "");
                        // Extension rows are read per slip by its LOGICALREF and passed only to
                        // the helpers that create new slips. The invoice, dispatch and
                        // status-update paths do not use them.
                        List<E::TRANS_EXTENSION_VIEW> extensionViews = Base.TransferDataManager.GetExtensions(stficheView.LOGICALREF);
                        // TRCODE selects the handling. Codes 2, 4, 5, 7, 9 and 10 do nothing here,
                        // and a code with no case also leaves cResult as the empty result made
                        // above.
                        switch (stficheView.TRCODE)
                        {
                            #region StfichesResults
                            #region Buying_Transfer_Internal = 1
                            // Purchase slip: an existing invoice link is checked first, then an
                            // existing dispatch link. Only a slip with neither gets a new slip
                            // from buyingTransfer.
                            case 1:
                                //Invoice
                                if (stficheView.LGINVOICEREF > 0)
                                {
                                    cResult = new TransferResult(false, "");
                                    // 1 is the only value taken as success. A null (no row) or any
                                    // other value ends in the could_not_mark_invoice_as_checked
                                    // error. Cases 6, 3 and 8 repeat this same check.
                                    short? invoiceControled = _context.LG_INVOICESETCONTROLED(Lgsetref, stficheView.LGINVOICEREF).FirstOrDefault();
                                    if (invoiceControled == 1)
                                    {
                                        // Once the invoice is accepted, its linked stock slip
                                        // reference becomes Internalref. A null or non-positive
                                        // reference fails the > 0 test and becomes the
                                        // waybill-link error, and Internalref is not set from it.
                                        int? invoiceStfRef = _context.TRANS_LGSTFICHE_REFERENCE(Lgsetref, stficheView.LGINVOICEREF).FirstOrDefault();
                                        if (invoiceStfRef > 0)
                                            cResult.Internalref = invoiceStfRef.Value;
                                        else
                                        {
                                            cResult.IsError = true;
                                            cResult.ErrorMessage = MessageResources.the_invoices_waybill_link_could_not_be_read;
                                        }
                                    }
                                    else
                                    {
                                        cResult.IsError = true;
                                        cResult.ErrorMessage = MessageResources.could_not_mark_invoice_as_checked;
                                    }
                                }
                                //Dispatch
                                else if (stficheView.LGDISPATCHREF > 0)
                                    cResult = logoFicheStatusUpdate(_context, Enums.Trcodes.Alis, stficheView.LGDISPATCHREF.Value, DataObjectType.doPurchDispatch, "Satınalma İrsaliyesi");
                                //Quick Production
                                else
                                {
                                    // Production lines are read before the slip is created because
                                    // the same list goes to buyingTransfer and to the production
                                    // transfer that follows.
                                    var orderQProd = _context.TRANS_ORDER_QPROD_VIEW(Lgsetref, stficheView.LOGICALREF).ToList(); ;
                                    cResult = buyingTransfer(_context, stficheView, pOrderficheref, orderQProd, extensionViews);
                                    // Production follows only a slip that was created without
                                    // error and has a positive reference. For example, IsCreated
                                    // true with Internalref 0 skips it.
                                    if (cResult.IsCreated && !cResult.IsError && cResult.Internalref > 0)
                                    {
                                        // The new slip's number is looked up by its reference and
                                        // passed to orderQuickProductionTransfer. If no row comes
                                        // back, no production transfer runs and cResult still
                                        // stands.
                                        var stfiNo = _context.TRANS_LGSTFICHE_FICHENO(Lgsetref, cResult.Internalref).FirstOrDefault();
                                        if (stfiNo != null)
                                            lstResultQuick.AddRange(orderQuickProductionTransfer(_context, stficheView, orderQProd, stfiNo.FICHENO, 2));
                                    }
                                }
                                break;
                            #endregion
                            #region Buying_Return_Transfer_Internal = 6
                            // Purchase return slip: the checks run in the same order as case 1,
                            // using the return dispatch code and buyingReturnTransfer. Its quick
                            // production call passes 1 as the last argument, where case 1 passes
                            // 2.
                            case 6:
                                if (stficheView.LGINVOICEREF > 0)
                                {
                                    cResult = new TransferResult(false, "");
                                    short? invoiceControled = _context.LG_INVOICESETCONTROLED(Lgsetref, stficheView.LGINVOICEREF).FirstOrDefault();
                                    if (invoiceControled == 1)
                                    {
                                        int? invoiceStfRef = _context.TRANS_LGSTFICHE_REFERENCE(Lgsetref, stficheView.LGINVOICEREF).FirstOrDefault();
                                        if (invoiceStfRef > 0)
                                            cResult.Internalref = invoiceStfRef.Value;
                                        else
                                        {
                                            cResult.IsError = true;
                                            cResult.ErrorMessage = MessageResources.the_invoices_waybill_link_could_not_be_read;
                                        }
                                    }
                                    else
                                    {
                                        cResult.IsError = true;
                                        cResult.ErrorMessage = MessageResources.could_not_mark_invoice_as_checked;
                                    }
                                }
                                else if (stficheView.LGDISPATCHREF > 0)
                                    cResult = logoFicheStatusUpdate(_context, Enums.Trcodes.AlisIade, stficheView.LGDISPATCHREF.Value, DataObjectType.doPurchDispatch, "Satınalma İade İrsaliyesi");
                                else
                                {
                                    var orderQProd = _context.TRANS_ORDER_QPROD_VIEW(Lgsetref, stficheView.LOGICALREF).ToList();
                                    cResult = buyingReturnTransfer(_context, stficheView, pOrderficheref, orderQProd, extensionViews);
                                    if (cResult.IsCreated && !cResult.IsError && cResult.Internalref > 0)
                                    {
                                        var stfiNo = _context.TRANS_LGSTFICHE_FICHENO(Lgsetref, cResult.Internalref).FirstOrDefault();
                                        if (stfiNo != null)
                                            lstResultQuick.AddRange(orderQuickProductionTransfer(_context, stficheView, orderQProd, stfiNo.FICHENO, 1));
                                    }
                                }
                                break;
                            #endregion
                            #region Sales_Return_Transfer_Internal = 3
                            // Sales return slip: same pattern again, with salesReturnTransfer and
                            // the sales dispatch object type. Its quick production call passes 2
                            // as the last argument.
                            case 3:
                                if (stficheView.LGINVOICEREF > 0)
                                {
                                    cResult = new TransferResult(false, "");
                                    short? invoiceControled = _context.LG_INVOICESETCONTROLED(Lgsetref, stficheView.LGINVOICEREF).FirstOrDefault();
                                    if (invoiceControled == 1)
                                    {
                                        int? invoiceStfRef = _context.TRANS_LGSTFICHE_REFERENCE(Lgsetref, stficheView.LGINVOICEREF).FirstOrDefault();
                                        if (invoiceStfRef > 0)
                                            cResult.Internalref = invoiceStfRef.Value;
                                        else
                                        {
                                            cResult.IsError = true;
                                            cResult.ErrorMessage = MessageResources.the_invoices_waybill_link_could_not_be_read;
                                        }
                                    }
                                    else
                                    {
                                        cResult.IsError = true;
                                        cResult.ErrorMessage = MessageResources.could_not_mark_invoice_as_checked;
                                    }
                                }
                                else if (stficheView.LGDISPATCHREF > 0)
                                    cResult = logoFicheStatusUpdate(_context, Enums.Trcodes.SatisIade, stficheView.LGDISPATCHREF.Value, DataObjectType.doSalesDispatch, "Satış İade İrsaliyesi");
                                else
                                {
                                    var orderQProd = _context.TRANS_ORDER_QPROD_VIEW(Lgsetref, stficheView.LOGICALREF).ToList();
                                    cResult = salesReturnTransfer(_context, stficheView, pOrderficheref, orderQProd, extensionViews);
                                    if (cResult.IsCreated && !cResult.IsError && cResult.Internalref > 0)
                                    {
                                        var stfiNo = _context.TRANS_LGSTFICHE_FICHENO(Lgsetref, cResult.Internalref).FirstOrDefault();
                                        if (stfiNo != null)
                                            lstResultQuick.AddRange(orderQuickProductionTransfer(_context, stficheView, orderQProd, stfiNo.FICHENO, 2));
                                    }
                                }
                                break;
                            #endregion
                            #region Sales_Transfer_Internal = 8
                            // Sales slip: an order whose MODULEREF equals trPrdctnMdulRef goes
                            // only to shippingOrderFromEscrowTransfer. Every other order takes the
                            // invoice, dispatch or create path, and each of those can add
                            // production transfers.
                            case 8://Satış Siparişi Transferi
                                //------------ #Eskroverme Modulu Siparişleri Devir#-------------//                                
                                int trPrdctnMdulRef = 121;
                                // The order header is queried again for each sales slip. A missing
                                // header yields the default MODULEREF, which is not 121, so that
                                // order takes the ordinary path.
                                if (_context.ORDERFICHE.Where(p => p.LOGICALREF == pOrderficheref).Select(m => m.MODULEREF).FirstOrDefault() == trPrdctnMdulRef)
                                {
                                    // On this path no invoice check or production transfer runs;
                                    // cResult comes from the helper alone.
                                    cResult = shippingOrderFromEscrowTransfer(_context, stficheView, pOrderficheref);
                                }
                                //-------------------#Siparisin Diger Devirleri#---------------------//
                                else
                                {
                                    //Invoice
                                    if (stficheView.LGINVOICEREF > 0)
                                    {
                                        cResult = new TransferResult(false, "");
                                        short? invoiceControled = _context.LG_INVOICESETCONTROLED(Lgsetref, stficheView.LGINVOICEREF).FirstOrDefault();
                                        if (invoiceControled == 1)
                                        {
                                            int? invoiceStfRef = _context.TRANS_LGSTFICHE_REFERENCE(Lgsetref, stficheView.LGINVOICEREF).FirstOrDefault();
                                            if (invoiceStfRef > 0)
                                            {
                                                cResult.Internalref = invoiceStfRef.Value;
                                                // Single throws when parameter 243 has no row or
                                                // more than one, and short.Parse throws on
                                                // non-numeric text. Either ends in the catch, which
                                                // drops the results of the whole call. A value of 0
                                                // skips production transfers for this invoice.
                                                short ruhsatPlaka = short.Parse(_context.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 243).VALUE);
                                                if (ruhsatPlaka != 0)
                                                {
                                                    // 0-> Üretim İştirkileri 1-> Gerçekleşen Üretimler
                                                    var shippingParameter = _context.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == 191);
                                                    // Starts at -1, so a missing parameter 191 selects
                                                    // neither production path. int.TryParse sets trCode
                                                    // to 0 when the text does not parse. So a value of
                                                    // "x" selects the trCode 0 path, while "1" selects
                                                    // the trCode 1 path.
                                                    int trCode = -1;
                                                    if (shippingParameter != null)
                                                    {
                                                        int.TryParse(shippingParameter.VALUE, out trCode);
                                                    }

                                                    // Only the list for the chosen trCode is read. The
                                                    // other list stays null and is never dereferenced,
                                                    // because each .Any() below runs only after its
                                                    // trCode test passes.
                                                    var orderQProd = trCode == 0 ? _context.TRANS_ORDER_QPROD_VIEW(Lgsetref, stficheView.LOGICALREF).ToList() : null;
                                                    var orderPProd = trCode == 1 ? _context.TRANS_ORDER_PPROD_VIEW(Lgsetref, stficheView.LOGICALREF).ToList() : null;


                                                    // This test is true whenever execution reaches it,
                                                    // because Internalref was just set from a reference
                                                    // that passed the > 0 test.
                                                    if (cResult.Internalref > 0)
                                                    {
                                                        var stfiNo = _context.TRANS_LGSTFICHE_FICHENO(Lgsetref, cResult.Internalref).FirstOrDefault();
                                                        if (stfiNo != null)
                                                        {
                                                            //üretim iştirkileri
                                                            if (trCode == 0 && orderQProd.Any())
                                                            {
                                                                // The quick production transfer uses the invoice's
                                                                // stock slip number and passes 1.
                                                                lstResultQuick.AddRange(orderQuickProductionTransfer(_context, stficheView, orderQProd, stfiNo.FICHENO, 1));
                                                            }
                                                            //Gerçekleşen üretimler
                                                            else if (trCode == 1 && orderPProd.Any())
                                                            {
                                                                // Realized production takes the slip's LOGICALREF
                                                                // and date instead of the context and slip number.
                                                                lstResultQuick.AddRange(orderRealizeProductionTransfer(stficheView.LOGICALREF, orderPProd, stficheView.DATE_));
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                cResult.IsError = true;
                                                cResult.ErrorMessage = MessageResources.the_invoices_waybill_link_could_not_be_read;
                                            }
                                        }
                                        else
                                        {
                                            cResult.IsError = true;
                                            cResult.ErrorMessage = MessageResources.could_not_mark_invoice_as_checked;
                                        }
                                    }
                                    //Dispatch
                                    else if (stficheView.LGDISPATCHREF > 0)
                                    {
                                        // Unlike the purchase cases, this dispatch path can go on
                                        // to production transfers. It does so only when the status
                                        // update reports no error and a positive reference.
                                        cResult = logoFicheStatusUpdate(_context, Enums.Trcodes.Satis, stficheView.LGDISPATCHREF.Value, DataObjectType.doSalesDispatch, "Satış İrsaliyesi");

                                        if (!cResult.IsError && cResult.Internalref > 0)
                                        {
                                            // Same gate as the invoice path, but read from
                                            // parameter 315. A missing or non-numeric value throws
                                            // into the catch in the same way.
                                            short ruhsatPlaka = short.Parse(_context.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 315).VALUE);
                                            if (ruhsatPlaka != 0)
                                            {
                                                // 0-> Üretim İştirkileri 1-> Gerçekleşen Üretimler
                                                var shippingParameter = _context.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == 191);
                                                int trCode = -1;
                                                if (shippingParameter != null)
                                                {
                                                    int.TryParse(shippingParameter.VALUE, out trCode);
                                                }

                                                var orderQProd = trCode == 0 ? _context.TRANS_ORDER_QPROD_VIEW(Lgsetref, stficheView.LOGICALREF).ToList() : null;
                                                var orderPProd = trCode == 1 ? _context.TRANS_ORDER_PPROD_VIEW(Lgsetref, stficheView.LOGICALREF).ToList() : null;



                                                // Once the gate passes, the slip number is looked up
                                                // using the dispatch reference returned by
                                                // logoFicheStatusUpdate.
                                                var stfiNo = _context.TRANS_LGSTFICHE_FICHENO(Lgsetref, cResult.Internalref).FirstOrDefault();
                                                if (stfiNo != null)
                                                {
                                                    //üretim iştirkileri
                                                    if (trCode == 0 && orderQProd.Any())
                                                    {
                                                        lstResultQuick.AddRange(orderQuickProductionTransfer(_context, stficheView, orderQProd, stfiNo.FICHENO, 1));
                                                    }
                                                    //Gerçekleşen üretimler
                                                    else if (trCode == 1 && orderPProd.Any())
                                                    {
                                                        lstResultQuick.AddRange(orderRealizeProductionTransfer(stficheView.LOGICALREF, orderPProd, stficheView.DATE_));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // orderQProd here holds the parameter 191 row, parsed into
                                        // trCode as above. salesTransfer receives trCode and both
                                        // lists. One list is null when trCode is 0 or 1, and both
                                        // are null for any other value.
                                        var orderQProd = _context.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == 191);
                                        var trCode = -1;
                                        if (orderQProd != null)
                                        {
                                            int.TryParse(orderQProd.VALUE, out trCode);
                                        }

                                        var orderQProdList = trCode == 0 ? _context.TRANS_ORDER_QPROD_VIEW(Lgsetref, stficheView.LOGICALREF).ToList() : null;
                                        var orderPProdList = trCode == 1 ? _context.TRANS_ORDER_PPROD_VIEW(Lgsetref, stficheView.LOGICALREF).ToList() : null;
                                        cResult = salesTransfer(_context, stficheView, pOrderficheref, trCode, orderQProdList, orderPProdList,
                                            extensionViews);
                                        // As in the other create paths, production follows only a
                                        // created, error-free slip with a positive reference.
                                        if (cResult.IsCreated && !cResult.IsError && cResult.Internalref > 0)
                                        {
                                            var stfiNo = _context.TRANS_LGSTFICHE_FICHENO(Lgsetref, cResult.Internalref).FirstOrDefault();
                                            if (stfiNo != null)
                                            {
                                                //üretim iştirkileri
                                                if (trCode == 0 && orderQProdList.Any())
                                                    lstResultQuick.AddRange(orderQuickProductionTransfer(_context, stficheView, orderQProdList, stfiNo.FICHENO, 1));
                                                //Gerçekleşen üretimler
                                                else if (trCode == 1 && orderPProdList.Any())
                                                {
                                                    lstResultQuick.AddRange(orderRealizeProductionTransfer(stficheView.LOGICALREF, orderPProdList, stficheView.DATE_));
                                                }
                                            }
                                        }
                                    }

                                }
                                break;
                            #endregion
                            #region Waste_Transfer_Internal = 11
                            // Waste slips (11) and consumption slips (12) are created by their
                            // helpers. Neither gets an invoice or dispatch check or a production
                            // follow-up.
                            case 11:
                                cResult = wasteTransfer(_context, stficheView, pOrderficheref, extensionViews);
                                break;
                            #endregion
                            #region Consume_Transfer_Internal = 12
                            case 12:
                                cResult = consumeTransfer(_context, stficheView, pOrderficheref, extensionViews);
                                break;
                            #endregion
                            #region Production_Order_Transfer_Internal = 13
                            case 13:
                                // Parameter 62 chooses the production helper. A row whose value
                                // parses to 1 uses productionQuickTransfer. A missing row or any
                                // other number uses productionTransfer, which also receives result
                                // by ref. A non-numeric value makes int.Parse throw into the
                                // catch.
                                var quickProd = _context.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == 62);
                                if (quickProd != null && int.Parse(quickProd.VALUE) == 1)
                                    cResult = productionQuickTransfer(_context, stficheView, pOrderficheref);
                                else
                                    cResult = productionTransfer(_context, stficheView, pOrderficheref, ref result, extensionViews);
                                break;
                            #endregion
                            #region Depot_Transfer_Transfer_Internal = 25
                            case 25:
                                // Depot transfer: if any order line of this slip already carries
                                // LGSTFICHEREF, that existing slip only gets a status update.
                                // Otherwise depotTransferTransfer creates one.
                                var relatedTransfer = _context.ORDERLINE.FirstOrDefault(p => p.STFICHEREF == stficheView.LOGICALREF && p.LGSTFICHEREF != null);
                                if (relatedTransfer != null)
                                    cResult = logoFicheStatusUpdate(_context, Enums.Trcodes.AmbarTransfer, relatedTransfer.LGSTFICHEREF.Value, DataObjectType.doMaterialSlip, "Ambar Transfer Fişi");
                                else
                                    cResult = depotTransferTransfer(_context, stficheView, pOrderficheref, extensionViews);
                                break;
                            #endregion
                            #endregion

                            #region EntryStfichesResults
                            #region MRP_Transfer_Internal = 2
                            case 2:
                                break;
                            #endregion
                            #region MRP_Order_Transfer_Internal = 4
                            case 4:
                                break;
                            #endregion
                            #region Sales_Proposal_Transfer_Internal = 5
                            case 5:
                                break;
                            #endregion
                            #region Buying_Proposal_Transfer_Internal = 7
                            case 7:
                                break;
                            #endregion
                            #region Quick_Production_With_Input = 9
                            case 9:
                                break;
                            #endregion
                            #region Quick_Production_With_Output = 10
                            case 10:
                                break;
                                #endregion
                                #endregion
                        }
                        // The slip's result is added whatever its outcome, so errors stay in the
                        // list beside successes.
                        result.Add(cResult);
                        if (cResult.Internalref > 0)
                        {
                            // The local slip row is fetched through the context, so its change is
                            // tracked and written by SaveChanges after the loop. A missing row is
                            // skipped without error.
                            var _stfRef = _context.STFICHE.FirstOrDefault(p => p.LOGICALREF == stficheView.LOGICALREF);
                            if (_stfRef != null)
                            {
                                _stfRef.LGFICHEREF = cResult.Internalref;
                                _stfRef.ISTRANSFERED = true;
                            }
                            // The child orders' slips of this slip's kind (TRCODE) get its
                            // reference; a slip of another kind waits for the slip of its own.
                            foreach (var stfiche in _context.ORDERFICHE
                                .Where(p => p.PARENTREF == pOrderficheref)
                                .Join(_context.STFICHE, o => (int?)o.LOGICALREF, s => s.ORDERFICHEREF, (o, s) => s)
                                .Where(s => s.TRCODE == stficheView.TRCODE)
                                .ToList())
                            {
                                // Example: order 500 has children 501 and 502, each with a TRCODE
                                // 8 slip. When order 500's TRCODE 8 slip gets Internalref 9000,
                                // both child slips get LGFICHEREF 9000 and ISTRANSFERED true. The
                                // (int?) cast lets the key match the nullable ORDERFICHEREF.
                                stfiche.LGFICHEREF = cResult.Internalref;
                                stfiche.ISTRANSFERED = true;
                            }
                        }
                    }
                    // All references and flags set in the loop are written by this single
                    // SaveChanges after every slip is handled. An exception before this point
                    // leaves none of them saved, even for slips whose transfer succeeded.
                    _context.SaveChanges();
                    if (lstResultQuick.Count > 0)
                        result.AddRange(lstResultQuick);
                    return result;
                }
            }
            catch (Exception Ex)
            {
                List<TransferResult> resultQuickException = new List<TransferResult>();
                // Any exception from login, queries, helpers or saving becomes this single result.
                // Its text joins the error message, a new line, the exception message, the inner
                // exception and the stack trace. Results gathered before the failure are not
                // returned.
                resultQuickException.Add(new TransferResult(true, $"{MessageResources.an_error_occurred_in_the_fiche_transfer}{Environment.NewLine}{Ex.Message}{Ex.InnerException}{Ex.StackTrace}"));
                return resultQuickException;
            }
        }
    }
}
