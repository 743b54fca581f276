/*
 * Builds the serial and lot detail sub-rows that hang under a stock transaction row written
 * through the UnityObjects Lines API. Each overload takes one TRANS_SERILOTN_VIEW record and a
 * different source row type, and appends to SL_DETAILS of the last row in slipLine. Incoming
 * records become a single sub-row copied from the record. Outgoing records are resolved by the
 * TRANS_ERP_BARCODE_SOURCE_LINE_VIEW database function into zero or more source claims, each
 * written as its own sub-row. Every claim is appended to the shared _usedSltrnasList and sent back
 * as JSON on later outgoing calls, so call order within a run affects the claims returned.
 */
using Newtonsoft.Json;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Linq;
using System.Windows.Forms;
using UnityObjects;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    {
        #region Barkod Transfer Ek Bilgiler
        /// <summary>
        /// Adds sub-rows for a stock transaction row; the caller must already have appended that
        /// row to slipLine, because every sub-row is placed under slipLine[slipLine.Count - 1].
        /// Iocodes other than Giris and Cikis fall through both branches and add nothing.
        /// </summary>
        private static void transferLogoBarcodes(EntityModelContainer pDbcontext, TRANS_SERILOTN_VIEW lineSerilotn, Lines slipLine, TRANS_STLINE_VIEW line, Trcodes trcode, Iocodes iocode, DateTime transferDate, bool expirationDateParam)
        {
            if (iocode == Iocodes.Giris) //1
            {
                #region Giriş
                // Computed before the expirationDateParam check, so it is evaluated even when no
                // expiry is written. A record without its own expiry gets transferDate plus
                // SHELFLIFE days; with SHELFLIFE 30 that is 30 days after transferDate.
                DateTime expirationDate = lineSerilotn.EXPIRATIONDATE != null ? lineSerilotn.EXPIRATIONDATE.Value : transferDate.AddDays(line.SHELFLIFE);
                // SL_DETAILS of the last slip row is reopened on each call, so repeated calls for
                // several barcodes of the same row all accumulate under that one row.
                Lines subRow = slipLine[slipLine.Count - 1].FieldByName("SL_DETAILS").Lines;
                subRow.AppendLine();
                subRow[subRow.Count - 1].FieldByName("IOCODE").Value = (int)iocode;
                subRow[subRow.Count - 1].FieldByName("SL_TYPE").Value = lineSerilotn.SLTYPE;
                subRow[subRow.Count - 1].FieldByName("SL_CODE").Value = lineSerilotn.BARCODE;
                // Main-unit amounts go to MU_QUANTITY and REM_QUANTITY, and line-unit amounts go
                // to QUANTITY and LU_REM_QUANTITY, so a new incoming lot starts with its full
                // quantity remaining.
                subRow[subRow.Count - 1].FieldByName("MU_QUANTITY").Value = lineSerilotn.MAINAMOUNT;
                subRow[subRow.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                subRow[subRow.Count - 1].FieldByName("QUANTITY").Value = lineSerilotn.AMOUNT;
                subRow[subRow.Count - 1].FieldByName("REM_QUANTITY").Value = lineSerilotn.MAINAMOUNT;
                subRow[subRow.Count - 1].FieldByName("LU_REM_QUANTITY").Value = lineSerilotn.AMOUNT;
                // Conversion factors are passed as they are here, without the fallback to 1 that
                // the outgoing branch applies.
                subRow[subRow.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                subRow[subRow.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                // A null site id from GlobalVariables is written as 0.
                subRow[subRow.Count - 1].FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId ?? 0;

                // Only production receipts carry a production date on an incoming sub-row; other
                // incoming codes leave DATE_URT unset.
                if (trcode == Trcodes.UretimdenGiris) //13
                    subRow[subRow.Count - 1].FieldByName("DATE_URT").Value = transferDate;

                if (expirationDateParam)
                    subRow[subRow.Count - 1].FieldByName("DATE_EXPIRED").Value = expirationDate;
                #endregion
            }
            else if (iocode == Iocodes.Cikis) //4
            {
                #region Çıkış
                // Only claims already made in this run for the same item, with a null variant
                // treated as 0, are serialized, so the query sees exactly what earlier rows have
                // taken from the same stock.
                string serializedGtList = JsonConvert.SerializeObject(_usedSltrnasList
                    .Where(p => p.ITEMREF == line.ITEMREF
                        && p.VARIANTREF == (line.VARIANTREF ?? 0)));

                // The required main-unit amount is rounded to 8 decimals and sent as text together
                // with the barcode, item, variant and source warehouse; ToList runs the query once
                // before any sub-row is added.
                var sltrnasClaims = pDbcontext.TRANS_ERP_BARCODE_SOURCE_LINE_VIEW(
                    Lgsetref,
                    lineSerilotn.BARCODE,
                    line.ITEMREF,
                    line.VARIANTREF,
                    Math.Round(lineSerilotn.MAINAMOUNT, 8).ToString(),
                    line.SOURCEINDEX,
                    serializedGtList
                ).ToList();

                // Each returned claim becomes one sub-row; an empty result adds no sub-rows and
                // records nothing in _usedSltrnasList.
                foreach (var sltrnaClaim in sltrnasClaims)
                {
                    double convFactsQuantity = 0;
                    var clClaimAmount = sltrnaClaim.AMOUNT;

                    // Converts the claim's AMOUNT into the row's unit by multiplying by CONVFACT1
                    // / CONVFACT2, with 1 substituted for a null factor. For example, factors 12
                    // and 1 turn an AMOUNT of 2 into a QUANTITY of 24.
                    convFactsQuantity = clClaimAmount * ((line.CONVFACT1 ?? 1) / (line.CONVFACT2 ?? 1));

                    Lines subRow = slipLine[slipLine.Count - 1].FieldByName("SL_DETAILS").Lines;
                    subRow.AppendLine();

                    // The site id of the source claim fills both the transaction-level and the
                    // serial-level site fields; the two references point at the source transaction
                    // and its serial/lot transaction.
                    subRow[subRow.Count - 1].FieldByName("SOURCE_MT_SITEID").Value = sltrnaClaim.SITEID;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_MT_REFERENCE").Value = sltrnaClaim.INTRANSREF;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_SLT_SITEID").Value = sltrnaClaim.SITEID;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_SLT_REFERENCE").Value = sltrnaClaim.INSLTRANSREF;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_QUANTITY").Value = sltrnaClaim.SOURCEAMOUNT;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_WH").Value = line.SOURCEINDEX;
                    subRow[subRow.Count - 1].FieldByName("IOCODE").Value = (int)iocode;
                    subRow[subRow.Count - 1].FieldByName("SL_TYPE").Value = lineSerilotn.SLTYPE;
                    subRow[subRow.Count - 1].FieldByName("SL_CODE").Value = lineSerilotn.BARCODE;
                    // Multiplies back by the inverse ratio, so with fractional arithmetic
                    // MU_QUANTITY equals the claim's AMOUNT again.
                    subRow[subRow.Count - 1].FieldByName("MU_QUANTITY").Value = convFactsQuantity * ((line.CONVFACT2 ?? 1) / (line.CONVFACT1 ?? 1));
                    subRow[subRow.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                    subRow[subRow.Count - 1].FieldByName("QUANTITY").Value = convFactsQuantity;
                    subRow[subRow.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1 ?? 1;
                    subRow[subRow.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2 ?? 1;
                    // Outgoing sub-rows inherit the production and expiry dates of the source lot
                    // instead of computing them from transferDate.
                    subRow[subRow.Count - 1].FieldByName("DATE_URT").Value = sltrnaClaim.PRODUCTIONDATE;

                    if (expirationDateParam)
                        subRow[subRow.Count - 1].FieldByName("DATE_EXPIRED").Value = sltrnaClaim.EXPIRATIONDATE;

                    // Records the claimed source serial transaction and amount, keyed by item and
                    // variant, so the filter at the top of later outgoing calls includes it.
                    UsedSltrnas usedSltrnas = new UsedSltrnas
                    {
                        LOGICALREF = sltrnaClaim.INSLTRANSREF,
                        AMOUNT = sltrnaClaim.AMOUNT,
                        ITEMREF = line.ITEMREF,
                        VARIANTREF = line.VARIANTREF ?? 0
                    };

                    _usedSltrnasList.Add(usedSltrnas);
                }
                #endregion
            }
        }

        /// <summary>
        /// Same sub-row building for production rows, except the direction comes from pTrcode, and
        /// claims are also keyed by the production order fiche reference.
        /// </summary>
        private static void transferLogoBarcodes(EntityModelContainer pDbcontext, TRANS_SERILOTN_VIEW lineSerilotn, Lines slipLine, TRANS_PPRODLINE_VIEW line, int prodordficheref, Trcodes pTrcode, DateTime transferDate, bool expirationDateParam)
        {
            // Production lines branch on the transaction code. UretimdenGiris is posted as
            // incoming and every other code as outgoing, so unlike the other overloads no code
            // adds nothing.
            if (pTrcode == Trcodes.UretimdenGiris)
            {
                #region Giriş
                // Falls back to transferDate plus SHELFLIFE days when the record has no expiry;
                // evaluated whether or not the expiry is written.
                DateTime expirationDate = lineSerilotn.EXPIRATIONDATE != null ? lineSerilotn.EXPIRATIONDATE.Value : transferDate.AddDays(line.SHELFLIFE);

                Lines subRow = slipLine[slipLine.Count - 1].FieldByName("SL_DETAILS").Lines;
                subRow.AppendLine();
                // The direction is written as the Giris constant, since this overload takes no
                // iocode argument.
                subRow[subRow.Count - 1].FieldByName("IOCODE").Value = (int)Iocodes.Giris;
                subRow[subRow.Count - 1].FieldByName("SL_TYPE").Value = lineSerilotn.SLTYPE;
                subRow[subRow.Count - 1].FieldByName("SL_CODE").Value = lineSerilotn.BARCODE;
                subRow[subRow.Count - 1].FieldByName("MU_QUANTITY").Value = lineSerilotn.MAINAMOUNT;
                subRow[subRow.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                subRow[subRow.Count - 1].FieldByName("QUANTITY").Value = lineSerilotn.AMOUNT;
                subRow[subRow.Count - 1].FieldByName("REM_QUANTITY").Value = lineSerilotn.MAINAMOUNT;
                subRow[subRow.Count - 1].FieldByName("LU_REM_QUANTITY").Value = lineSerilotn.AMOUNT;
                subRow[subRow.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                subRow[subRow.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                subRow[subRow.Count - 1].FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId ?? 0;
                // Every incoming production sub-row carries transferDate as its production date.
                subRow[subRow.Count - 1].FieldByName("DATE_URT").Value = transferDate;

                if (expirationDateParam)
                    subRow[subRow.Count - 1].FieldByName("DATE_EXPIRED").Value = expirationDate;
                #endregion
            }
            else
            {
                #region Çıkış
                // Unlike the stock overload, the filter also requires the same production order
                // fiche and compares VARIANTREF without mapping null to 0, so claims from other
                // fiches are not sent to the query.
                string serializedGtList = JsonConvert.SerializeObject(_usedSltrnasList
                    .Where(p => p.FICHEREF == prodordficheref
                            && p.ITEMREF == line.ITEMREF
                            && p.VARIANTREF == line.VARIANTREF));

                // The variant goes to the query as it is on the row, not defaulted to 0.
                var sltrnasClaims = pDbcontext.TRANS_ERP_BARCODE_SOURCE_LINE_VIEW(
                    Lgsetref,
                    lineSerilotn.BARCODE,
                    line.ITEMREF,
                    line.VARIANTREF,
                    Math.Round(lineSerilotn.MAINAMOUNT, 8).ToString(),
                    line.SOURCEINDEX,
                    serializedGtList
                ).ToList();

                foreach (var sltrnaClaim in sltrnasClaims)
                {
                    double convFactsQuantity = 0;
                    var clClaimAmount = sltrnaClaim.AMOUNT;

                    // Same conversion as the stock overload: AMOUNT times CONVFACT1 / CONVFACT2,
                    // each factor defaulting to 1 when null.
                    convFactsQuantity = clClaimAmount * ((line.CONVFACT1 ?? 1) / (line.CONVFACT2 ?? 1));

                    Lines subRow = slipLine[slipLine.Count - 1].FieldByName("SL_DETAILS").Lines;
                    subRow.AppendLine();

                    subRow[subRow.Count - 1].FieldByName("SOURCE_MT_SITEID").Value = sltrnaClaim.SITEID;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_MT_REFERENCE").Value = sltrnaClaim.INTRANSREF;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_SLT_SITEID").Value = sltrnaClaim.SITEID;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_SLT_REFERENCE").Value = sltrnaClaim.INSLTRANSREF;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_QUANTITY").Value = sltrnaClaim.SOURCEAMOUNT;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_WH").Value = line.SOURCEINDEX;
                    // Written as the Cikis constant for every non-receipt transaction code.
                    subRow[subRow.Count - 1].FieldByName("IOCODE").Value = (int)Iocodes.Cikis;
                    subRow[subRow.Count - 1].FieldByName("SL_TYPE").Value = lineSerilotn.SLTYPE;
                    subRow[subRow.Count - 1].FieldByName("SL_CODE").Value = lineSerilotn.BARCODE;
                    subRow[subRow.Count - 1].FieldByName("MU_QUANTITY").Value = convFactsQuantity * ((line.CONVFACT2 ?? 1) / (line.CONVFACT1 ?? 1));
                    subRow[subRow.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                    subRow[subRow.Count - 1].FieldByName("QUANTITY").Value = convFactsQuantity;
                    subRow[subRow.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1 ?? 1;
                    subRow[subRow.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2 ?? 1;
                    subRow[subRow.Count - 1].FieldByName("DATE_URT").Value = sltrnaClaim.PRODUCTIONDATE;

                    if (expirationDateParam)
                        subRow[subRow.Count - 1].FieldByName("DATE_EXPIRED").Value = sltrnaClaim.EXPIRATIONDATE;

                    // FICHEREF is stored so that later calls for a different production order do
                    // not send this claim to the query.
                    UsedSltrnas usedSltrnas = new UsedSltrnas
                    {
                        LOGICALREF = sltrnaClaim.INSLTRANSREF,
                        AMOUNT = sltrnaClaim.AMOUNT,
                        ITEMREF = line.ITEMREF,
                        VARIANTREF = line.VARIANTREF,
                        FICHEREF = prodordficheref
                    };

                    _usedSltrnasList.Add(usedSltrnas);
                }
                #endregion
            }
        }

        /// <summary>
        /// Variant of the same logic whose direction arrives as a raw int compared against the
        /// Iocodes values; values other than Giris and Cikis add nothing.
        /// </summary>
        private static void transferLogoBarcodes(EntityModelContainer pDbcontext, TRANS_SERILOTN_VIEW lineSerilotn, Lines slipLine, TRANS_QPRODLINE_VIEW line, int iocode, DateTime transferDate, bool expirationDateParam)
        {
            if (iocode == (int)Iocodes.Giris)
            {
                #region Giriş
                // Expiry defaults to transferDate plus the row's SHELFLIFE days when the serial
                // record has none.
                DateTime expirationDate = lineSerilotn.EXPIRATIONDATE != null ? lineSerilotn.EXPIRATIONDATE.Value : transferDate.AddDays(line.SHELFLIFE);
                Lines subRow = slipLine[slipLine.Count - 1].FieldByName("SL_DETAILS").Lines;
                subRow.AppendLine();
                // The raw iocode is written unchanged, which is the Giris value in this branch.
                subRow[subRow.Count - 1].FieldByName("IOCODE").Value = iocode;
                subRow[subRow.Count - 1].FieldByName("SL_TYPE").Value = lineSerilotn.SLTYPE;
                subRow[subRow.Count - 1].FieldByName("SL_CODE").Value = lineSerilotn.BARCODE;
                subRow[subRow.Count - 1].FieldByName("MU_QUANTITY").Value = lineSerilotn.MAINAMOUNT;
                subRow[subRow.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                subRow[subRow.Count - 1].FieldByName("QUANTITY").Value = lineSerilotn.AMOUNT;
                subRow[subRow.Count - 1].FieldByName("REM_QUANTITY").Value = lineSerilotn.MAINAMOUNT;
                subRow[subRow.Count - 1].FieldByName("LU_REM_QUANTITY").Value = lineSerilotn.AMOUNT;
                subRow[subRow.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                subRow[subRow.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                subRow[subRow.Count - 1].FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId ?? 0;

                // Incoming sub-rows from this overload always get transferDate as production date.
                subRow[subRow.Count - 1].FieldByName("DATE_URT").Value = transferDate;

                if (expirationDateParam)
                    subRow[subRow.Count - 1].FieldByName("DATE_EXPIRED").Value = expirationDate;
                #endregion
            }
            else if (iocode == (int)Iocodes.Cikis)
            {
                #region Çıkış
                // The variant is fixed at 0 on this path, so the filter and the recorded claims
                // both use 0 and stay consistent with each other.
                string serializedGtList = JsonConvert.SerializeObject(_usedSltrnasList
                    .Where(p => p.ITEMREF == line.ITEMREF
                        && p.VARIANTREF == 0));

                var sltrnasClaims = pDbcontext.TRANS_ERP_BARCODE_SOURCE_LINE_VIEW(
                    Lgsetref,
                    lineSerilotn.BARCODE,
                    line.ITEMREF,
                    0,
                    Math.Round(lineSerilotn.MAINAMOUNT, 8).ToString(),
                    line.SOURCEINDEX,
                    serializedGtList
                ).ToList();

                foreach (var sltrnaClaim in sltrnasClaims)
                {
                    double convFactsQuantity = 0;
                    var clClaimAmount = sltrnaClaim.AMOUNT;

                    // AMOUNT scaled by CONVFACT1 / CONVFACT2, each defaulting to 1; factors 12 and
                    // 1 give 24 for an AMOUNT of 2.
                    convFactsQuantity = clClaimAmount * ((line.CONVFACT1 ?? 1) / (line.CONVFACT2 ?? 1));

                    Lines subRow = slipLine[slipLine.Count - 1].FieldByName("SL_DETAILS").Lines;
                    subRow.AppendLine();

                    subRow[subRow.Count - 1].FieldByName("SOURCE_MT_SITEID").Value = sltrnaClaim.SITEID;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_MT_REFERENCE").Value = sltrnaClaim.INTRANSREF;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_SLT_SITEID").Value = sltrnaClaim.SITEID;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_SLT_REFERENCE").Value = sltrnaClaim.INSLTRANSREF;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_QUANTITY").Value = sltrnaClaim.SOURCEAMOUNT;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_WH").Value = line.SOURCEINDEX;
                    subRow[subRow.Count - 1].FieldByName("IOCODE").Value = iocode;
                    subRow[subRow.Count - 1].FieldByName("SL_TYPE").Value = lineSerilotn.SLTYPE;
                    subRow[subRow.Count - 1].FieldByName("SL_CODE").Value = lineSerilotn.BARCODE;
                    // Reverses the scaling above, so MU_QUANTITY comes back to the claim's AMOUNT
                    // when the division is fractional.
                    subRow[subRow.Count - 1].FieldByName("MU_QUANTITY").Value = convFactsQuantity * ((line.CONVFACT2 ?? 1) / (line.CONVFACT1 ?? 1));
                    subRow[subRow.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                    subRow[subRow.Count - 1].FieldByName("QUANTITY").Value = convFactsQuantity;
                    subRow[subRow.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1 ?? 1;
                    subRow[subRow.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2 ?? 1;
                    subRow[subRow.Count - 1].FieldByName("DATE_URT").Value = sltrnaClaim.PRODUCTIONDATE;

                    if (expirationDateParam)
                        subRow[subRow.Count - 1].FieldByName("DATE_EXPIRED").Value = sltrnaClaim.EXPIRATIONDATE;

                    // Stored with variant 0 so that the filter above picks it up on the next
                    // outgoing call for the same item.
                    UsedSltrnas usedSltrnas = new UsedSltrnas
                    {
                        LOGICALREF = sltrnaClaim.INSLTRANSREF,
                        AMOUNT = sltrnaClaim.AMOUNT,
                        ITEMREF = line.ITEMREF,
                        VARIANTREF = 0
                    };

                    _usedSltrnasList.Add(usedSltrnas);
                }
                #endregion
            }
        }

        /// <summary>
        /// Counting variant: warehouse data comes from the fiche while item, unit, factors and
        /// shelf life come from the counting row; directions other than Giris and Cikis add
        /// nothing.
        /// </summary>
        private static void transferLogoBarcodes(EntityModelContainer pDbcontext, TRANS_SERILOTN_VIEW lineSerilotn, Lines slipLine, TRANS_CNTFICHE_VIEW fiche, LG_COUNTING_SYNC line, int iocode, DateTime transferDate, bool expirationDateParam)
        {
            if (iocode == (int)Iocodes.Giris)
            {
                #region Giriş
                // A missing expiry on the serial record is replaced by transferDate plus the
                // counting row's SHELFLIFE days.
                DateTime expirationDate = lineSerilotn.EXPIRATIONDATE != null ? lineSerilotn.EXPIRATIONDATE.Value : transferDate.AddDays(line.SHELFLIFE);
                Lines subRow = slipLine[slipLine.Count - 1].FieldByName("SL_DETAILS").Lines;
                subRow.AppendLine();
                subRow[subRow.Count - 1].FieldByName("IOCODE").Value = iocode;
                subRow[subRow.Count - 1].FieldByName("SL_TYPE").Value = lineSerilotn.SLTYPE;
                subRow[subRow.Count - 1].FieldByName("SL_CODE").Value = lineSerilotn.BARCODE;
                subRow[subRow.Count - 1].FieldByName("MU_QUANTITY").Value = lineSerilotn.MAINAMOUNT;
                subRow[subRow.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                subRow[subRow.Count - 1].FieldByName("QUANTITY").Value = lineSerilotn.AMOUNT;
                subRow[subRow.Count - 1].FieldByName("REM_QUANTITY").Value = lineSerilotn.MAINAMOUNT;
                subRow[subRow.Count - 1].FieldByName("LU_REM_QUANTITY").Value = lineSerilotn.AMOUNT;
                subRow[subRow.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                subRow[subRow.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                // Unlike the other incoming branches, no production date is written here.
                subRow[subRow.Count - 1].FieldByName("DATA_SITEID").Value = GlobalVariables.LgSiteId ?? 0;

                if (expirationDateParam)
                    subRow[subRow.Count - 1].FieldByName("DATE_EXPIRED").Value = expirationDate;
                #endregion
            }
            else if (iocode == (int)Iocodes.Cikis)
            {
                #region Çıkış
                // The counting row's VARIANTREF is compared as it is, without a default.
                string serializedGtList = JsonConvert.SerializeObject(_usedSltrnasList
                    .Where(p => p.ITEMREF == line.ITEMREF
                        && p.VARIANTREF == line.VARIANTREF));

                // The source warehouse for the query is taken from the fiche, not from the
                // counting row.
                var sltrnasClaims = pDbcontext.TRANS_ERP_BARCODE_SOURCE_LINE_VIEW(
                    Lgsetref,
                    lineSerilotn.BARCODE,
                    line.ITEMREF,
                    line.VARIANTREF,
                    Math.Round(lineSerilotn.MAINAMOUNT, 8).ToString(),
                    fiche.SOURCEINDEX,
                    serializedGtList
                ).ToList();

                foreach (var sltrnaClaim in sltrnasClaims)
                {
                    double convFactsQuantity = 0;
                    var clClaimAmount = sltrnaClaim.AMOUNT;

                    // AMOUNT times CONVFACT1 / CONVFACT2, each factor defaulting to 1 when null.
                    convFactsQuantity = clClaimAmount * ((line.CONVFACT1 ?? 1) / (line.CONVFACT2 ?? 1));

                    Lines subRow = slipLine[slipLine.Count - 1].FieldByName("SL_DETAILS").Lines;
                    subRow.AppendLine();

                    subRow[subRow.Count - 1].FieldByName("SOURCE_MT_SITEID").Value = sltrnaClaim.SITEID;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_MT_REFERENCE").Value = sltrnaClaim.INTRANSREF;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_SLT_SITEID").Value = sltrnaClaim.SITEID;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_SLT_REFERENCE").Value = sltrnaClaim.INSLTRANSREF;
                    subRow[subRow.Count - 1].FieldByName("SOURCE_QUANTITY").Value = sltrnaClaim.SOURCEAMOUNT;
                    // Uses the same fiche warehouse as the query so that each sub-row points at
                    // the warehouse its claim was drawn from.
                    subRow[subRow.Count - 1].FieldByName("SOURCE_WH").Value = fiche.SOURCEINDEX;
                    subRow[subRow.Count - 1].FieldByName("IOCODE").Value = iocode;
                    subRow[subRow.Count - 1].FieldByName("SL_TYPE").Value = lineSerilotn.SLTYPE;
                    subRow[subRow.Count - 1].FieldByName("SL_CODE").Value = lineSerilotn.BARCODE;
                    subRow[subRow.Count - 1].FieldByName("MU_QUANTITY").Value = convFactsQuantity * ((line.CONVFACT2 ?? 1) / (line.CONVFACT1 ?? 1));
                    subRow[subRow.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                    subRow[subRow.Count - 1].FieldByName("QUANTITY").Value = convFactsQuantity;
                    subRow[subRow.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1 ?? 1;
                    subRow[subRow.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2 ?? 1;
                    subRow[subRow.Count - 1].FieldByName("DATE_URT").Value = sltrnaClaim.PRODUCTIONDATE;

                    if (expirationDateParam)
                        subRow[subRow.Count - 1].FieldByName("DATE_EXPIRED").Value = sltrnaClaim.EXPIRATIONDATE;

                    // Added to the shared list so that later outgoing calls for this item and
                    // variant send the claim to the query.
                    UsedSltrnas usedSltrnas = new UsedSltrnas
                    {
                        LOGICALREF = sltrnaClaim.INSLTRANSREF,
                        AMOUNT = sltrnaClaim.AMOUNT,
                        ITEMREF = line.ITEMREF,
                        VARIANTREF = line.VARIANTREF
                    };

                    _usedSltrnasList.Add(usedSltrnas);
                }
                #endregion
            }
        }
        #endregion
    }
}
