/*
 * Turns one stock slip into a warehouse-transfer material slip in the ERP through the UnityObjects
 * data object. Two order parameters control it: one is passed to getStlines, and the other decides
 * whether serial/lot barcodes are divided. The header takes its source and destination warehouse,
 * cost group and division from pStfiche. Each stock line becomes a transaction line carrying its
 * quantity, unit factors, barcodes and line extensions. The record is exported to XML, posted, and
 * only a successful post with a positive internal reference goes on to demand pegging.
 */
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using Galdatix.Dralebex.Transfer.Properties;
using System.Collections.Generic;
using System.Linq;
using UnityObjects;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    {
        /// <summary>
        /// Builds one warehouse transfer slip (TYPE 25) from the stock slip, as consumeTransfer does,
        /// from the source to the destination warehouse, posts it and then pegs the transferred
        /// lines to the demand lines they meet.
        /// </summary>
        private static TransferResult depotTransferTransfer(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, int pOrderficheref, List<TRANS_EXTENSION_VIEW> extensions)
        {
            // Both parameters go through int.Parse, so non-numeric parameter text throws here,
            // before any ERP object is created.
            int transferOption = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.WhouseTransferOrderLineUnit));
            // True only when the parameter is exactly 1; any other number turns division off.
            bool divideSerilot = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SystemTransferExpirationDateWithErpBarcode)) == 1;

            var stlineLines = getStlines(pDbcontext, pStfiche.LOGICALREF, transferOption, true, 0);
            // With no lines, no ERP record is created; the result only carries the message.
            if (!stlineLines.Any())
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);

            var postDate = TransferDataManager.GetOrderTransferDate(pOrderficheref, (int)OrderParameter.WhouseTransferOrderTransferDate);
            object postTime = 0;
            // PackTime writes the packed hour, minute and second of the transfer date into
            // postTime through ref; seconds are kept and the date part is ignored.
            uapp.PackTime(postDate.Hour, postDate.Minute, postDate.Second, ref postTime);

            Data newLogoRecord = uapp.NewDataObject(DataObjectType.doMaterialSlip);
            // New must be called before any field is set so the fields belong to a fresh record.
            newLogoRecord.New();
            newLogoRecord.DataFields.FieldByName("GROUP").Value = 3;
            newLogoRecord.DataFields.FieldByName("TYPE").Value = Trcodes.AmbarTransfer;
            newLogoRecord.DataFields.FieldByName("NUMBER").Value = "~";
            newLogoRecord.DataFields.FieldByName("DOC_NUMBER").Value = pStfiche.DISPATCHNO;
            newLogoRecord.DataFields.FieldByName("DATE").Value = postDate;
            newLogoRecord.DataFields.FieldByName("TIME").Value = postTime;
            newLogoRecord.DataFields.FieldByName("SOURCE_WH").Value = pStfiche.SOURCEINDEX;
            newLogoRecord.DataFields.FieldByName("SOURCE_COST_GRP").Value = pStfiche.COSTGRP;
            newLogoRecord.DataFields.FieldByName("SOURCE_DIVISION_NR").Value = pStfiche.BRANCH;
            newLogoRecord.DataFields.FieldByName("DEST_WH").Value = pStfiche.DESTINDEX;
            newLogoRecord.DataFields.FieldByName("DEST_COST_GRP").Value = pStfiche.DESTCOSTGRP;
            newLogoRecord.DataFields.FieldByName("DEST_DIVISION_NR").Value = pStfiche.DESTBRANCH;
            newLogoRecord.DataFields.FieldByName("CURRSEL_TOTALS").Value = 1;
            newLogoRecord.DataFields.FieldByName("CURRSEL_DETAILS").Value = 1;

            // Only extensions of Slip type go to the header; Line-type ones are applied per line
            // below.
            setStficheExtensions(newLogoRecord, extensions.Where(p => p.TYPE == (int)ErpTransferExtensionTypes.Slip).ToList());

            Lines transactions = newLogoRecord.DataFields.FieldByName("TRANSACTIONS").Lines;
            foreach (var line in stlineLines)
            {
                // Each field below addresses transactions[Count - 1], so this append must come
                // first or the values would land on the previous line.
                transactions.AppendLine();
                transactions[transactions.Count - 1].FieldByName("LINE_TYPE").Value = 0;
                transactions[transactions.Count - 1].FieldByName("ITEM_CODE").Value = line.ITEMCODE;
                transactions[transactions.Count - 1].FieldByName("VARIANTCODE").Value = line.VARIANTCODE;
                transactions[transactions.Count - 1].FieldByName("QUANTITY").Value = line.AMOUNT;
                transactions[transactions.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                transactions[transactions.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                // UNIT_CONV3 to UNIT_CONV8 take the line's dimensions, and the two gross infos
                // repeat volume and weight.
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
                // A line without its own destination warehouse falls back to the header's, while
                // the destination cost group always comes from the header.
                transactions[transactions.Count - 1].FieldByName("DESTINDEX").Value = line.DESTINDEX ?? pStfiche.DESTINDEX;
                transactions[transactions.Count - 1].FieldByName("DESTCOSTGRP").Value = pStfiche.DESTCOSTGRP;
                transactions[transactions.Count - 1].FieldByName("AUXIL_CODE").Value = line.SPECODE;
                transactions[transactions.Count - 1].FieldByName("DESCRIPTION").Value = line.DESCRIPTION;
                // A null SERILOTNS skips barcode handling; entries with an empty barcode are
                // skipped as well.
                if (line.SERILOTNS != null)
                {
                    foreach (var serilot in line.SERILOTNS.Where(p => !string.IsNullOrEmpty(p.BARCODE)))
                    {
                        // The barcodes leave the source warehouse.
                        transferLogoBarcodes(pDbcontext, serilot, transactions, line, (Trcodes)(int)pStfiche.TRCODE, Iocodes.Cikis, postDate, divideSerilot);
                    }
                }
                // Extensions match this line by STLINEREF equal to its SIRANO and are applied
                // after its barcodes.
                setStlineExtensions(transactions, extensions.Where(p => p.TYPE == (int)ErpTransferExtensionTypes.Line && p.STLINEREF == line.SIRANO).ToList());
            }

            // Exported before posting, so the XML exists even when the post fails.
            exportXML(newLogoRecord, pStfiche.LOGICALREF, Trcodes.AmbarTransfer, string.Empty);
            TransferResult result = post(newLogoRecord, "STFICHE", pStfiche.LOGICALREF, "Ambar Transfer Fişi", false);
            // Pegging runs only for an error-free post with a positive reference; the post result
            // is returned either way.
            if (!result.IsError && result.Internalref > 0)
                releationDemandToDepotTransfer(pDbcontext, pStfiche, result.Internalref);
            return result;
        }
    }
}
