/*
 * Turns the production-line rows of a production order, and those of a second card whose lines are
 * read the same way, into transfer lines, merging rows that differ only by serial or lot barcode.
 * Each reader calls a database function on the context with the class's Lgsetref, the card
 * reference and a line-unit argument. If no row has a barcode, the rows come back as they were
 * read. Otherwise rows that agree on every key field become one line with summed, rounded amounts
 * and a SERILOTNS list that keeps each source row's barcode, amounts and expiration date.
 */
using Newtonsoft.Json;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    {
        /// <summary>
        /// Builds the transfer lines for one production order card; prodordficheref and
        /// lineUnitParam go unchanged to the database function, so their meaning and ranges are set
        /// there. The result is a new list each call, and an empty query gives an empty list
        /// through either branch.
        /// </summary>
        private static List<TRANS_PPRODLINE_VIEW> getProdlines(EntityModelContainer pDbcontext, int prodordficheref, int lineUnitParam)
        {
            // Materialises the rows once, so the grouping and the SERILOTNS filter below scan this
            // in-memory list rather than querying again.
            List<TRANS_PPRODLINE_VIEW> prodLines = pDbcontext.TRANS_PPRODLINE_VIEW(Lgsetref, prodordficheref, lineUnitParam).ToList();

            // Merging happens only when at least one row carries a barcode; a set with no serial
            // or lot data is not grouped and gets no SERILOTNS lists.
            if (!prodLines.Any(p => p.BARCODE != null))
            {
                // Returns a copy of the rows unchanged, with their original per-row amounts.
                return prodLines.ToList();
            }

            // The key is every descriptive field except AMOUNT, MAINAMOUNT, BARCODE and
            // EXPIRATIONDATE, so rows differing only by those fall into one group. LOGICALREF is
            // part of the key, so rows merge only when they share it as well. Example: three rows
            // for the same item with amounts 2, 3 and 5 and barcodes A, B and C give one line with
            // AMOUNT 10 and three SERILOTNS entries. Fields outside this key, including BARCODE
            // and EXPIRATIONDATE, are not copied onto the merged line. Adding a field means
            // changing the key, the projection and the SERILOTNS filter together, or the filter
            // would match rows from other groups. Once any row has a barcode, rows with a null
            // BARCODE are grouped too and add an entry with a null barcode.
            return prodLines.GroupBy(pl => new
            {
                pl.AREA,
                pl.BRANCH,
                pl.COSTGRP,
                pl.CONVFACT1,
                pl.CONVFACT2,
                pl.DESTINDEX,
                pl.HEIGHT,
                pl.ISORDERED,
                pl.ITEMCODE,
                pl.ITEMREF,
                pl.LENGTH,
                pl.LOGICALREF,
                pl.LGPRODORDREF,
                pl.LGPOLINEREF,
                pl.MAINUNITCODE,
                pl.SHELFLIFE,
                pl.SIRANO,
                pl.SOURCEINDEX,
                pl.SPECODE,
                pl.SLTYPE,
                pl.UNITCODE,
                pl.VARIANTCODE,
                pl.VARIANTREF,
                pl.VOLUME,
                pl.WEIGHT,
                pl.WIDTH
            }).Select(grp => new TRANS_PPRODLINE_VIEW
            {
                AREA = grp.Key.AREA,
                BRANCH = grp.Key.BRANCH,
                COSTGRP = grp.Key.COSTGRP,
                CONVFACT1 = grp.Key.CONVFACT1,
                CONVFACT2 = grp.Key.CONVFACT2,
                DESTINDEX = grp.Key.DESTINDEX,
                HEIGHT = grp.Key.HEIGHT,
                ISORDERED = grp.Key.ISORDERED,
                ITEMCODE = grp.Key.ITEMCODE,
                ITEMREF = grp.Key.ITEMREF,
                LENGTH = grp.Key.LENGTH,
                LOGICALREF = grp.Key.LOGICALREF,
                LGPRODORDREF = grp.Key.LGPRODORDREF,
                LGPOLINEREF = grp.Key.LGPOLINEREF,
                MAINUNITCODE = grp.Key.MAINUNITCODE,
                SHELFLIFE = grp.Key.SHELFLIFE,
                SIRANO = grp.Key.SIRANO,
                SOURCEINDEX = grp.Key.SOURCEINDEX,
                SPECODE = grp.Key.SPECODE,
                SLTYPE = grp.Key.SLTYPE,
                UNITCODE = grp.Key.UNITCODE,
                VARIANTCODE = grp.Key.VARIANTCODE,
                VARIANTREF = grp.Key.VARIANTREF,
                VOLUME = grp.Key.VOLUME,
                WEIGHT = grp.Key.WEIGHT,
                WIDTH = grp.Key.WIDTH,
                AMOUNT = Math.Round(grp.Sum(p => p.AMOUNT), 8),
                MAINAMOUNT = Math.Round(grp.Sum(p => p.MAINAMOUNT), 8),
                SERILOTNS = prodLines.Where(p => p.AREA == grp.Key.AREA &&
                                                p.BRANCH == grp.Key.BRANCH &&
                                                p.COSTGRP == grp.Key.COSTGRP &&
                                                p.CONVFACT1 == grp.Key.CONVFACT1 &&
                                                p.CONVFACT2 == grp.Key.CONVFACT2 &&
                                                p.DESTINDEX == grp.Key.DESTINDEX &&
                                                p.HEIGHT == grp.Key.HEIGHT &&
                                                p.ISORDERED == grp.Key.ISORDERED &&
                                                p.ITEMCODE == grp.Key.ITEMCODE &&
                                                p.ITEMREF == grp.Key.ITEMREF &&
                                                p.LENGTH == grp.Key.LENGTH &&
                                                p.LOGICALREF == grp.Key.LOGICALREF &&
                                                p.LGPRODORDREF == grp.Key.LGPRODORDREF &&
                                                p.LGPOLINEREF == grp.Key.LGPOLINEREF &&
                                                p.MAINUNITCODE == grp.Key.MAINUNITCODE &&
                                                p.SHELFLIFE == grp.Key.SHELFLIFE &&
                                                p.SIRANO == grp.Key.SIRANO &&
                                                p.SOURCEINDEX == grp.Key.SOURCEINDEX &&
                                                p.SPECODE == grp.Key.SPECODE &&
                                                p.SLTYPE == grp.Key.SLTYPE &&
                                                p.UNITCODE == grp.Key.UNITCODE &&
                                                p.VARIANTCODE == grp.Key.VARIANTCODE &&
                                                p.VARIANTREF == grp.Key.VARIANTREF &&
                                                p.VOLUME == grp.Key.VOLUME &&
                                                p.WEIGHT == grp.Key.WEIGHT &&
                                                p.WIDTH == grp.Key.WIDTH).Select(pl => new TRANS_SERILOTN_VIEW
                                                {
                                                    SLTYPE = pl.SLTYPE,
                                                    BARCODE = pl.BARCODE,
                                                    AMOUNT = pl.AMOUNT,
                                                    MAINAMOUNT = pl.MAINAMOUNT,
                                                    EXPIRATIONDATE = pl.EXPIRATIONDATE
                                                }).ToList()
            }).ToList();

        }

        /// <summary>
        /// Works like getProdlines but on a different database function and row type, and groups by
        /// a different key set described at the grouping below.
        /// </summary>
        private static List<TRANS_QPRODLINE_VIEW> getQprodLines(EntityModelContainer pDbcontext, int pQprodref, int lineUnitParam)
        {
            // Materialised once so the grouping and the per-group filter below both read the same
            // in-memory rows.
            List<TRANS_QPRODLINE_VIEW> qProdLines = pDbcontext.TRANS_QPRODLINE_VIEW(Lgsetref, pQprodref, lineUnitParam).ToList();

            // Without any barcode the rows stay one line each and no SERILOTNS lists are built.
            if (!qProdLines.Any(p => p.BARCODE != null))
            {
                // Returns a new list holding the queried rows as read.
                return qProdLines.ToList();
            }

            // This key adds CARDTYPE, TRCODE and UOMREF and has no LOGICALREF, DESTINDEX,
            // ISORDERED, SPECODE, LGPRODORDREF, LGPOLINEREF or variant fields. Rows that differ
            // only in those omitted fields therefore merge, and those fields are not copied onto
            // the merged line. AMOUNT and MAINAMOUNT are summed per group and rounded to 8
            // decimals, and SERILOTNS is rebuilt by comparing each row with the same 21 key
            // fields, giving one entry per source row. Example: two rows for one item, same unit
            // and branch, amounts 1.5 and 2.5 with different barcodes, become one line with AMOUNT
            // 4 and two SERILOTNS entries. The key, projection and filter must stay matched when
            // fields change.
            return qProdLines.GroupBy(pl => new
            {
                pl.AREA,
                pl.BRANCH,
                pl.CARDTYPE,
                pl.CONVFACT1,
                pl.CONVFACT2,
                pl.COSTGRP,
                pl.HEIGHT,
                pl.ITEMCODE,
                pl.ITEMREF,
                pl.LENGTH,
                pl.SHELFLIFE,
                pl.SIRANO,
                pl.SOURCEINDEX,
                pl.SLTYPE,
                pl.TRCODE,
                pl.UNITCODE,
                pl.UOMREF,
                pl.MAINUNITCODE,
                pl.VOLUME,
                pl.WEIGHT,
                pl.WIDTH
            }).Select(grp => new TRANS_QPRODLINE_VIEW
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
                SHELFLIFE = grp.Key.SHELFLIFE,
                SIRANO = grp.Key.SIRANO,
                SOURCEINDEX = grp.Key.SOURCEINDEX,
                SLTYPE = grp.Key.SLTYPE,
                TRCODE = grp.Key.TRCODE,
                UNITCODE = grp.Key.UNITCODE,
                UOMREF = grp.Key.UOMREF,
                MAINUNITCODE = grp.Key.MAINUNITCODE,
                VOLUME = grp.Key.VOLUME,
                WEIGHT = grp.Key.WEIGHT,
                WIDTH = grp.Key.WIDTH,
                AMOUNT = Math.Round(grp.Sum(p => p.AMOUNT), 8),
                MAINAMOUNT = Math.Round(grp.Sum(p => p.MAINAMOUNT), 8),
                SERILOTNS = qProdLines.Where(p => p.AREA == grp.Key.AREA &&
                                                p.BRANCH == grp.Key.BRANCH &&
                                                p.CARDTYPE == grp.Key.CARDTYPE &&
                                                p.CONVFACT1 == grp.Key.CONVFACT1 &&
                                                p.CONVFACT2 == grp.Key.CONVFACT2 &&
                                                p.COSTGRP == grp.Key.COSTGRP &&
                                                p.HEIGHT == grp.Key.HEIGHT &&
                                                p.ITEMCODE == grp.Key.ITEMCODE &&
                                                p.ITEMREF == grp.Key.ITEMREF &&
                                                p.LENGTH == grp.Key.LENGTH &&
                                                p.SHELFLIFE == grp.Key.SHELFLIFE &&
                                                p.SIRANO == grp.Key.SIRANO &&
                                                p.SOURCEINDEX == grp.Key.SOURCEINDEX &&
                                                p.SLTYPE == grp.Key.SLTYPE &&
                                                p.TRCODE == grp.Key.TRCODE &&
                                                p.UNITCODE == grp.Key.UNITCODE &&
                                                p.UOMREF == grp.Key.UOMREF &&
                                                p.MAINUNITCODE == grp.Key.MAINUNITCODE &&
                                                p.VOLUME == grp.Key.VOLUME &&
                                                p.WEIGHT == grp.Key.WEIGHT &&
                                                p.WIDTH == grp.Key.WIDTH).Select(pl => new TRANS_SERILOTN_VIEW
                                                {
                                                    SLTYPE = pl.SLTYPE,
                                                    BARCODE = pl.BARCODE,
                                                    AMOUNT = pl.AMOUNT,
                                                    MAINAMOUNT = pl.MAINAMOUNT,
                                                    EXPIRATIONDATE = pl.EXPIRATIONDATE
                                                }).ToList()
            }).ToList();
        }
    }
}
