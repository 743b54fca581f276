/*
 * Converts a stored stock fiche into a Logo material slip and posts it: consume, waste and
 * production-entry slips, plus quick-production records. The three slip methods follow the same
 * order. They read a unit option from the order parameters, load the fiche lines, get a posting
 * date, build the header, and add one TRANSACTIONS line per stock line with its serial/lot
 * barcodes and line extensions. Then they export the record as XML and post it. Production entry
 * first runs its lines through getProductionStlineList, which may add results to a shared list the
 * caller owns. The quick-production methods build doQProduction records instead; one of them posts
 * one record per line and deletes the records it already posted if a later post fails.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using Galdatix.Dralebex.Transfer.Properties;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using UnityObjects;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    {
        #region Pos Objects

        /// <summary>
        /// Builds and posts a consumption material slip (Trcodes.Sarf) for one fiche, taking header
        /// values from pStfiche and lines from getStlines.
        /// </summary>
        private static TransferResult consumeTransfer(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, int pOrderficheref, List<TRANS_EXTENSION_VIEW> extensions)
        {
            // int.Parse throws if the parameter value is empty or not an integer. The parsed value
            // is passed to getStlines as the unit option for the lines.
            int transferOption = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.ConsumeOrderLineUnit));
            // divideSerilot is true only when the parameter parses to exactly 1; it is passed on
            // to every transferLogoBarcodes call below.
            bool divideSerilot = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SystemTransferExpirationDateWithErpBarcode)) == 1;

            var stlineLines = getStlines(pDbcontext, pStfiche.LOGICALREF, transferOption, true, 0);

            // A fiche with no lines stops here before any Logo object is created, so nothing is
            // exported or posted.
            if (!stlineLines.Any())
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);

            // The second argument is a fixed per-method constant: consume passes 84, waste 83,
            // production entry 80 and quick production 82.
            var postDate = TransferDataManager.GetOrderTransferDate(pOrderficheref, 84);

            // postTime starts as a boxed 0 because PackTime fills it through the ref argument.
            // Only hour, minute and second go in, so the date part travels separately in DATE.
            object postTime = 0;
            uapp.PackTime(postDate.Hour, postDate.Minute, postDate.Second, ref postTime);

            //Füzyona set edilecek kayıt objesi oluşturuldu.
            Data newLogoRecord = uapp.NewDataObject(DataObjectType.doMaterialSlip);

            //Nesnenin property ve lines' ları da dolduruldu.
            newLogoRecord.New();
            // The header is set from pStfiche: the document number comes from DISPATCHNO, and the
            // source warehouse, cost group and division come from SOURCEINDEX, COSTGRP and BRANCH.
            newLogoRecord.DataFields.FieldByName("GROUP").Value = 3;
            newLogoRecord.DataFields.FieldByName("TYPE").Value = Trcodes.Sarf;
            newLogoRecord.DataFields.FieldByName("NUMBER").Value = "~";
            newLogoRecord.DataFields.FieldByName("DOC_NUMBER").Value = pStfiche.DISPATCHNO;
            newLogoRecord.DataFields.FieldByName("DATE").Value = postDate;
            newLogoRecord.DataFields.FieldByName("TIME").Value = postTime;
            newLogoRecord.DataFields.FieldByName("SOURCE_WH").Value = pStfiche.SOURCEINDEX;
            newLogoRecord.DataFields.FieldByName("SOURCE_COST_GRP").Value = pStfiche.COSTGRP;
            newLogoRecord.DataFields.FieldByName("SOURCE_DIVISION_NR").Value = pStfiche.BRANCH;
            newLogoRecord.DataFields.FieldByName("CURRSEL_TOTALS").Value = 1;
            newLogoRecord.DataFields.FieldByName("CURRSEL_DETAILS").Value = 1;

            // Only extensions of type Slip go to the header; Line-type extensions are applied per
            // line inside the loop.
            setStficheExtensions(newLogoRecord, extensions.Where(p => p.TYPE == (int)ErpTransferExtensionTypes.Slip).ToList());

            Lines transactions = newLogoRecord.DataFields.FieldByName("TRANSACTIONS").Lines;
            foreach (var line in stlineLines)
            {
                // AppendLine adds an empty line at the end, so every write below goes to index
                // Count - 1, the line just added. Writing to any other index would change an
                // earlier line.
                transactions.AppendLine();
                transactions[transactions.Count - 1].FieldByName("LINE_TYPE").Value = 0;
                transactions[transactions.Count - 1].FieldByName("ITEM_CODE").Value = line.ITEMCODE;
                transactions[transactions.Count - 1].FieldByName("VARIANTCODE").Value = line.VARIANTCODE;
                transactions[transactions.Count - 1].FieldByName("QUANTITY").Value = line.AMOUNT;
                transactions[transactions.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                // UNIT_CONV3 to UNIT_CONV8 take the line's dimensions in the order width, length,
                // height, area, volume, weight. Volume and weight are also written again as the
                // two gross-unit values.
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV3").Value = line.WIDTH;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV4").Value = line.LENGTH;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV5").Value = line.HEIGHT;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV6").Value = line.AREA;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV7").Value = line.VOLUME;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV8").Value = line.WEIGHT;
                transactions[transactions.Count - 1].FieldByName("GROSS_U_INFO1").Value = line.VOLUME;
                transactions[transactions.Count - 1].FieldByName("GROSS_U_INFO2").Value = line.WEIGHT;
                transactions[transactions.Count - 1].FieldByName("SOURCEINDEX").Value = line.SOURCEINDEX;
                transactions[transactions.Count - 1].FieldByName("SOURCECOSTGRP").Value = line.COSTGRP;
                transactions[transactions.Count - 1].FieldByName("AUXIL_CODE").Value = line.SPECODE; // spec fİeld code
                transactions[transactions.Count - 1].FieldByName("DESCRIPTION").Value = line.DESCRIPTION;
                // Lines whose SERILOTNS is null get no barcode transfer, but the line itself is
                // still kept.
                if (line.SERILOTNS != null)
                {
                    foreach (var serilot in line.SERILOTNS.Where(p => p.BARCODE != null || !string.IsNullOrEmpty(p.BARCODE)))
                    {
                        // The transaction code passed here is the fiche's own TRCODE, not the Sarf
                        // constant used for the header. Iocodes.Cikis marks the barcodes as
                        // outgoing.
                        transferLogoBarcodes(pDbcontext, serilot, transactions, line, (Trcodes)(int)pStfiche.TRCODE, Iocodes.Cikis, postDate, divideSerilot); //  0x04 = çıkış fişi
                    }
                }
                // Line extensions are matched to this stock line by STLINEREF equal to its SIRANO.
                // A line with no match gets an empty list.
                setStlineExtensions(transactions, extensions.Where(p => p.TYPE == (int)ErpTransferExtensionTypes.Line && p.STLINEREF == line.SIRANO).ToList());
            }

            // The XML export runs before post, so it happens whatever post later returns.
            exportXML(newLogoRecord, pStfiche.LOGICALREF, Trcodes.Sarf, string.Empty);

            // post receives the table name, the fiche reference and a display label. Its
            // TransferResult is returned to the caller unchanged.
            return post(newLogoRecord, "STFICHE", pStfiche.LOGICALREF, "Sarf Fişi", false);
        }

        /// <summary>
        /// Builds and posts a waste slip (Trcodes.Fire). The steps are the same as consumeTransfer;
        /// it differs only in the unit-option parameter, the date constant, the slip TYPE and the
        /// label.
        /// </summary>
        private static TransferResult wasteTransfer(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, int pOrderficheref, List<TRANS_EXTENSION_VIEW> extensions)
        {
            // Uses WasteOrderLineUnit as the unit option for the lines. int.Parse throws on a
            // value that is not an integer.
            int transferOption = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.WasteOrderLineUnit));
            bool divideSerilot = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SystemTransferExpirationDateWithErpBarcode)) == 1;

            var stlineLines = getStlines(pDbcontext, pStfiche.LOGICALREF, transferOption, true, 0);

            // Returns the same no-detail-lines result as consumeTransfer before any Logo object is
            // built.
            if (!stlineLines.Any())
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);

            // Passes date constant 83, unlike 84 for consumption.
            var postDate = TransferDataManager.GetOrderTransferDate(pOrderficheref, 83);

            object postTime = 0;
            uapp.PackTime(postDate.Hour, postDate.Minute, postDate.Second, ref postTime);

            Data newLogoRecord = uapp.NewDataObject(DataObjectType.doMaterialSlip);

            newLogoRecord.New();
            newLogoRecord.DataFields.FieldByName("GROUP").Value = 3;
            // TYPE is the only header field that differs from the consumption slip.
            newLogoRecord.DataFields.FieldByName("TYPE").Value = Trcodes.Fire;
            newLogoRecord.DataFields.FieldByName("NUMBER").Value = "~";
            newLogoRecord.DataFields.FieldByName("DOC_NUMBER").Value = pStfiche.DISPATCHNO;
            newLogoRecord.DataFields.FieldByName("DATE").Value = postDate;
            newLogoRecord.DataFields.FieldByName("TIME").Value = postTime;
            newLogoRecord.DataFields.FieldByName("SOURCE_WH").Value = pStfiche.SOURCEINDEX;
            newLogoRecord.DataFields.FieldByName("SOURCE_COST_GRP").Value = pStfiche.COSTGRP;
            newLogoRecord.DataFields.FieldByName("SOURCE_DIVISION_NR").Value = pStfiche.BRANCH;
            newLogoRecord.DataFields.FieldByName("CURRSEL_TOTALS").Value = 1;
            newLogoRecord.DataFields.FieldByName("CURRSEL_DETAILS").Value = 1;

            setStficheExtensions(newLogoRecord, extensions.Where(p => p.TYPE == (int)ErpTransferExtensionTypes.Slip).ToList());

            Lines transactions = newLogoRecord.DataFields.FieldByName("TRANSACTIONS").Lines;
            foreach (var line in stlineLines)
            {
                transactions.AppendLine();
                transactions[transactions.Count - 1].FieldByName("LINE_TYPE").Value = 0;
                transactions[transactions.Count - 1].FieldByName("ITEM_CODE").Value = line.ITEMCODE;
                transactions[transactions.Count - 1].FieldByName("VARIANTCODE").Value = line.VARIANTCODE;
                transactions[transactions.Count - 1].FieldByName("QUANTITY").Value = line.AMOUNT;
                transactions[transactions.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV3").Value = line.WIDTH;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV4").Value = line.LENGTH;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV5").Value = line.HEIGHT;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV6").Value = line.AREA;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV7").Value = line.VOLUME;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV8").Value = line.WEIGHT;
                transactions[transactions.Count - 1].FieldByName("GROSS_U_INFO1").Value = line.VOLUME;
                transactions[transactions.Count - 1].FieldByName("GROSS_U_INFO2").Value = line.WEIGHT;
                transactions[transactions.Count - 1].FieldByName("SOURCEINDEX").Value = line.SOURCEINDEX;
                transactions[transactions.Count - 1].FieldByName("SOURCECOSTGRP").Value = line.COSTGRP;
                transactions[transactions.Count - 1].FieldByName("AUXIL_CODE").Value = line.SPECODE; // spec fİeld code
                transactions[transactions.Count - 1].FieldByName("DESCRIPTION").Value = line.DESCRIPTION;
                if (line.SERILOTNS != null)
                {
                    foreach (var serilot in line.SERILOTNS.Where(p => p.BARCODE != null || !string.IsNullOrEmpty(p.BARCODE)))
                    {
                        // As with consumption, the barcodes are sent as outgoing with the fiche's
                        // own TRCODE.
                        transferLogoBarcodes(pDbcontext, serilot, transactions, line, (Trcodes)(int)pStfiche.TRCODE, Iocodes.Cikis, postDate, divideSerilot); //  0x04 = çıkış fişi
                    }
                }
                setStlineExtensions(transactions, extensions.Where(p => p.TYPE == (int)ErpTransferExtensionTypes.Line && p.STLINEREF == line.SIRANO).ToList());
            }

            // The export is tagged with Trcodes.Fire so it matches the slip type set in the
            // header.
            exportXML(newLogoRecord, pStfiche.LOGICALREF, Trcodes.Fire, string.Empty);

            return post(newLogoRecord, "STFICHE", pStfiche.LOGICALREF, "Fire Fişi", false);
        }

        /// <summary>
        /// Builds and posts a production-entry slip (Trcodes.UretimdenGiris). Unlike the other two
        /// slip methods, it posts the list returned by getProductionStlineList rather than the raw
        /// lines. pTransferResultList is shared with the caller and is checked for errors after
        /// that call.
        /// </summary>
        private static TransferResult productionTransfer(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, int pOrderficheref, ref List<TransferResult> pTransferResultList, List<TRANS_EXTENSION_VIEW> extensions)
        {
            int transferOption = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.ProductionOrderLineUnit));
            bool divideSerilot = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SystemTransferExpirationDateWithErpBarcode)) == 1;

            var lines = getStlines(pDbcontext, pStfiche.LOGICALREF, transferOption, true, 0);

            // The posting date is read before the empty check because getProductionStlineList
            // needs it as an argument.
            var postDate = TransferDataManager.GetOrderTransferDate(pOrderficheref, 80);

            // With no lines at all, this returns the no-detail-lines message, as the other slip
            // methods do.
            if (!lines.Any())
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);

            var stlineList = getProductionStlineList(pStfiche, pTransferResultList, lines, postDate);

            // Any error in the shared list stops the transfer, including an error that was already
            // there before this call. It returns with the first flag set to true, as in the
            // no-lines case, but with an empty message, so the error details stay in
            // pTransferResultList.
            if (pTransferResultList.Any(p => p.IsError))
                return new TransferResult(true, "");

            // If the derived list is empty but no errors were recorded, it returns with the first
            // flag false and an empty message, without building, exporting or posting anything.
            if (!stlineList.Any())
                return new TransferResult(false, "");

            object postTime = 0;
            uapp.PackTime(postDate.Hour, postDate.Minute, postDate.Second, ref postTime);

            //Füzyona set edilecek kayıt objesi oluşturuldu.
            Data newLogoRecord = uapp.NewDataObject(DataObjectType.doMaterialSlip);

            //Nesnenin property ve lines' ları da dolduruldu.
            newLogoRecord.New();
            newLogoRecord.DataFields.FieldByName("GROUP").Value = 3;
            newLogoRecord.DataFields.FieldByName("TYPE").Value = Trcodes.UretimdenGiris;
            newLogoRecord.DataFields.FieldByName("NUMBER").Value = "~";
            newLogoRecord.DataFields.FieldByName("DOC_NUMBER").Value = pStfiche.DISPATCHNO;
            newLogoRecord.DataFields.FieldByName("DATE").Value = postDate;
            newLogoRecord.DataFields.FieldByName("TIME").Value = postTime;
            newLogoRecord.DataFields.FieldByName("SOURCE_WH").Value = pStfiche.SOURCEINDEX;
            newLogoRecord.DataFields.FieldByName("SOURCE_COST_GRP").Value = pStfiche.COSTGRP;
            newLogoRecord.DataFields.FieldByName("SOURCE_DIVISION_NR").Value = pStfiche.BRANCH;
            newLogoRecord.DataFields.FieldByName("CURRSEL_TOTALS").Value = 1;
            newLogoRecord.DataFields.FieldByName("CURRSEL_DETAILS").Value = 1;

            setStficheExtensions(newLogoRecord, extensions.Where(p => p.TYPE == (int)ErpTransferExtensionTypes.Slip).ToList());

            Lines transLines = newLogoRecord.DataFields.FieldByName("TRANSACTIONS").Lines;
            // The loop reads fields from stlineList entries, the derived lines, not from the lines
            // loaded above.
            foreach (var line in stlineList)
            {
                transLines.AppendLine();
                transLines[transLines.Count - 1].FieldByName("LINE_TYPE").Value = 0;
                transLines[transLines.Count - 1].FieldByName("ITEM_CODE").Value = line.ITEMCODE;
                transLines[transLines.Count - 1].FieldByName("VARIANTCODE").Value = line.VARIANTCODE;
                transLines[transLines.Count - 1].FieldByName("QUANTITY").Value = line.AMOUNT;
                transLines[transLines.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                transLines[transLines.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                transLines[transLines.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                transLines[transLines.Count - 1].FieldByName("UNIT_CONV3").Value = line.WIDTH;
                transLines[transLines.Count - 1].FieldByName("UNIT_CONV4").Value = line.LENGTH;
                transLines[transLines.Count - 1].FieldByName("UNIT_CONV5").Value = line.HEIGHT;
                transLines[transLines.Count - 1].FieldByName("UNIT_CONV6").Value = line.AREA;
                transLines[transLines.Count - 1].FieldByName("UNIT_CONV7").Value = line.VOLUME;
                transLines[transLines.Count - 1].FieldByName("UNIT_CONV8").Value = line.WEIGHT;
                transLines[transLines.Count - 1].FieldByName("GROSS_U_INFO1").Value = line.VOLUME;
                transLines[transLines.Count - 1].FieldByName("GROSS_U_INFO2").Value = line.WEIGHT;
                transLines[transLines.Count - 1].FieldByName("SOURCEINDEX").Value = line.SOURCEINDEX;
                transLines[transLines.Count - 1].FieldByName("SOURCECOSTGRP").Value = line.COSTGRP;
                transLines[transLines.Count - 1].FieldByName("AUXIL_CODE").Value = line.SPECODE; // spec fİeld code
                transLines[transLines.Count - 1].FieldByName("DESCRIPTION").Value = line.DESCRIPTION;
                if (line.SERILOTNS != null)
                {
                    foreach (var serilot in line.SERILOTNS.Where(p => p.BARCODE != null || !string.IsNullOrEmpty(p.BARCODE)))
                    {
                        // Iocodes.Giris marks these barcodes as incoming, whereas consumption and
                        // waste use Iocodes.Cikis.
                        transferLogoBarcodes(pDbcontext, serilot, transLines, line, (Trcodes)(int)pStfiche.TRCODE, Iocodes.Giris, postDate, divideSerilot); // 0x04 = Çıkış fişi ; 0x01 =  Giriş Fişi
                    }
                }
                setStlineExtensions(transLines, extensions.Where(p => p.TYPE == (int)ErpTransferExtensionTypes.Line && p.STLINEREF == line.SIRANO).ToList());
            }
            exportXML(newLogoRecord, pStfiche.LOGICALREF, Trcodes.UretimdenGiris, string.Empty);
            // The label and the exported TYPE both name the production-entry slip. The result of
            // post is returned as is.
            return post(newLogoRecord, "STFICHE", pStfiche.LOGICALREF, "Üretimden Giriş Fişi", false);
        }

        /// <summary>
        /// Posts one quick-production record per fiche line and treats the set as a whole: if any
        /// post fails, it tries to delete the records it already posted. pQprodordref is used only
        /// to read the posting date. No barcodes or extensions are sent here.
        /// </summary>
        private static TransferResult productionQuickTransfer(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, int pQprodordref)
        {
            int transferOption = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.QuickProductionOrderLineUnit));

            var lines = getStlines(pDbcontext, pStfiche.LOGICALREF, transferOption, true, 0);

            if (!lines.Any())
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);

            // Collects the results of successful posts so they can be rolled back if a later line
            // fails.
            List<TransferResult> productionQuicks = new List<TransferResult>();

            // All records share one posting date and one packed time, both computed once before
            // the loop.
            var postDate = TransferDataManager.GetQprodordTransferDate(pQprodordref, 82);

            object postTime = 0;
            uapp.PackTime(postDate.Hour, postDate.Minute, postDate.Second, ref postTime);

            foreach (var line in lines)
            {
                //Füzyona set edilecek kayıt objesi oluşturuldu.
                Data newLogoRecord = uapp.NewDataObject(DataObjectType.doQProduction);

                //Nesnenin property ve lines' ları da dolduruldu.
                newLogoRecord.New();
                newLogoRecord.DataFields.FieldByName("FICHENO").Value = "~";
                newLogoRecord.DataFields.FieldByName("DATE").Value = postDate;
                newLogoRecord.DataFields.FieldByName("FTIME").Value = postTime;
                newLogoRecord.DataFields.FieldByName("ITEM_CODE").Value = line.ITEMCODE;
                newLogoRecord.DataFields.FieldByName("UEDIT").Value = line.UNITCODE;
                // UEDIT takes the unit code and UUNIT the unit set code. AMOUNT and SOURCEINDEX
                // also come from the current line.
                newLogoRecord.DataFields.FieldByName("UUNIT").Value = line.UNITSETCODE;
                newLogoRecord.DataFields.FieldByName("AMOUNT").Value = line.AMOUNT;
                newLogoRecord.DataFields.FieldByName("SOURCEINDEX").Value = line.SOURCEINDEX;
                newLogoRecord.DataFields.FieldByName("UEDIT").Value = line.UNITCODE;
                newLogoRecord.DataFields.FieldByName("PRODTYPE").Value = 1;
                newLogoRecord.DataFields.FieldByName("CREATE_STFICHES").Value = 1;
                newLogoRecord.DataFields.FieldByName("XBUFS").Value = 0;

                // Each record is posted right away inside the loop, so earlier lines are already
                // in Logo when a later one is built.
                TransferResult prodQuick = post(newLogoRecord, "STFICHE", pStfiche.LOGICALREF, "Hızlı Üretim Fişi", false);
                if (prodQuick.IsCreated)
                {
                    // IsCreated decides the branch; only created results go into the rollback
                    // list.
                    productionQuicks.Add(prodQuick);
                }
                else
                {
                    //hata gelirse daha önce oluşturulam fişleri silmeli.
                    for (int i = 0; i < productionQuicks.Count; i++)
                    {
                        // Example of the rollback: three records are posted and the fourth fails.
                        // Each of the three is passed to deleteQProductionFiche. Entries it
                        // deletes are removed from the list, and i is stepped back so the next
                        // entry, which moves into the freed index, is not skipped. Entries whose
                        // delete fails stay in the list.
                        if (deleteQProductionFiche(productionQuicks[i].Internalref))
                        {
                            productionQuicks.RemoveAt(i);
                            i--;
                        }
                    }
                    // The failed post result is returned, not a rollback result, so the caller
                    // sees the original error.
                    return prodQuick;
                }
            }

            // All lines posted. The collected results are not returned; only a result with the
            // first flag false and an empty message is.
            return new TransferResult(false, "");
        }

        /// <summary>
        /// Posts a single quick-production record built from the pQprod header. The lines serve
        /// only as a gate: at least one must carry the UretimdenGiris transaction code.
        /// </summary>
        private static TransferResult quickproductionTransfer(EntityModelContainer pDbcontext, TRANS_QPROD_VIEW pQprod, List<TRANS_QPRODLINE_VIEW> pQprodLines)
        {
            // A null line list, or one with no production-entry line, skips posting and ends at
            // the no-detail-lines result at the bottom.
            if (pQprodLines != null)
            {
                if (pQprodLines.Any(x => x.TRCODE == (int)Trcodes.UretimdenGiris))
                {
                    // Reads the posting date from pQprod's own LOGICALREF with constant 82, the
                    // same constant productionQuickTransfer uses.
                    var postDate = TransferDataManager.GetQprodordTransferDate(pQprod.LOGICALREF, 82);

                    object postTime = 0;
                    uapp.PackTime(postDate.Hour, postDate.Minute, postDate.Second, ref postTime);

                    //Füzyona set edilecek kayıt objesi oluşturuldu.
                    Data newLogoRecord = uapp.NewDataObject(DataObjectType.doQProduction);

                    //Nesnenin property ve lines' ları da dolduruldu.
                    newLogoRecord.New();
                    newLogoRecord.DataFields.FieldByName("FICHENO").Value = "~";
                    newLogoRecord.DataFields.FieldByName("DATE").Value = postDate;
                    newLogoRecord.DataFields.FieldByName("FTIME").Value = postTime;
                    // The item, units and amount come from the header, not from any line. ORDERREF
                    // links the record to pQprod.LGORFICHEREF.
                    newLogoRecord.DataFields.FieldByName("ITEM_CODE").Value = pQprod.ITEMCODE;
                    newLogoRecord.DataFields.FieldByName("UEDIT").Value = pQprod.UNITCODE;
                    newLogoRecord.DataFields.FieldByName("UUNIT").Value = pQprod.UNITSETCODE;
                    newLogoRecord.DataFields.FieldByName("AMOUNT").Value = pQprod.AMOUNT;
                    newLogoRecord.DataFields.FieldByName("PRODTYPE").Value = 1;
                    newLogoRecord.DataFields.FieldByName("ORDERREF").Value = pQprod.LGORFICHEREF;
                    // CALC_OPTION is false only when EXPAND is false; any other value of EXPAND
                    // sets it true.
                    newLogoRecord.DataFields.FieldByName("CALC_OPTION").Value = (pQprod.EXPAND == false ? false : true);
                    // DATA_SITEID is set only when a global site id has a value; otherwise the
                    // field is left as New() set it.
                    if (GlobalVariables.LgSiteId.HasValue)
                    {
                        newLogoRecord.DataFields.FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId;
                    }

                    // Unlike the other methods, this posts against the QPRODORD table, keyed by
                    // the quick-production reference.
                    return post(newLogoRecord, "QPRODORD", pQprod.LOGICALREF, "Hızlı Üretim Fişi", false);
                }
            }

            // Reached both when pQprodLines is null and when no line has the production-entry
            // code, so both cases give the same message.
            return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);
        }
        #endregion
    }
}
