/*
 * Turns quick-production data into ERP documents through the UnityObjects application object uapp.
 * Each method fills the header fields of a new data object, appends transaction lines, passes it
 * to exportXML and then post, and returns the resulting TransferResult. Three methods each build
 * one material slip from a TRANS_QPROD_VIEW and its lines, date it from TransferDataManager and
 * send serial/lot entries to transferLogoBarcodes; these three first replace the shared static
 * _usedSltrnasList. orderQuickProductionTransfer posts one quick-production record per order row.
 * Only when that post succeeds with a positive Internalref does it post two follow-up material
 * slips, linked to the record through QPRODFCREF, in a fixed order.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityObjects;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    {
        /// <summary>
        /// Builds and posts one material slip of TYPE Trcodes.UretimdenGiris: the header comes from
        /// pQprod and there is one transaction line per entry of pQprodLines. Unlike the consume
        /// and wastage variants there is no emptiness check, so an empty pQprodLines still exports
        /// and posts a slip with no lines, and QPRODFCREF is never written because it is set only
        /// inside the loop.
        /// </summary>
        private static TransferResult quickProductionMaterialTransfer(EntityModelContainer pDbcontext, TRANS_QPROD_VIEW pQprod, IList<TRANS_QPRODLINE_VIEW> pQprodLines, int pInternalref)
        {
            // _usedSltrnasList is shared static state; replacing it before any line is built means
            // entries gathered while building an earlier slip are not carried into this one.
            _usedSltrnasList = new List<UsedSltrnas>();

            // True only when the parameter text parses to exactly 1: "1" gives true, while "0" or
            // "2" gives false. Text that is not an integer makes int.Parse throw before any slip
            // is created. The flag is passed unchanged to every transferLogoBarcodes call below.
            var useWithBarcode = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SystemTransferExpirationDateWithErpBarcode)) == 1;

            // This one dateTime feeds both DATE and, through PackTime, TIME, so the slip's date
            // and time of day agree; it is also handed to transferLogoBarcodes for each serial/lot
            // entry.
            var dateTime = TransferDataManager.GetQprodordTransferDate(pQprod.LOGICALREF, (int)OrderParameter.QuickProductionOrderTransferDate);

            // PackTime writes the packed hour, minute and second into _time through the ref
            // parameter, replacing the starting 0. For 14:05:30 the call is PackTime(14, 5, 30,
            // ref _time).
            object _time = 0;
            uapp.PackTime(dateTime.Hour, dateTime.Minute, dateTime.Second, ref _time);
           
            var sField = uapp.NewDataObject(DataObjectType.doMaterialSlip);

            sField.New();
            // Every slip method in this class fills the same header fields with GROUP 3. They
            // differ only in TYPE, in the date source, and in whether SOURCE_DIVISION_NR or
            // AUXIL_CODE is written.
            sField.DataFields.FieldByName("GROUP").Value = 3;
            sField.DataFields.FieldByName("TYPE").Value = Trcodes.UretimdenGiris;
            sField.DataFields.FieldByName("NUMBER").Value = "~";
            sField.DataFields.FieldByName("DOC_NUMBER").Value = "";
            sField.DataFields.FieldByName("DATE").Value = dateTime;

            sField.DataFields.FieldByName("TIME").Value = _time;
            sField.DataFields.FieldByName("SOURCE_WH").Value = pQprod.SOURCEINDEX;
            sField.DataFields.FieldByName("SOURCE_COST_GRP").Value = pQprod.COSTGRP;
            sField.DataFields.FieldByName("SOURCE_DIVISION_NR").Value = pQprod.BRANCH;
            sField.DataFields.FieldByName("CURRSEL_TOTALS").Value = 1;
            sField.DataFields.FieldByName("CURRSEL_DETAILS").Value = 1;
            
            // DATA_SITEID is assigned only when GlobalVariables.LgSiteId has a value; otherwise
            // this code leaves the field untouched.
            if (GlobalVariables.LgSiteId.HasValue)
            {
                
                sField.DataFields.FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId;
            }
            // sFleslin is this slip's TRANSACTIONS collection. Each AppendLine adds a line at the
            // end, so index Count - 1 always addresses the line just appended: after the first
            // append Count is 1 and the fields go to index 0.
            Lines sFleslin = sField.DataFields.FieldByName("TRANSACTIONS").Lines;
            foreach (var item in pQprodLines)
            {
                sFleslin.AppendLine();
                sFleslin[sFleslin.Count - 1].FieldByName("LINE_TYPE").Value = 0;
                sFleslin[sFleslin.Count - 1].FieldByName("ITEM_CODE").Value = item.ITEMCODE;
                sFleslin[sFleslin.Count - 1].FieldByName("QUANTITY").Value = item.AMOUNT;
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CODE").Value = item.UNITCODE;
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV1").Value = item.CONVFACT1;
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV2").Value = item.CONVFACT2;

                // UNIT_CONV3 through UNIT_CONV8 take WIDTH, LENGTH, HEIGHT, AREA, VOLUME and
                // WEIGHT in that order; the order-based sub-slips further down write at most
                // UNIT_CONV1 and UNIT_CONV2.
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV3").Value = item.WIDTH;
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV4").Value = item.LENGTH;
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV5").Value = item.HEIGHT;
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV6").Value = item.AREA;
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV7").Value = item.VOLUME;
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV8").Value = item.WEIGHT;
                sFleslin[sFleslin.Count - 1].FieldByName("SOURCEINDEX").Value = item.SOURCEINDEX;
                sFleslin[sFleslin.Count - 1].FieldByName("SOURCECOSTGRP").Value = item.COSTGRP;
                
                // QPRODFCREF is a header field, so each pass stores the same pInternalref again;
                // the header only gets it if at least one line exists.
                sField.DataFields.FieldByName("QPRODFCREF").Value = pInternalref;

                // Lines whose SERILOTNS is null get no barcode handling. The filter keeps every
                // entry whose BARCODE is not null, an empty string included, because the second
                // test is reached only when BARCODE is null and is then false too.
                if (item.SERILOTNS != null)
                {
                    foreach (var serilotn in item.SERILOTNS.Where(p => p.BARCODE != null || !string.IsNullOrEmpty(p.BARCODE)).ToList())
                    {
                        transferLogoBarcodes(pDbcontext, serilotn, sFleslin, item, (short)(1), dateTime, useWithBarcode);
                    }
                }
            }
            // exportXML receives the record's LOGICALREF and the slip TYPE before post submits the
            // slip under the "QPRODORD" key and that LOGICALREF; post's TransferResult is returned
            // to the caller as is.
            exportXML(sField, pQprod.LOGICALREF, Trcodes.UretimdenGiris);
            return post(sField, "QPRODORD", pQprod.LOGICALREF, "Üretimden Giriş Fişi");
        }

        /// <summary>
        /// Same slip layout as quickProductionMaterialTransfer, but with TYPE Trcodes.Sarf and the
        /// value 4 handed to transferLogoBarcodes instead of 1. The Any() guard means an empty
        /// pQprodLines builds, exports and posts nothing and returns new TransferResult(false, "")
        /// instead.
        /// </summary>
        private static TransferResult quickConsumeMaterialTransfer(EntityModelContainer pDbcontext, TRANS_QPROD_VIEW pQprod, IList<TRANS_QPRODLINE_VIEW> pQprodLines, int pInternalref)
        {
            if (pQprodLines.Any())
            {
                _usedSltrnasList = new List<UsedSltrnas>();

                var useWithBarcode = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SystemTransferExpirationDateWithErpBarcode)) == 1;

                // As in the production-entry slip, the date is the stored transfer date for
                // LOGICALREF rather than the current clock.
                var dateTime = TransferDataManager.GetQprodordTransferDate(pQprod.LOGICALREF, (int)OrderParameter.QuickProductionOrderTransferDate);

                object _time = 0;
                uapp.PackTime(dateTime.Hour, dateTime.Minute, dateTime.Second, ref _time);
                var sField = uapp.NewDataObject(DataObjectType.doMaterialSlip);

                sField.New();
                sField.DataFields.FieldByName("GROUP").Value = 3;
                // Trcodes.Sarf is the only header change from the production-entry slip; exportXML
                // at the end receives the same constant.
                sField.DataFields.FieldByName("TYPE").Value = Trcodes.Sarf;
                sField.DataFields.FieldByName("NUMBER").Value = "~";
                sField.DataFields.FieldByName("DOC_NUMBER").Value = "";
                sField.DataFields.FieldByName("DATE").Value = dateTime;

                sField.DataFields.FieldByName("TIME").Value = _time;
                sField.DataFields.FieldByName("SOURCE_WH").Value = pQprod.SOURCEINDEX;
                sField.DataFields.FieldByName("SOURCE_COST_GRP").Value = pQprod.COSTGRP;
                sField.DataFields.FieldByName("SOURCE_DIVISION_NR").Value = pQprod.BRANCH;
                sField.DataFields.FieldByName("CURRSEL_TOTALS").Value = 1;
                sField.DataFields.FieldByName("CURRSEL_DETAILS").Value = 1;
                if (GlobalVariables.LgSiteId.HasValue)
                {

                    sField.DataFields.FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId;
                }
                Lines sFleslin = sField.DataFields.FieldByName("TRANSACTIONS").Lines;
                foreach (var item in pQprodLines)
                {
                    sFleslin.AppendLine();
                    sFleslin[sFleslin.Count - 1].FieldByName("LINE_TYPE").Value = 0;
                    sFleslin[sFleslin.Count - 1].FieldByName("ITEM_CODE").Value = item.ITEMCODE;
                    sFleslin[sFleslin.Count - 1].FieldByName("QUANTITY").Value = item.AMOUNT;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CODE").Value = item.UNITCODE;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV1").Value = item.CONVFACT1;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV2").Value = item.CONVFACT2;

                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV3").Value = item.WIDTH;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV4").Value = item.LENGTH;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV5").Value = item.HEIGHT;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV6").Value = item.AREA;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV7").Value = item.VOLUME;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV8").Value = item.WEIGHT;
                    sFleslin[sFleslin.Count - 1].FieldByName("SOURCEINDEX").Value = item.SOURCEINDEX;
                    sFleslin[sFleslin.Count - 1].FieldByName("SOURCECOSTGRP").Value = item.COSTGRP;
                    
                    sField.DataFields.FieldByName("QPRODFCREF").Value = pInternalref;

                    if (item.SERILOTNS != null)
                    {
                        foreach (var serilotn in item.SERILOTNS.Where(p => p.BARCODE != null || !string.IsNullOrEmpty(p.BARCODE)).ToList())
                        {
                            // Passing 4 here instead of 1 is the only difference from
                            // quickProductionMaterialTransfer in how serial/lot entries are handed
                            // on; the wastage slip passes 4 as well.
                            transferLogoBarcodes(pDbcontext, serilotn, sFleslin, item, (short)(4), dateTime, useWithBarcode);
                        }
                    }
                }

                exportXML(sField, pQprod.LOGICALREF, Trcodes.Sarf);
                return post(sField, "QPRODORD", pQprod.LOGICALREF, "Sarf Fişi");
            }

            // Reached only when pQprodLines is empty: no uapp call is made, and _usedSltrnasList
            // keeps its previous contents.
            return new TransferResult(false, "");
        }

        /// <summary>
        /// Wastage slip with the same flow as quickConsumeMaterialTransfer, including the Any()
        /// guard and its empty result. Trcodes.Fire goes into TYPE, exportXML and post's
        /// description, and barcode entries also get the value 4.
        /// </summary>
        private static TransferResult quickWastageMaterialTransfer(EntityModelContainer pDbcontext, TRANS_QPROD_VIEW pQprod, IList<TRANS_QPRODLINE_VIEW> pQprodLines, int pInternalref)
        {
            if (pQprodLines.Any())
            {
                _usedSltrnasList = new List<UsedSltrnas>();

                var useWithBarcode = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SystemTransferExpirationDateWithErpBarcode)) == 1;

                var dateTime = TransferDataManager.GetQprodordTransferDate(pQprod.LOGICALREF, (int)OrderParameter.QuickProductionOrderTransferDate);

                object _time = 0;
                uapp.PackTime(dateTime.Hour, dateTime.Minute, dateTime.Second, ref _time);
                var sField = uapp.NewDataObject(DataObjectType.doMaterialSlip);

                sField.New();
                sField.DataFields.FieldByName("GROUP").Value = 3;
                sField.DataFields.FieldByName("TYPE").Value = Trcodes.Fire;
                sField.DataFields.FieldByName("NUMBER").Value = "~";
                sField.DataFields.FieldByName("DOC_NUMBER").Value = "";
                sField.DataFields.FieldByName("DATE").Value = dateTime;

                sField.DataFields.FieldByName("TIME").Value = _time;
                sField.DataFields.FieldByName("SOURCE_WH").Value = pQprod.SOURCEINDEX;
                sField.DataFields.FieldByName("SOURCE_COST_GRP").Value = pQprod.COSTGRP;
                sField.DataFields.FieldByName("SOURCE_DIVISION_NR").Value = pQprod.BRANCH;
                sField.DataFields.FieldByName("CURRSEL_TOTALS").Value = 1;
                sField.DataFields.FieldByName("CURRSEL_DETAILS").Value = 1;
                if (GlobalVariables.LgSiteId.HasValue)
                {

                    sField.DataFields.FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId;
                }
                Lines sFleslin = sField.DataFields.FieldByName("TRANSACTIONS").Lines;
                foreach (var item in pQprodLines)
                {
                    sFleslin.AppendLine();
                    sFleslin[sFleslin.Count - 1].FieldByName("LINE_TYPE").Value = 0;
                    sFleslin[sFleslin.Count - 1].FieldByName("ITEM_CODE").Value = item.ITEMCODE;
                    sFleslin[sFleslin.Count - 1].FieldByName("QUANTITY").Value = item.AMOUNT;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CODE").Value = item.UNITCODE;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV1").Value = item.CONVFACT1;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV2").Value = item.CONVFACT2;

                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV3").Value = item.WIDTH;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV4").Value = item.LENGTH;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV5").Value = item.HEIGHT;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV6").Value = item.AREA;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV7").Value = item.VOLUME;
                    sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV8").Value = item.WEIGHT;
                    sFleslin[sFleslin.Count - 1].FieldByName("SOURCEINDEX").Value = item.SOURCEINDEX;
                    sFleslin[sFleslin.Count - 1].FieldByName("SOURCECOSTGRP").Value = item.COSTGRP;
                    
                    sField.DataFields.FieldByName("QPRODFCREF").Value = pInternalref;

                    if (item.SERILOTNS != null)
                    {
                        // Serial/lot entries go through the same non-null BARCODE filter as in the
                        // other two slips.
                        foreach (var serilotn in item.SERILOTNS.Where(p => p.BARCODE != null || !string.IsNullOrEmpty(p.BARCODE)).ToList())
                        {
                            transferLogoBarcodes(pDbcontext, serilotn, sFleslin, item, (short)(4), dateTime, useWithBarcode);
                        }
                    }
                }

                exportXML(sField, pQprod.LOGICALREF, Trcodes.Fire);
                return post(sField, "QPRODORD", pQprod.LOGICALREF, "Fire Fişi");
            }
            return new TransferResult(false, "");
        }

        /// <summary>
        /// Posts one quick-production record per row of pQprodList and, after each successful post,
        /// the two material slips belonging to it. The list holds results in call order: two rows
        /// that both succeed with pProdType 1 give six entries, in the pattern record, consume
        /// slip, entry slip, twice over. A failed post, or one with Internalref 0 or less, adds
        /// only its own result; pProdType values other than 1 or 2 never produce sub-slips.
        /// </summary>
        private static List<TransferResult> orderQuickProductionTransfer(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, List<TRANS_ORDER_QPROD_VIEW> pQprodList, string pAuthCode, int pProdType = 1)
        {
            // FTIME is packed once before the loop, so every record in one call shares the same
            // time, while DATE comes from pStfiche.DATE_ rather than from the clock.
            object _time = 0;
            uapp.PackTime(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, ref _time);
            var result = new List<TransferResult>();
            foreach (var qprod in pQprodList)
            {
                // A fresh doQProduction object is created per row, so rows never share header
                // values; the sub-slips are separate doMaterialSlip objects.
                var sField = uapp.NewDataObject(DataObjectType.doQProduction);
                sField.New();
                sField.DataFields.FieldByName("FICHENO").Value = "~";
                sField.DataFields.FieldByName("DATE").Value = pStfiche.DATE_;
                sField.DataFields.FieldByName("FTIME").Value = _time;
                // STLAMOUNT from the order row is also the QUANTITY of the single finished-item
                // line in the two sub-slips that do not read getStlines.
                sField.DataFields.FieldByName("ITEM_CODE").Value = qprod.ITEMCODE;
                sField.DataFields.FieldByName("UEDIT").Value = qprod.UNITCODE;
                sField.DataFields.FieldByName("UUNIT").Value = qprod.UNITSETCODE;
                sField.DataFields.FieldByName("AMOUNT").Value = qprod.STLAMOUNT;
                sField.DataFields.FieldByName("SOURCEINDEX").Value = qprod.SOURCEINDEX;
                sField.DataFields.FieldByName("SOURCEINDEX").Value = qprod.SOURCEINDEX;
                // ORDERREF carries LGORFICHEREF, while post below is keyed by ORDERLINEREF, the
                // same key the four sub-slip methods use for exportXML and post.
                sField.DataFields.FieldByName("ORDERREF").Value = qprod.LGORFICHEREF;
                sField.DataFields.FieldByName("AUTH_CODE").Value = pAuthCode;
                // pProdType (1 by default) goes to PRODTYPE unchanged and also picks the post
                // description and which pair of sub-slips follows. CREATE_STFICHES is 0, and the
                // material slips for the record are posted separately by the calls below.
                sField.DataFields.FieldByName("PRODTYPE").Value = pProdType;
                sField.DataFields.FieldByName("CREATE_STFICHES").Value = 0;
                sField.DataFields.FieldByName("XBUFS").Value = 0;

                // AUXIL_CODE "DEYS" is written here and on each of the four sub-slips, but not on
                // the three slips built from TRANS_QPROD_VIEW.
                sField.DataFields.FieldByName("AUXIL_CODE").Value = "DEYS";

                if (GlobalVariables.LgSiteId.HasValue)
                {
                    sField.DataFields.FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId;
                }
                // r.Internalref becomes pInternalref for both sub-slips, where it is stored in
                // QPRODFCREF. r is reused for the sub-slip results only after the record result
                // has been added.
                var r = post(sField, "ORDERLINE", qprod.ORDERLINEREF, pProdType == 1 ? "Hızlı Üretim Fişi-Üretim" : "Hızlı Üretim Fişi-Takım Bozma");
                result.Add(r);
                // For pProdType 1 the components from getStlines are consumed first and the
                // finished item is entered second. A failed consume slip does not stop the entry
                // slip; both results are simply added.
                if (!r.IsError && r.Internalref > 0 && pProdType == 1)
                {
                    int _internalRef = r.Internalref;
                    r = quickConsumeCompletionSubMaterialTransfer(pDbcontext, pStfiche.LOGICALREF, qprod, _internalRef);
                    result.Add(r);
                    r = quickProductionCompletionSubMaterialTransfer(qprod, _internalRef);
                    result.Add(r);
                }
                else if (!r.IsError && r.Internalref > 0 && pProdType == 2)
                {
                    // For pProdType 2 the roles swap: the finished item goes on a consume slip
                    // first, then the getStlines components go on an entry slip, both linked to
                    // the same record.
                    int _internalRef = r.Internalref;
                    r = quickConsumeAnnulmentSubMaterialTransfer(qprod, _internalRef);
                    result.Add(r);
                    r = quickProductionAnnulmentSubMaterialTransfer(pDbcontext, pStfiche.LOGICALREF, qprod, _internalRef);
                    result.Add(r);
                }
            }
            return result;
        }

        /// <summary>
        /// Consume slip for a completed record, with lines from getStlines called with pStficheref,
        /// the parsed QuickProductionOrderLineUnit parameter, false and ORDERLINEREF.
        /// SOURCE_DIVISION_NR is not set, and serial/lot entries are not handled.
        /// </summary>
        private static TransferResult quickConsumeCompletionSubMaterialTransfer(EntityModelContainer pDbcontext, int pStficheref, TRANS_ORDER_QPROD_VIEW pQprod, int pInternalref)
        {
            // If the parameter text is not an integer, int.Parse throws before getStlines or any
            // uapp call runs. The exception also leaves orderQuickProductionTransfer, since
            // nothing there catches it, so the remaining rows are skipped.
            var getMaterialTypeOrder = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.QuickProductionOrderLineUnit));
            var stlines = getStlines(pDbcontext, pStficheref, getMaterialTypeOrder, false, pQprod.ORDERLINEREF);

            // DateTime.Now is read once into dateTime, so DATE and the packed TIME come from the
            // same instant.
            var dateTime = DateTime.Now;
            object _time = 0;
            uapp.PackTime(dateTime.Hour, dateTime.Minute, dateTime.Second, ref _time);
            var sField = uapp.NewDataObject(DataObjectType.doMaterialSlip);

            sField.New();
            sField.DataFields.FieldByName("GROUP").Value = 3;
            sField.DataFields.FieldByName("TYPE").Value = Trcodes.Sarf;
            sField.DataFields.FieldByName("NUMBER").Value = "~";
            sField.DataFields.FieldByName("DOC_NUMBER").Value = "";
            sField.DataFields.FieldByName("DATE").Value = dateTime;

            sField.DataFields.FieldByName("TIME").Value = _time;
            sField.DataFields.FieldByName("SOURCE_WH").Value = pQprod.SOURCEINDEX;
            sField.DataFields.FieldByName("SOURCE_COST_GRP").Value = pQprod.COSTGRP;
            sField.DataFields.FieldByName("CURRSEL_TOTALS").Value = 1;
            sField.DataFields.FieldByName("CURRSEL_DETAILS").Value = 1;

            sField.DataFields.FieldByName("AUXIL_CODE").Value = "DEYS";

            if (GlobalVariables.LgSiteId.HasValue)
            {
                sField.DataFields.FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId;
            }
            Lines sFleslin = sField.DataFields.FieldByName("TRANSACTIONS").Lines;
            // If stlines is empty, the slip is posted with no lines and QPRODFCREF is never
            // written, because that header field is set only inside this loop.
            foreach (var item in stlines)
            {
                sFleslin.AppendLine();
                sFleslin[sFleslin.Count - 1].FieldByName("LINE_TYPE").Value = 0;
                sFleslin[sFleslin.Count - 1].FieldByName("ITEM_CODE").Value = item.ITEMCODE;
                sFleslin[sFleslin.Count - 1].FieldByName("QUANTITY").Value = item.AMOUNT;
                // Only UNIT_CONV1 and UNIT_CONV2 are copied; the dimension conversions written by
                // the TRANS_QPROD_VIEW slips are not set on these lines.
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV1").Value = item.CONVFACT1;
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV2").Value = item.CONVFACT2;

                sFleslin[sFleslin.Count - 1].FieldByName("SOURCEINDEX").Value = item.SOURCEINDEX;
                sFleslin[sFleslin.Count - 1].FieldByName("SOURCECOSTGRP").Value = item.COSTGRP;
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CODE").Value = item.UNITCODE;

                sField.DataFields.FieldByName("QPRODFCREF").Value = pInternalref;
            }
            // ORDERLINEREF replaces LOGICALREF as the key for both exportXML and post.
            exportXML(sField, pQprod.ORDERLINEREF, Trcodes.Sarf);
            return post(sField, "QPRODORD", pQprod.ORDERLINEREF, "Sarf Fişi");
        }

        /// <summary>
        /// Entry slip for a completed record: one line for the finished item, with QUANTITY from
        /// STLAMOUNT and UNIT_CONV1 and UNIT_CONV2 fixed at 1.
        /// </summary>
        private static TransferResult quickProductionCompletionSubMaterialTransfer(TRANS_ORDER_QPROD_VIEW pQprod, int pInternalref)
        {
            var dateTime = DateTime.Now;
            object _time = 0;
            uapp.PackTime(dateTime.Hour, dateTime.Minute, dateTime.Second, ref _time);
            var sField = uapp.NewDataObject(DataObjectType.doMaterialSlip);

            sField.New();
            sField.DataFields.FieldByName("GROUP").Value = 3;
            sField.DataFields.FieldByName("TYPE").Value = Trcodes.UretimdenGiris;
            sField.DataFields.FieldByName("NUMBER").Value = "~";
            sField.DataFields.FieldByName("DOC_NUMBER").Value = "";
            sField.DataFields.FieldByName("DATE").Value = dateTime;

            sField.DataFields.FieldByName("TIME").Value = _time;
            sField.DataFields.FieldByName("SOURCE_WH").Value = pQprod.SOURCEINDEX;
            sField.DataFields.FieldByName("SOURCE_COST_GRP").Value = pQprod.COSTGRP;
            sField.DataFields.FieldByName("CURRSEL_TOTALS").Value = 1;
            sField.DataFields.FieldByName("CURRSEL_DETAILS").Value = 1;

            sField.DataFields.FieldByName("AUXIL_CODE").Value = "DEYS";

            if (GlobalVariables.LgSiteId.HasValue)
            {
                sField.DataFields.FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId;
            }
            Lines sFleslin = sField.DataFields.FieldByName("TRANSACTIONS").Lines;

            // Exactly one line is appended and QPRODFCREF is written outside any loop, so the
            // header always gets it, unlike the getStlines-based slips.
            sFleslin.AppendLine();
            sFleslin[sFleslin.Count - 1].FieldByName("LINE_TYPE").Value = 0;
            sFleslin[sFleslin.Count - 1].FieldByName("ITEM_CODE").Value = pQprod.ITEMCODE;
            sFleslin[sFleslin.Count - 1].FieldByName("QUANTITY").Value = pQprod.STLAMOUNT;

            sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV1").Value = 1;
            sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV2").Value = 1;

            sFleslin[sFleslin.Count - 1].FieldByName("SOURCEINDEX").Value = pQprod.SOURCEINDEX;
            sFleslin[sFleslin.Count - 1].FieldByName("SOURCECOSTGRP").Value = pQprod.COSTGRP;
            sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CODE").Value = pQprod.UNITCODE;

            sField.DataFields.FieldByName("QPRODFCREF").Value = pInternalref;

            exportXML(sField, pQprod.ORDERLINEREF, Trcodes.UretimdenGiris);
            return post(sField, "QPRODORD", pQprod.ORDERLINEREF, "Üretimden Giriş Fişi");
        }

        /// <summary>
        /// Entry slip for pProdType 2, built line for line like
        /// quickConsumeCompletionSubMaterialTransfer from the same getStlines call but with TYPE
        /// Trcodes.UretimdenGiris, so the components are entered instead of consumed.
        /// </summary>
        private static TransferResult quickProductionAnnulmentSubMaterialTransfer(EntityModelContainer pDbcontext, int pStficheref, TRANS_ORDER_QPROD_VIEW pQprod, int pInternalref)
        {
            var getMaterialTypeOrder = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.QuickProductionOrderLineUnit));
            var stlines = getStlines(pDbcontext, pStficheref, getMaterialTypeOrder, false, pQprod.ORDERLINEREF);

            var dateTime = DateTime.Now;
            object _time = 0;
            uapp.PackTime(dateTime.Hour, dateTime.Minute, dateTime.Second, ref _time);
            var sField = uapp.NewDataObject(DataObjectType.doMaterialSlip);

            sField.New();
            sField.DataFields.FieldByName("GROUP").Value = 3;
            sField.DataFields.FieldByName("TYPE").Value = Trcodes.UretimdenGiris;
            sField.DataFields.FieldByName("NUMBER").Value = "~";
            sField.DataFields.FieldByName("DOC_NUMBER").Value = "";
            sField.DataFields.FieldByName("DATE").Value = dateTime;

            sField.DataFields.FieldByName("TIME").Value = _time;
            sField.DataFields.FieldByName("SOURCE_WH").Value = pQprod.SOURCEINDEX;
            sField.DataFields.FieldByName("SOURCE_COST_GRP").Value = pQprod.COSTGRP;
            sField.DataFields.FieldByName("CURRSEL_TOTALS").Value = 1;
            sField.DataFields.FieldByName("CURRSEL_DETAILS").Value = 1;

            sField.DataFields.FieldByName("AUXIL_CODE").Value = "DEYS";

            if (GlobalVariables.LgSiteId.HasValue)
            {
                sField.DataFields.FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId;
            }
            Lines sFleslin = sField.DataFields.FieldByName("TRANSACTIONS").Lines;

            // An empty stlines gives the same result as in the consume-completion slip: a posted
            // slip with no lines and no QPRODFCREF.
            foreach (var item in stlines)
            {
                sFleslin.AppendLine();
                sFleslin[sFleslin.Count - 1].FieldByName("LINE_TYPE").Value = 0;
                sFleslin[sFleslin.Count - 1].FieldByName("ITEM_CODE").Value = item.ITEMCODE;
                sFleslin[sFleslin.Count - 1].FieldByName("QUANTITY").Value = item.AMOUNT;

                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV1").Value = item.CONVFACT1;
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CONV2").Value = item.CONVFACT2;

                sFleslin[sFleslin.Count - 1].FieldByName("SOURCEINDEX").Value = item.SOURCEINDEX;
                sFleslin[sFleslin.Count - 1].FieldByName("SOURCECOSTGRP").Value = item.COSTGRP;
                sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CODE").Value = item.UNITCODE;
                sField.DataFields.FieldByName("QPRODFCREF").Value = pInternalref;
            }
            exportXML(sField, pQprod.ORDERLINEREF, Trcodes.UretimdenGiris);
            return post(sField, "QPRODORD", pQprod.ORDERLINEREF, "Üretimden Giriş Fişi");
        }

        /// <summary>
        /// Consume slip for pProdType 2: one finished-item line posted as Trcodes.Sarf. No
        /// UNIT_CONV field is written here, whereas quickProductionCompletionSubMaterialTransfer
        /// sets both to 1.
        /// </summary>
        private static TransferResult quickConsumeAnnulmentSubMaterialTransfer(TRANS_ORDER_QPROD_VIEW pQprod, int pInternalref)
        {
            var dateTime = DateTime.Now;
            object _time = 0;
            uapp.PackTime(dateTime.Hour, dateTime.Minute, dateTime.Second, ref _time);
            var sField = uapp.NewDataObject(DataObjectType.doMaterialSlip);

            sField.New();
            sField.DataFields.FieldByName("GROUP").Value = 3;
            sField.DataFields.FieldByName("TYPE").Value = Trcodes.Sarf;
            sField.DataFields.FieldByName("NUMBER").Value = "~";
            sField.DataFields.FieldByName("DOC_NUMBER").Value = "";
            sField.DataFields.FieldByName("DATE").Value = dateTime;

            sField.DataFields.FieldByName("TIME").Value = _time;
            sField.DataFields.FieldByName("SOURCE_WH").Value = pQprod.SOURCEINDEX;
            sField.DataFields.FieldByName("SOURCE_COST_GRP").Value = pQprod.COSTGRP;
            sField.DataFields.FieldByName("CURRSEL_TOTALS").Value = 1;
            sField.DataFields.FieldByName("CURRSEL_DETAILS").Value = 1;

            sField.DataFields.FieldByName("AUXIL_CODE").Value = "DEYS";

            if (GlobalVariables.LgSiteId.HasValue)
            {
                sField.DataFields.FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId;
            }
            Lines sFleslin = sField.DataFields.FieldByName("TRANSACTIONS").Lines;

            sFleslin.AppendLine();
            sFleslin[sFleslin.Count - 1].FieldByName("LINE_TYPE").Value = 0;
            sFleslin[sFleslin.Count - 1].FieldByName("ITEM_CODE").Value = pQprod.ITEMCODE;
            // QUANTITY is STLAMOUNT, the same value used for the finished-item line of
            // quickProductionCompletionSubMaterialTransfer.
            sFleslin[sFleslin.Count - 1].FieldByName("QUANTITY").Value = pQprod.STLAMOUNT;

            sFleslin[sFleslin.Count - 1].FieldByName("SOURCEINDEX").Value = pQprod.SOURCEINDEX;
            sFleslin[sFleslin.Count - 1].FieldByName("SOURCECOSTGRP").Value = pQprod.COSTGRP;
            sFleslin[sFleslin.Count - 1].FieldByName("UNIT_CODE").Value = pQprod.UNITCODE;

            sField.DataFields.FieldByName("QPRODFCREF").Value = pInternalref;

            exportXML(sField, pQprod.ORDERLINEREF, Trcodes.Sarf);
            return post(sField, "QPRODORD", pQprod.ORDERLINEREF, "Sarf Fişi");
        }

    }
}
