/*
 * Loads the line rows of one fiche through two database views, escrow lines and itorder lines, and
 * returns them as view objects. Both methods use the same pattern. They pass the class-wide
 * Lgsetref together with the fiche reference and unit parameter, and load the rows into memory. If
 * any row carries a barcode, rows that agree on every descriptive field are merged into one line,
 * with their quantities summed, and each original row is kept as a serial/lot entry under that
 * line. If no row has a barcode, the rows come back unmerged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    {
        /// <summary>
        /// Returns the escrow lines for the fiche stficheref. When barcodes are present, there is
        /// one entry per distinct line, and its per-barcode detail sits in SERILOTNS. The caller
        /// receives a new list in both branches.
        /// </summary>
        private static List<TRANS_ESCROWLINE_VIEW> getEscrowLines(
            EntityModelContainer pDbcontext,
            int stficheref,
            int lineUnitParam)
        {
            // ToList runs the view query once and keeps the result. The Any check, the GroupBy and
            // the per-group Where scan below then all work on this in-memory list instead of
            // querying the database again.
            List<TRANS_ESCROWLINE_VIEW> escrowLines = pDbcontext
                .TRANS_ESCROWLINE_VIEW(
                    Lgsetref,
                    stficheref,
                    lineUnitParam)
                .ToList();

            // One non-null BARCODE anywhere is enough to switch the whole set to merged form. Rows
            // without a barcode are still grouped, and they appear in SERILOTNS with a null
            // BARCODE. For example, take three rows with the same key: two with barcodes A and B
            // and amounts 2 and 3, and one with no barcode and amount 1. They become one line with
            // AMOUNT 6 and three serial entries.
            if (escrowLines.Any(p => p.BARCODE != null))
            {
                // The anonymous-type key compares each listed property by value. Rows that differ
                // only in fields outside the key, such as BARCODE and the amount fields, therefore
                // merge. Groups keep the order in which each key first appears. Any view property
                // that is neither in the key nor set below keeps its default on the merged object.
                // AMOUNT and MAINAMOUNT are summed and rounded to 8 decimals. A null TAMOUNT
                // counts as zero, so TAMOUNT is never null on a merged line. The SERILOTNS filter
                // repeats the key field by field with ==, so the key and that filter must change
                // together. It also rescans the full list for every group. Each serial entry
                // copies SLTYPE, BARCODE, AMOUNT and MAINAMOUNT from its source row. TAMOUNT is
                // not copied into the entry. For example, two rows with amounts 1.5 and 2.25 give
                // AMOUNT 3.75 with two entries.
                return
                    escrowLines
                        .GroupBy(s => new
                        {
                            s.ADDTAXCODE,
                            s.ADDTAXEFFECTKDV,
                            s.ADDTAXRATE,
                            s.AREA,
                            s.BRANCH,
                            s.CARDTYPE,
                            s.CLIENTREF,
                            s.CONVFACT1,
                            s.CONVFACT2,
                            s.COSTGRP,
                            s.DESCRIPTION,
                            s.DESTBRANCH,
                            s.DESTINDEX,
                            s.HEIGHT,
                            s.ISSET,
                            s.ITEMCODE,
                            s.ITEMREF,
                            s.LENGTH,
                            s.LGDEMANDLINEREF,
                            s.LGOFFTRANSREF,
                            s.LGORFLINEREF,
                            s.LGPRODORDREF,
                            s.LGSTLINEREF,
                            s.LGSTFICHEREF,
                            s.MAINUNITCODE,
                            s.SOURCEINDEX,
                            s.SPECODE,
                            s.SLTYPE,
                            s.TUNITCODE,
                            s.TUOMREF,
                            s.UNITCODE,
                            s.UNITSETCODE,
                            s.UOMREF,
                            s.VARIANTCODE,
                            s.VARIANTREF,
                            s.VAT,
                            s.VOLUME,
                            s.WEIGHT,
                            s.WIDTH
                        })
                        .Select(grp =>
                            new TRANS_ESCROWLINE_VIEW
                            {
                                ADDTAXCODE = grp.Key.ADDTAXCODE,
                                ADDTAXEFFECTKDV = grp.Key.ADDTAXEFFECTKDV,
                                ADDTAXRATE = grp.Key.ADDTAXRATE,
                                AREA = grp.Key.AREA,
                                BRANCH = grp.Key.BRANCH,
                                CARDTYPE = grp.Key.CARDTYPE,
                                CLIENTREF = grp.Key.CLIENTREF,
                                CONVFACT1 = grp.Key.CONVFACT1,
                                CONVFACT2 = grp.Key.CONVFACT2,
                                COSTGRP = grp.Key.COSTGRP,
                                DESCRIPTION = grp.Key.DESCRIPTION,
                                DESTBRANCH = grp.Key.DESTBRANCH,
                                DESTINDEX = grp.Key.DESTINDEX,
                                HEIGHT = grp.Key.HEIGHT,
                                ISSET = grp.Key.ISSET,
                                ITEMCODE = grp.Key.ITEMCODE,
                                ITEMREF = grp.Key.ITEMREF,
                                LENGTH = grp.Key.LENGTH,
                                LGDEMANDLINEREF = grp.Key.LGDEMANDLINEREF,
                                LGOFFTRANSREF = grp.Key.LGOFFTRANSREF,
                                LGORFLINEREF = grp.Key.LGORFLINEREF,
                                LGPRODORDREF = grp.Key.LGPRODORDREF,
                                LGSTLINEREF = grp.Key.LGSTLINEREF,
                                LGSTFICHEREF = grp.Key.LGSTFICHEREF,
                                MAINUNITCODE = grp.Key.MAINUNITCODE,
                                SOURCEINDEX = grp.Key.SOURCEINDEX,
                                SPECODE = grp.Key.SPECODE,
                                SLTYPE = grp.Key.SLTYPE,
                                TUNITCODE = grp.Key.TUNITCODE,
                                TUOMREF = grp.Key.TUOMREF,
                                UNITCODE = grp.Key.UNITCODE,
                                UNITSETCODE = grp.Key.UNITSETCODE,
                                UOMREF = grp.Key.UOMREF,
                                VARIANTCODE = grp.Key.VARIANTCODE,
                                VARIANTREF = grp.Key.VARIANTREF,
                                VAT = grp.Key.VAT,
                                VOLUME = grp.Key.VOLUME,
                                WEIGHT = grp.Key.WEIGHT,
                                WIDTH = grp.Key.WIDTH,
                                AMOUNT = Math.Round(grp.Sum(p => p.AMOUNT), 8),
                                MAINAMOUNT = Math.Round(grp.Sum(p => p.MAINAMOUNT), 8),
                                TAMOUNT = Math.Round(grp.Sum(p => p.TAMOUNT ?? 0), 8),
                                SERILOTNS = escrowLines
                                    .Where(p =>
                                        p.ADDTAXCODE == grp.Key.ADDTAXCODE &&
                                        p.ADDTAXEFFECTKDV == grp.Key.ADDTAXEFFECTKDV &&
                                        p.ADDTAXRATE == grp.Key.ADDTAXRATE &&
                                        p.AREA == grp.Key.AREA &&
                                        p.BRANCH == grp.Key.BRANCH &&
                                        p.CARDTYPE == grp.Key.CARDTYPE &&
                                        p.CLIENTREF == grp.Key.CLIENTREF &&
                                        p.CONVFACT1 == grp.Key.CONVFACT1 &&
                                        p.CONVFACT2 == grp.Key.CONVFACT2 &&
                                        p.COSTGRP == grp.Key.COSTGRP &&
                                        p.DESCRIPTION == grp.Key.DESCRIPTION &&
                                        p.DESTBRANCH == grp.Key.DESTBRANCH &&
                                        p.DESTINDEX == grp.Key.DESTINDEX &&
                                        p.HEIGHT == grp.Key.HEIGHT &&
                                        p.ISSET == grp.Key.ISSET &&
                                        p.ITEMCODE == grp.Key.ITEMCODE &&
                                        p.ITEMREF == grp.Key.ITEMREF &&
                                        p.LENGTH == grp.Key.LENGTH &&
                                        p.LGDEMANDLINEREF == grp.Key.LGDEMANDLINEREF &&
                                        p.LGOFFTRANSREF == grp.Key.LGOFFTRANSREF &&
                                        p.LGORFLINEREF == grp.Key.LGORFLINEREF &&
                                        p.LGPRODORDREF == grp.Key.LGPRODORDREF &&
                                        p.LGSTLINEREF == grp.Key.LGSTLINEREF &&
                                        p.LGSTFICHEREF == grp.Key.LGSTFICHEREF &&
                                        p.MAINUNITCODE == grp.Key.MAINUNITCODE &&
                                        p.SOURCEINDEX == grp.Key.SOURCEINDEX &&
                                        p.SPECODE == grp.Key.SPECODE &&
                                        p.SLTYPE == grp.Key.SLTYPE &&
                                        p.TUNITCODE == grp.Key.TUNITCODE &&
                                        p.TUOMREF == grp.Key.TUOMREF &&
                                        p.UNITCODE == grp.Key.UNITCODE &&
                                        p.UNITSETCODE == grp.Key.UNITSETCODE &&
                                        p.UOMREF == grp.Key.UOMREF &&
                                        p.VARIANTCODE == grp.Key.VARIANTCODE &&
                                        p.VARIANTREF == grp.Key.VARIANTREF &&
                                        p.VAT == grp.Key.VAT &&
                                        p.VOLUME == grp.Key.VOLUME &&
                                        p.WEIGHT == grp.Key.WEIGHT &&
                                        p.WIDTH == grp.Key.WIDTH
                                    )
                                    .Select(s =>
                                        new TRANS_SERILOTN_VIEW
                                        {
                                            SLTYPE = s.SLTYPE,
                                            BARCODE = s.BARCODE,
                                            AMOUNT = s.AMOUNT,
                                            MAINAMOUNT = s.MAINAMOUNT
                                        })
                                    .ToList()
                            }
                        )
                        .ToList();
            }

            // Without any barcode, ToList returns a new list holding the same row objects that
            // were loaded. Nothing is merged or rounded, and SERILOTNS is not filled here.
            return escrowLines.ToList();
        }

        /// <summary>
        /// Returns the itorder lines for the fiche stficheref, using the same barcode-driven merge
        /// as getEscrowLines. The grouping key here has no tax, client, description, destination or
        /// linked-reference fields. It adds SHELFLIFE and SIRANO. No TAMOUNT is summed, and each
        /// serial entry also carries its row's EXPIRATIONDATE.
        /// </summary>
        private static List<TRANS_ITORDERLINE_VIEW> getItorderlines(
            EntityModelContainer pDbcontext,
            int stficheref,
            int lineUnitParam)
        {
            // The rows are loaded once into a list. The barcode test, the grouping and the
            // per-group serial scan all read this single result.
            List<TRANS_ITORDERLINE_VIEW> stlines = pDbcontext
                .TRANS_ITORDERLINE_VIEW(
                    Lgsetref,
                    stficheref,
                    lineUnitParam)
                .ToList();

            // Grouping happens for the whole set as soon as any single row has a barcode. Rows
            // without a barcode then take part too, and they appear as serial entries with a null
            // BARCODE.
            if (stlines.Any(p => p.BARCODE != null))
            {
                // EXPIRATIONDATE is not part of the key, so rows that differ only in expiration
                // date merge into one line. Each date is then kept only in that row's serial
                // entry. In the same way, barcode rows that share SIRANO and every other key field
                // combine, while a different SIRANO keeps them on separate lines. AMOUNT and
                // MAINAMOUNT are summed and rounded to 8 decimals, so amounts of 0.1 and 0.2 give
                // 0.3 exactly. The Where filter re-checks every key field with ==, and it has to
                // list the same fields as the key. Otherwise serial entries would be attached to
                // the wrong line or left out.
                return
                    stlines
                        .GroupBy(s => new
                        {
                            s.AREA,
                            s.BRANCH,
                            s.CARDTYPE,
                            s.CONVFACT1,
                            s.CONVFACT2,
                            s.COSTGRP,
                            s.HEIGHT,
                            s.ITEMCODE,
                            s.ITEMREF,
                            s.LENGTH,
                            s.MAINUNITCODE,
                            s.SHELFLIFE,
                            s.SIRANO,
                            s.SOURCEINDEX,
                            s.SPECODE,
                            s.SLTYPE,
                            s.UNITCODE,
                            s.UNITSETCODE,
                            s.UOMREF,
                            s.VARIANTCODE,
                            s.VARIANTREF,
                            s.VOLUME,
                            s.WEIGHT,
                            s.WIDTH
                        })
                        .Select(grp =>
                            new TRANS_ITORDERLINE_VIEW
                            {
                                AREA = grp.Key.AREA,
                                BRANCH = grp.Key.BRANCH,
                                CARDTYPE = grp.Key.CARDTYPE,
                                CONVFACT1 = grp.Key.CONVFACT1,
                                CONVFACT2 = grp.Key.CONVFACT2,
                                COSTGRP = grp.Key.COSTGRP,
                                HEIGHT = grp.Key.HEIGHT,
                                ITEMCODE = grp.Key.ITEMCODE,
                                ITEMREF = grp.Key.ITEMREF,
                                LENGTH = grp.Key.LENGTH,
                                MAINUNITCODE = grp.Key.MAINUNITCODE,
                                SHELFLIFE = grp.Key.SHELFLIFE,
                                SIRANO = grp.Key.SIRANO,
                                SOURCEINDEX = grp.Key.SOURCEINDEX,
                                SPECODE = grp.Key.SPECODE,
                                SLTYPE = grp.Key.SLTYPE,
                                UNITCODE = grp.Key.UNITCODE,
                                UNITSETCODE = grp.Key.UNITSETCODE,
                                UOMREF = grp.Key.UOMREF,
                                VARIANTCODE = grp.Key.VARIANTCODE,
                                VARIANTREF = grp.Key.VARIANTREF,
                                VOLUME = grp.Key.VOLUME,
                                WEIGHT = grp.Key.WEIGHT,
                                WIDTH = grp.Key.WIDTH,
                                AMOUNT = Math.Round(grp.Sum(p => p.AMOUNT), 8),
                                MAINAMOUNT = Math.Round(grp.Sum(p => p.MAINAMOUNT), 8),
                                SERILOTNS = stlines
                                    .Where(p =>
                                        p.AREA == grp.Key.AREA &&
                                        p.BRANCH == grp.Key.BRANCH &&
                                        p.CARDTYPE == grp.Key.CARDTYPE &&
                                        p.CONVFACT1 == grp.Key.CONVFACT1 &&
                                        p.CONVFACT2 == grp.Key.CONVFACT2 &&
                                        p.COSTGRP == grp.Key.COSTGRP &&
                                        p.HEIGHT == grp.Key.HEIGHT &&
                                        p.ITEMCODE == grp.Key.ITEMCODE &&
                                        p.ITEMREF == grp.Key.ITEMREF &&
                                        p.LENGTH == grp.Key.LENGTH &&
                                        p.MAINUNITCODE == grp.Key.MAINUNITCODE &&
                                        p.SHELFLIFE == grp.Key.SHELFLIFE &&
                                        p.SIRANO == grp.Key.SIRANO &&
                                        p.SOURCEINDEX == grp.Key.SOURCEINDEX &&
                                        p.SPECODE == grp.Key.SPECODE &&
                                        p.SLTYPE == grp.Key.SLTYPE &&
                                        p.UNITCODE == grp.Key.UNITCODE &&
                                        p.UNITSETCODE == grp.Key.UNITSETCODE &&
                                        p.UOMREF == grp.Key.UOMREF &&
                                        p.VARIANTCODE == grp.Key.VARIANTCODE &&
                                        p.VARIANTREF == grp.Key.VARIANTREF &&
                                        p.VOLUME == grp.Key.VOLUME &&
                                        p.WEIGHT == grp.Key.WEIGHT &&
                                        p.WIDTH == grp.Key.WIDTH
                                    )
                                    .Select(s =>
                                        new TRANS_SERILOTN_VIEW
                                        {
                                            SLTYPE = s.SLTYPE,
                                            BARCODE = s.BARCODE,
                                            AMOUNT = s.AMOUNT,
                                            MAINAMOUNT = s.MAINAMOUNT,
                                            EXPIRATIONDATE = s.EXPIRATIONDATE
                                        })
                                    .ToList()
                            }
                        )
                        .ToList();
            }

            // The no-barcode path returns a fresh list with the same row objects, unmerged and
            // unrounded, exactly as the view produced them.
            return stlines.ToList();
        }
    }
}
