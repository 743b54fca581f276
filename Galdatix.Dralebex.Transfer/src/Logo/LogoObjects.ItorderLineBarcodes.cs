/*
 * Adds serial/lot detail lines to the most recent line of a Logo slip for one barcode record. For
 * an incoming transfer it writes a single detail line built from the barcode record and the order
 * line. For an outgoing transfer it asks a database view for the source transactions that match
 * the barcode. It writes one detail line per row and adds each row to the shared static
 * _usedSltrnasList. Earlier entries in that list for the same item and variant are sent to the
 * view as JSON on later calls. The slip line must already exist before the call, because every
 * write targets the last element of slipLine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Entity;
using Newtonsoft.Json;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using UnityObjects;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    { 
        private static void transferLogoBarcodes(EntityModelContainer pDbcontext, TRANS_SERILOTN_VIEW lineSerilotn, Lines slipLine, TRANS_ITORDERLINE_VIEW line, Trcodes trcode, Iocodes iocode, DateTime transferDate, bool expirationDateParam)
        {
        
            if (iocode == Iocodes.Giris)
            {
                // A missing expiration date falls back to the transfer date plus SHELFLIFE days,
                // so a SHELFLIFE of 30 gives a date 30 days after transferDate.
                DateTime expirationDate = lineSerilotn.EXPIRATIONDATE.HasValue ? lineSerilotn.EXPIRATIONDATE.Value : transferDate.AddDays(line.SHELFLIFE);
                // This reads the detail collection of the last slip line, so slipLine must hold at
                // least one line.
                var jsonLine = slipLine[slipLine.Count - 1].FieldByName("SL_DETAILS").Lines;

                // AppendLine adds an entry, and each following index of Count - 1 addresses that
                // new entry.
                jsonLine.AppendLine();
                jsonLine[jsonLine.Count - 1].FieldByName("IOCODE").Value = (int)iocode;
                jsonLine[jsonLine.Count - 1].FieldByName("SL_TYPE").Value = lineSerilotn.SLTYPE;
                jsonLine[jsonLine.Count - 1].FieldByName("SL_CODE").Value = lineSerilotn.BARCODE;
                jsonLine[jsonLine.Count - 1].FieldByName("MU_QUANTITY").Value = lineSerilotn.MAINAMOUNT;
                jsonLine[jsonLine.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                jsonLine[jsonLine.Count - 1].FieldByName("QUANTITY").Value = lineSerilotn.AMOUNT;
                // The remaining quantities are set to the same values as the quantities just
                // written.
                jsonLine[jsonLine.Count - 1].FieldByName("REM_QUANTITY").Value = lineSerilotn.MAINAMOUNT;
                jsonLine[jsonLine.Count - 1].FieldByName("LU_REM_QUANTITY").Value = lineSerilotn.AMOUNT;
                jsonLine[jsonLine.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                jsonLine[jsonLine.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                // GetValueOrDefault writes 0 when no site id is set.
                jsonLine[jsonLine.Count - 1].FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId.GetValueOrDefault();
                // The production date is written only for the UretimdenGiris transfer code.
                if (trcode == Trcodes.UretimdenGiris)
                    jsonLine[jsonLine.Count - 1].FieldByName("DATE_URT").Value = transferDate;

                // The expiration date is always computed, but it is written only when the flag is
                // set.
                if (expirationDateParam)
                    jsonLine[jsonLine.Count - 1].FieldByName("DATE_EXPIRED").Value = expirationDate;

            }
            else if (iocode == Iocodes.Cikis)
            {
                // A null VARIANTREF is compared as 0, which matches how entries are stored below.
                var serializeObject = JsonConvert.SerializeObject(_usedSltrnasList.Where(p => p.ITEMREF == line.ITEMREF && p.VARIANTREF == (line.VARIANTREF ?? 0)));

                // The main-unit amount is rounded to 8 decimals and passed as a string, together
                // with the serialized used-transaction list.
                var transERP_Barcode_Source_Line_View = pDbcontext.TRANS_ERP_BARCODE_SOURCE_LINE_VIEW(
                    Lgsetref, lineSerilotn.BARCODE, line.ITEMREF, line.VARIANTREF,
                     Math.Round(lineSerilotn.MAINAMOUNT, 8).ToString(), line.SOURCEINDEX, serializeObject)
                    .ToList();

                foreach (var erp_Barcode_Source_Line_View in transERP_Barcode_Source_Line_View)
                {
                    // Each row's AMOUNT is scaled by CONVFACT1 / CONVFACT2, and a null factor
                    // counts as 1.
                    var amount = erp_Barcode_Source_Line_View.AMOUNT*((line.CONVFACT1 ?? 1)/
                                                                   (line.CONVFACT2 ?? 1));
                    // The collection is fetched again on every iteration, but it is always the
                    // same last slip line's details.
                    var jsonLine = slipLine[slipLine.Count - 1].FieldByName("SL_DETAILS").Lines;
                    jsonLine.AppendLine();
                    jsonLine[jsonLine.Count - 1].FieldByName("SOURCE_MT_SITEID").Value = erp_Barcode_Source_Line_View.SITEID;
                    jsonLine[jsonLine.Count - 1].FieldByName("SOURCE_MT_REFERENCE").Value = erp_Barcode_Source_Line_View.INTRANSREF;
                    jsonLine[jsonLine.Count - 1].FieldByName("SOURCE_SLT_SITEID").Value = erp_Barcode_Source_Line_View.SITEID;
                    jsonLine[jsonLine.Count - 1].FieldByName("SOURCE_SLT_REFERENCE").Value = erp_Barcode_Source_Line_View.INSLTRANSREF;
                    jsonLine[jsonLine.Count - 1].FieldByName("SOURCE_QUANTITY").Value = erp_Barcode_Source_Line_View.SOURCEAMOUNT;
                    jsonLine[jsonLine.Count - 1].FieldByName("SOURCE_WH").Value = line.SOURCEINDEX;
                    jsonLine[jsonLine.Count - 1].FieldByName("IOCODE").Value = (int)iocode;
                    jsonLine[jsonLine.Count - 1].FieldByName("SL_TYPE").Value = lineSerilotn.SLTYPE;
                    jsonLine[jsonLine.Count - 1].FieldByName("SL_CODE").Value = lineSerilotn.BARCODE;
                    // The inverse ratio is applied to amount here.
                    jsonLine[jsonLine.Count - 1].FieldByName("MU_QUANTITY").Value = amount * ((line.CONVFACT2 ?? 1) / (line.CONVFACT1 ?? 1));
                    jsonLine[jsonLine.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                    jsonLine[jsonLine.Count - 1].FieldByName("QUANTITY").Value = amount;
                    // Null conversion factors are written as 1 in this branch, unlike the incoming
                    // branch, which writes them as they are.
                    jsonLine[jsonLine.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1 ?? 1;
                    jsonLine[jsonLine.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2 ?? 1;
                    jsonLine[jsonLine.Count - 1].FieldByName("DATE_URT").Value = erp_Barcode_Source_Line_View.PRODUCTIONDATE;
                    if (expirationDateParam)
                        jsonLine[jsonLine.Count - 1].FieldByName("DATE_EXPIRED").Value = erp_Barcode_Source_Line_View.EXPIRATIONDATE;

                    var usedSltrnas = new UsedSltrnas
                    {
                        LOGICALREF = erp_Barcode_Source_Line_View.INSLTRANSREF,
                        AMOUNT = erp_Barcode_Source_Line_View.AMOUNT,
                        ITEMREF = line.ITEMREF,
                        VARIANTREF = line.VARIANTREF ?? 0
                    };
                    // Recording the row means later calls for this item and variant include it in
                    // the JSON sent to the view.
                    _usedSltrnasList.Add(usedSltrnas);
                }
            }

        }
    }
}
