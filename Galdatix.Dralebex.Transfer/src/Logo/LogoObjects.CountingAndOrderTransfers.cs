/*
 * Transfers counting slips, quick production slips, order slips and planned production orders from
 * the local entity model into the accounting system through the uapp session, and writes the
 * created slip references back onto the local rows. Each public method first sets the shared
 * Lgsetref, then either logs in or switches the open session to the company, so that the helpers
 * it calls work against that set. Results come back as TransferResult values whose Internalref
 * carries the created slip's reference. When a counting or quick production transfer partly fails,
 * the slips already created are deleted through doMaterialSlip or doQProduction data objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using Galdatix.Dralebex.Transfer.Properties;
using UnityObjects;
using System.Text;
using Newtonsoft.Json;

namespace Galdatix.Dralebex.Transfer.Logo {
    public static partial class LogoObjects {
        /// <summary>
        /// Always works against Lgsetref 0, the global set, so an open session is switched back
        /// to its company when an earlier transfer left it in another one.
        /// </summary>
        public static TransferResult CountingSync(int pCntficheref) {
            Lgsetref = 0;
            TransferResult transferResult = new TransferResult(false, "");
            try {
                if (uapp == null || !uapp.LoggedIn) {
                    transferResult = Login();
                    if (!transferResult.IsLogged) {
                        transferResult.IsError = true;
                        return transferResult;
                    }
                }
                else {
                    transferResult = companyLogin();
                    if (!transferResult.IsLogged) {
                        transferResult.IsError = true;
                        return transferResult;
                    }
                }

                // A fresh list is assigned on every call, so entries left from an earlier transfer
                // are not present when this transfer starts.
                _usedSltrnasList = new List<UsedSltrnas>();
                using (EntityModelContainer db = new EntityModelContainer()) {
                    CNTFICHE cntFiche = TransferDataManager.GetCntFiche(db, Lgsetref, pCntficheref);
                    // A missing fiche returns an error before any slip is created, so nothing
                    // needs rolling back.
                    if (cntFiche == null)
                        return new TransferResult(true, MessageResources.unable_to_read_order_information);
                    TRANS_CNTFICHE_VIEW cntFicheView = TransferDataManager.GetCntFicheView(Lgsetref, pCntficheref);
                    var cntFicheLines = TransferDataManager.GetCountingFiches(Lgsetref, cntFiche.LOGICALREF, (int)cntFiche.BRANCH, (short)cntFiche.SOURCEINDEX);

                    // Both slips are always attempted from the same view, Giris first and then
                    // Cikis. The second runs even when the first failed, which is why the rollback
                    // below checks both results.
                    TransferResult result = countingTransfer(db, cntFicheView, (int)Iocodes.Giris, 50);
                    TransferResult shortageResult = countingTransfer(db, cntFicheView, (int)Iocodes.Cikis, 51);
                    bool isDeleted = false;
                    // A slip created while the other one failed is rolled back, so that a retry
                    // does not post it a second time.
                    if (shortageResult.IsError && result.Internalref > 0)
                        isDeleted = ((IData)uapp.NewDataObject(UnityObjects.DataObjectType.doMaterialSlip)).Delete(result.Internalref);
                    if (result.IsError && shortageResult.Internalref > 0)
                        ((IData)uapp.NewDataObject(UnityObjects.DataObjectType.doMaterialSlip)).Delete(shortageResult.Internalref);
                    // A created slip is recorded unless it was deleted; the links are saved only
                    // when the whole transfer succeeded (below).
                    if (result.Internalref > 0 && !isDeleted)
                        cntFiche.CNTFICHE_LGFICHE.Add(new CNTFICHE_LGFICHE() { LGFICHEREF = result.Internalref, IOCODE = (short)Iocodes.Giris });
                    if (shortageResult.Internalref > 0)
                        cntFiche.CNTFICHE_LGFICHE.Add(new CNTFICHE_LGFICHE() { LGFICHEREF = shortageResult.Internalref, IOCODE = (short)Iocodes.Cikis });

                    // transferResult still holds the login outcome here. This SaveChanges is the
                    // only save in the method, so on any failure neither the new links nor the
                    // status change reach the database.
                    if (!transferResult.IsError && !result.IsError && !shortageResult.IsError) {
                        // Example: a fiche with STATUS 3 moves to 5, while any other status, such
                        // as 1, moves to 4.
                        cntFiche.STATUS = cntFiche.STATUS == 3 ? (short)5 : (short)4;
                        cntFiche.LGEQUSERREF = GlobalVariables.Userref;
                        cntFiche.LGEQDATE = DateTime.Now;
                        db.SaveChanges();
                        return new TransferResult(false, "");
                    }

                    // The failed parts are joined in the order login, first slip, second slip, and
                    // each part except the last is followed by a newline. With only the second
                    // slip failing, the message is just that slip's error text.
                    string message = string.Format("{0}{1}{2}",
                        transferResult.IsError ? string.Format("{0}{1}", transferResult.ErrorMessage, Environment.NewLine) : "",
                        result.IsError ? string.Format("{0}{1}", result.ErrorMessage, Environment.NewLine) : "",
                        shortageResult.IsError ? shortageResult.ErrorMessage : "");
                    return new TransferResult(true, message);
                }

            }
            catch (Exception) {
                // Any exception, including one from a rollback Delete or SaveChanges, is reported
                // only as the generic transfer error; unlike the other methods here, the exception
                // text is not included.
                return new TransferResult(true, MessageResources.an_error_occurred_in_the_fiche_transfer);
            }
        }

        /// <summary>
        /// Returns a single result when login, reading the slip or the production slip itself
        /// fails. Otherwise it returns four results, in the order production slip, UretimdenGiris
        /// lines, Sarf lines, Fire lines.
        /// </summary>
        public static List<TransferResult> QprodTransfer(int pQprodref, int pLgsetref = 0)
        {
            // A zero pLgsetref means the global set; an open session is switched to the set's
            // company first when it is in another one.
            Lgsetref = pLgsetref;
            TransferResult transferResult = new TransferResult();
            try {
                if (uapp == null || !uapp.LoggedIn)
                {
                    transferResult = Login();
                    if (!transferResult.IsLogged)
                    {
                        return new List<TransferResult> { transferResult };
                    }
                }
                else
                {
                    transferResult = companyLogin();
                    if (!transferResult.IsLogged)
                    {
                        return new List<TransferResult> { transferResult };
                    }
                }
                using (EntityModelContainer db = new EntityModelContainer())
                {
                    TRANS_QPROD_VIEW qprodView = TransferDataManager.GetQprod(Lgsetref, pQprodref);
                    if (qprodView == null)
                        return new List<TransferResult> { new TransferResult(true, MessageResources.unable_to_read_fiche_information) };

                    // The parameter value is parsed with int.Parse, so a missing or non-numeric
                    // setting throws and ends in the catch below, with its message included.
                    int OutOrder = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.QuickProductionOrderLineUnit));

                    List<TRANS_QPRODLINE_VIEW> qprodLines = getQprodLines(db, pQprodref, OutOrder);
                    transferResult = quickproductionTransfer(db, qprodView, qprodLines);

                    List<TransferResult> results = new List<TransferResult>();
                    results.Add(transferResult);
                    // The line transfers run only after the production slip exists, because each
                    // is tied to it through slipInternalref. A failed production slip, or one with
                    // a zero reference, returns its single result and saves nothing.
                    if (!transferResult.IsError && transferResult.Internalref > 0)
                    {
                        int slipInternalref = transferResult.Internalref;
                        // Lines are split by TRCODE. Each group goes to its own transfer even when
                        // it is empty, and all three transfers run whether or not an earlier one
                        // failed.
                        transferResult = quickProductionMaterialTransfer(db, qprodView, qprodLines.Where(x => x.TRCODE == (int)Trcodes.UretimdenGiris).ToArray(), slipInternalref);
                        results.Add(transferResult);
                        transferResult = quickConsumeMaterialTransfer(db, qprodView, qprodLines.Where(x => x.TRCODE == (int)Trcodes.Sarf).ToArray(), slipInternalref);
                        results.Add(transferResult);
                        transferResult = quickWastageMaterialTransfer(db, qprodView, qprodLines.Where(x => x.TRCODE == (int)Trcodes.Fire).ToArray(), slipInternalref);
                        results.Add(transferResult);

                        // On any failure, every slip created by the three line transfers is
                        // deleted first, and then the production slip itself. The production
                        // slip's reference is excluded from the loop so that it is deleted only
                        // once, after its dependents.
                        if (results.Any(r => r.IsError))
                        {
                            foreach (TransferResult result in results)
                            {
                                if (result.Internalref > 0 && result.Internalref != slipInternalref)
                                    ((IData)uapp.NewDataObject(UnityObjects.DataObjectType.doMaterialSlip)).Delete(result.Internalref);
                            }
                            bool IsDeleted = ((IData)uapp.NewDataObject(UnityObjects.DataObjectType.doQProduction)).Delete(slipInternalref);
                            QPRODORD qprodOrd = db.QPRODORD.FirstOrDefault(p => (p.LOGICALREF == qprodView.LOGICALREF));
                            if (qprodOrd != null)
                                qprodOrd.LGFICHEREF = IsDeleted? null : (int?)slipInternalref;
                        }
                        else
                        {
                            QPRODORD qprodOrd = db.QPRODORD.FirstOrDefault(p => (p.LOGICALREF == qprodView.LOGICALREF));
                            if (qprodOrd != null)
                                qprodOrd.LGFICHEREF = slipInternalref;
                        }
                        // One save covers the link update from either branch.
                        db.SaveChanges();
                    }
                    return results;
                }
            }
            catch (Exception ex)
            {
                List<TransferResult> result = new List<TransferResult>();
                // string.Format renders a null inner exception as empty text, so when there is no
                // inner exception the message ends with the outer exception's text.
                result.Add(new TransferResult(true, string.Format("{0}{1}{2}{3}", MessageResources.an_error_occurred_in_the_fiche_transfer, Environment.NewLine, ex.Message, ex.InnerException == null ? null : ex.InnerException)));
                return result;
            }
        }

        /// <summary>
        /// Each order slip row returned for pOrficheref is transferred separately and yields its
        /// own result. Rows that succeeded are not rolled back when another row fails.
        /// </summary>
        public static List<TransferResult> OrficheTransfer(int pOrficheref, int pLgsetref = 0)
        {
            Lgsetref = pLgsetref;
            TransferResult transferResult = new TransferResult();
            try {
                if (uapp == null || !uapp.LoggedIn)
                {
                    transferResult = Login();
                    if (!transferResult.IsLogged)
                    {
                        return new List<TransferResult> { transferResult };
                    }
                }
                else
                {
                    transferResult = companyLogin();
                    if (!transferResult.IsLogged)
                    {
                        return new List<TransferResult> { transferResult };
                    }
                }
                using (EntityModelContainer db = new EntityModelContainer()) {
                    TransferDataManager.GetGlobalVariables(Lgsetref);

                    List<TRANS_ORFICHE_VIEW> orficheView = TransferDataManager.GetOrfiches(Lgsetref, pOrficheref);
                    if (orficheView == null || !orficheView.Any())
                        return new List<TransferResult> { new TransferResult(true, MessageResources.unable_to_read_fiche_information) };

                    List<TransferResult> results = new List<TransferResult>();
                    List<TransferResult> results1 = new List<TransferResult>();
                    foreach (TRANS_ORFICHE_VIEW of in orficheView)
                    {
                        // Only the Satis and Satinalma codes are dispatched. For any other TRCODE
                        // the switch leaves transferResult unchanged, and that value is added as
                        // the row's result.
                        switch (of.TRCODE)
                        {
                            case (int)OrderTrcodes.Satis: //1
                                transferResult = salesOrficheTransfer(db, of, pOrficheref);                               
                                break;
                            case (int)OrderTrcodes.Satinalma: //2
                                transferResult = buyingOrficheTransfer(db, of, pOrficheref);
                                break;
                        }
                        results.Add(transferResult);
                        // A successful row stores the created slip reference, while rows with an
                        // error keep their current LGFICHEREF.
                        if (!transferResult.IsError)
                        {
                            ORFICHE orfiche = db.ORFICHE.FirstOrDefault(p => (p.LOGICALREF == of.LOGICALREF));
                            if (orfiche != null)
                                orfiche.LGFICHEREF = transferResult.Internalref;
                        }
                    }
                    // All link updates from the loop are saved together once the loop ends.
                    db.SaveChanges();
                    
                    if (results1.Count > 0)
                        results.AddRange(results1);
                    return results;
                }
            }
            catch (Exception ex)
            {
                List<TransferResult> result = new List<TransferResult>();
                result.Add(new TransferResult(true, string.Format("{0}{1}{2}{3}", MessageResources.an_error_occurred_in_the_fiche_transfer, Environment.NewLine, ex.Message, ex.InnerException == null ? null : ex.InnerException)));
                return result;
            }
        }

        /// <summary>
        /// There is no try/catch around login, the calculations or the transfers, so an exception
        /// from them reaches the caller instead of becoming an error result.
        /// </summary>
        public static TransferResult PProdordTransfer(int pProdordref, int pLgsetref = 0) {
            Lgsetref = pLgsetref;
            TransferResult transferResult = new TransferResult();
            if (uapp == null || !uapp.LoggedIn) {
                transferResult = Login();
                if (!transferResult.IsLogged) {
                    return transferResult;
                }
            }
            else {
                transferResult = companyLogin();
                if (!transferResult.IsLogged) {
                    return transferResult;
                }
            }

            _usedSltrnasList = new List<UsedSltrnas>();
            StringBuilder message = new StringBuilder();

            using (EntityModelContainer db = new EntityModelContainer()) {
                // The order's status from TRANS_PRODORD_STATUS must be 1 or 3. When no row comes
                // back, the value is null, which also fails the check.
                if (!new short?[] { 1, 3 }.Contains(db.TRANS_PRODORD_STATUS(Lgsetref, pProdordref).FirstOrDefault()))
                    return new TransferResult(true, MessageResources.logo_production_order_status_is_not_available);

                // Quantities are recalculated only when the parameter value is exactly the string
                // "1".
                if (TransferDataManager.GetParameterValue(OrderParameter.PlannedProductionOrderAutoCalculation) == "1") {
                    // A null SIMULTANEOUSOUTABLECALC counts as false, so the three outable
                    // calculations run in that case.
                    bool S_I = db.PPRODORD.FirstOrDefault(p => (p.LOGICALREF == pProdordref)).SIMULTANEOUSOUTABLECALC ?? false;
                    //hesapla = 0 ile hesaplama işlemi devre dışı bırakılıyor...
                    db.PRO_PPRODORDFICHE_PRODUCIBLE_CALC(Lgsetref, pProdordref, null, 13, false, GlobalVariables.Userref);
                    // When recalculation is enabled, the producible calculation for 13 always
                    // runs. The calculations for 25, 12 and 11 run only when S_I is false, in the
                    // same order as the transfer loops below.
                    if (!S_I) //hesapla = 0 ile hesaplama işlemi devre dışı bırakılıyor...
                    {
                        db.PRO_PPRODORDFICHE_OUTABLE_CALC(Lgsetref, pProdordref, null, 25, false, GlobalVariables.Userref);
                        db.PRO_PPRODORDFICHE_OUTABLE_CALC(Lgsetref, pProdordref, null, 12, false, GlobalVariables.Userref);
                        db.PRO_PPRODORDFICHE_OUTABLE_CALC(Lgsetref, pProdordref, null, 11, false, GlobalVariables.Userref);
                    }
                }

                // The lines are read only after any recalculation above, so they are taken from
                // the state those calls leave behind.
                var prodordFicheViews = db.TRANS_PPRODORDFICHE_VIEW(Lgsetref, pProdordref, 0).ToList();

                // Lines are grouped by TRCODE and sent in the order 13, 25, 12, 11, each group
                // with its own Trcodes value. Each line uses a fresh context and is saved on its
                // own, so lines that succeeded stay marked as transferred even when a later line
                // fails.
                foreach (TRANS_PPRODORDFICHE_VIEW prodordFicheView in prodordFicheViews.Where(p => p.TRCODE == 13).ToList()) //Mamul,Ticari Mal
                {
                    using (EntityModelContainer db1 = new EntityModelContainer()) {
                        PPRODORDFICHE prodordFiche = db1.PPRODORDFICHE.FirstOrDefault(p => (p.LOGICALREF == prodordFicheView.LOGICALREF));
                        if (prodordFiche != null) {
                            var result = prodordLineTransfer(db1, pProdordref, prodordFicheView, Trcodes.UretimdenGiris);
                            // A line counts as done only when IsCreated is true and a positive
                            // reference came back. Otherwise its error text becomes one line of
                            // the message and the row is left unchanged.
                            if (result.IsCreated == true && result.Internalref > 0) {
                                prodordFiche.ISTRANSFERED = true;
                                prodordFiche.LGFICHEREF = result.Internalref;
                                prodordFiche.STATUS = 3;
                                db1.SaveChanges();
                            }
                            else message.AppendLine(result.ErrorMessage);
                        }
                    }
                }
                foreach (TRANS_PPRODORDFICHE_VIEW prodordFicheView in prodordFicheViews.Where(p => p.TRCODE == 25).ToList()) //Hammaddeler
                {
                    using (EntityModelContainer db25 = new EntityModelContainer()) {
                        PPRODORDFICHE prodordFiche = db25.PPRODORDFICHE.FirstOrDefault(p => (p.LOGICALREF == prodordFicheView.LOGICALREF));
                        if (prodordFiche != null) {
                            var result = prodordLineTransfer(db25, pProdordref, prodordFicheView, Trcodes.AmbarTransfer);
                            if (result.IsCreated == true && result.Internalref > 0) {
                                prodordFiche.ISTRANSFERED = true;
                                prodordFiche.LGFICHEREF = result.Internalref;
                                prodordFiche.STATUS = 3;
                                db25.SaveChanges();
                            }
                            else message.AppendLine(result.ErrorMessage);
                        }
                    }
                }
                foreach (TRANS_PPRODORDFICHE_VIEW prodordFicheView in prodordFicheViews.Where(p => p.TRCODE == 12).ToList()) // Tüketim
                {
                    using (EntityModelContainer db12 = new EntityModelContainer()) {
                        PPRODORDFICHE prodordFiche = db12.PPRODORDFICHE.FirstOrDefault(p => (p.LOGICALREF == prodordFicheView.LOGICALREF));
                        if (prodordFiche != null) {
                            var result = prodordLineTransfer(db12, pProdordref, prodordFicheView, Trcodes.Sarf);
                            if (result.IsCreated == true && result.Internalref > 0) {
                                prodordFiche.ISTRANSFERED = true;
                                prodordFiche.LGFICHEREF = result.Internalref;
                                prodordFiche.STATUS = 3;
                                db12.SaveChanges();
                            }
                            else message.AppendLine(result.ErrorMessage);
                        }
                    }
                }
                foreach (TRANS_PPRODORDFICHE_VIEW prodordFicheView in prodordFicheViews.Where(p => p.TRCODE == 11).ToList()) //Fire
                {
                    using (EntityModelContainer db11 = new EntityModelContainer()) {
                        PPRODORDFICHE prodordFiche = db11.PPRODORDFICHE.FirstOrDefault(p => (p.LOGICALREF == prodordFicheView.LOGICALREF));
                        if (prodordFiche != null) {
                            var result = prodordLineTransfer(db11, pProdordref, prodordFicheView, Trcodes.Fire);
                            if (result.IsCreated == true && result.Internalref > 0) {
                                prodordFiche.ISTRANSFERED = true;
                                prodordFiche.LGFICHEREF = result.Internalref;
                                prodordFiche.STATUS = 3;
                                db11.SaveChanges();
                            }
                            else message.AppendLine(result.ErrorMessage);
                        }
                    }
                }
                // Order and work order statuses change only when every line transferred. Success
                // is tested by an empty message, and AppendLine adds a newline even for an empty
                // or null ErrorMessage, so such a failure still counts.
                if (message.Length == 0) {
                    ProductionApplication uProdApp = uapp.NewProductionApplication();
                    List<LG_PPRODORD_FICHENOS> ficheNos = db.LG_PPRODORD_FICHENOS(Lgsetref, pProdordref, null).ToList();
                    // Any exception from the status changes is dropped, so it neither stops the
                    // method nor shows up in the returned result.
                    try {
                        // ficheNos is read once, so a row with STATUS 0 gets both calls. It is
                        // first called with 1 as the second argument, then, since 0 is not 4,
                        // again with 3.
                        foreach (LG_PPRODORD_FICHENOS ficheNo in ficheNos.Where(p => p.STATUS == 0)) // sipariş durumu onaylı olduğu da iş emri durumuda açık olması gerekiyor...)
                            uProdApp.ChangePOAndWOStatus(ficheNo.FICHENO, 1, 1, true, 2);
                        foreach (LG_PPRODORD_FICHENOS ficheNo in ficheNos.Where(p => p.STATUS != 4)) // iş emri kapalı değilse; iş emri ve sipariş durumu tamamlandı yapılacak...
                            uProdApp.ChangePOAndWOStatus(ficheNo.FICHENO, 3, 1, true, 2);
                    }
                    catch {
                    }
                }
            }

            // IsError is true exactly when some line added text to the message, and the message
            // then holds one line for each failed fiche line.
            return new TransferResult(message.Length > 0, message.ToString());

        }

    }
}
