/*
 * Loads the rows returned by the TRANS_STLINE_VIEW and LG_COUNTING_SYNC routines and, when any row
 * carries a barcode, merges rows that agree on every key field into one row with summed amounts,
 * keeping per-barcode detail in a SERILOTNS list. Both methods follow the same path. They fetch
 * and materialise the rows using the static Lgsetref plus the caller's filters. If no barcode
 * appears, they return the rows as a new list. Otherwise they group in memory and rescan the whole
 * list once per group to build the detail entries.
 */
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Transfer.Logo
{

    public static partial class LogoObjects
    {
        /// <summary>
        /// The result has one entry per fetched row when no barcode is present. Otherwise it has
        /// one entry per distinct key, so it can be shorter than what the routine returned. On
        /// merged entries, any property outside the key, AMOUNT, MAINAMOUNT and SERILOTNS stays at
        /// its default.
        /// </summary>
        private static List<TRANS_STLINE_VIEW> getStlines(EntityModelContainer pDbcontext, int stficheref, int lineUnitParam, bool isMainItem = true, int mainorderlineref = 0)
        {
            // ToList materialises the routine result, so the grouping below runs in memory and the
            // same rows can be scanned again for each group.
            List<TRANS_STLINE_VIEW> stlines = pDbcontext.TRANS_STLINE_VIEW(Lgsetref, stficheref, isMainItem, mainorderlineref, lineUnitParam).ToList();
            // If every BARCODE is null, or the list is empty, the rows are returned as fetched in
            // a new list and no merging happens.
            if (!stlines.Any(p => p.BARCODE != null))
                return stlines.ToList();

            // BARCODE, EXPIRATIONDATE and the amounts are not in the key, so lines that differ
            // only by barcode combine. For example, two rows with the same key, AMOUNT 2 and 3 and
            // barcodes A and B, become one row with AMOUNT 5 and two SERILOTNS entries carrying 2
            // and 3. Once this branch runs, rows with a null BARCODE also produce entries with a
            // null BARCODE. The SERILOTNS filter repeats the key comparison field by field, so a
            // field added to the key must be added there too, or entries from other groups would
            // be attached.
            return stlines.GroupBy(s => new { ADDTAXCODE = s.ADDTAXCODE, ADDTAXEFFECTKDV = s.ADDTAXEFFECTKDV, ADDTAXRATE = s.ADDTAXRATE, AREA = s.AREA, BRANCH = s.BRANCH, CARDTYPE = s.CARDTYPE, CLIENTREF = s.CLIENTREF, CONVFACT1 = s.CONVFACT1, CONVFACT2 = s.CONVFACT2, COSTGRP = s.COSTGRP, DESCRIPTION = s.DESCRIPTION, DESTBRANCH = s.DESTBRANCH, DESTINDEX = s.DESTINDEX, HEIGHT = s.HEIGHT, ISSET = s.ISSET, ITEMCODE = s.ITEMCODE, ITEMREF = s.ITEMREF, LENGTH = s.LENGTH, LGDEMANDLINEREF = s.LGDEMANDLINEREF, LGOFFTRANSREF = s.LGOFFTRANSREF, LGORFLINEREF = s.LGORFLINEREF, LGPRODORDREF = s.LGPRODORDREF, LGSTLINEREF = s.LGSTLINEREF, MAINUNITCODE = s.MAINUNITCODE, SHELFLIFE = s.SHELFLIFE, SIRANO = s.SIRANO, SOURCEINDEX = s.SOURCEINDEX, SPECODE = s.SPECODE, SLTYPE = s.SLTYPE, UNITCODE = s.UNITCODE, UNITSETCODE = s.UNITSETCODE, UOMREF = s.UOMREF, VARIANTCODE = s.VARIANTCODE, VARIANTREF = s.VARIANTREF, VAT = s.VAT, VOLUME = s.VOLUME, WEIGHT = s.WEIGHT, WIDTH = s.WIDTH}).Select(grp => new TRANS_STLINE_VIEW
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
                VAT = grp.Key.VAT,
                VOLUME = grp.Key.VOLUME,
                WEIGHT = grp.Key.WEIGHT,
                WIDTH = grp.Key.WIDTH,
                AMOUNT = Math.Round(grp.Sum(p => p.AMOUNT), 8),
                MAINAMOUNT = Math.Round(grp.Sum(p => p.MAINAMOUNT), 8),
                SERILOTNS = stlines.Where(p => p.ADDTAXCODE == grp.Key.ADDTAXCODE && p.ADDTAXEFFECTKDV == grp.Key.ADDTAXEFFECTKDV && p.ADDTAXRATE == grp.Key.ADDTAXRATE && p.AREA == grp.Key.AREA && p.BRANCH == grp.Key.BRANCH && p.CARDTYPE == grp.Key.CARDTYPE && p.CLIENTREF == grp.Key.CLIENTREF && p.CONVFACT1 == grp.Key.CONVFACT1 && p.CONVFACT2 == grp.Key.CONVFACT2 && p.COSTGRP == grp.Key.COSTGRP && p.DESCRIPTION == grp.Key.DESCRIPTION && p.DESTBRANCH == grp.Key.DESTBRANCH && p.DESTINDEX == grp.Key.DESTINDEX && p.HEIGHT == grp.Key.HEIGHT && p.ISSET == grp.Key.ISSET && p.ITEMCODE == grp.Key.ITEMCODE && p.ITEMREF == grp.Key.ITEMREF && p.LENGTH == grp.Key.LENGTH && p.LGDEMANDLINEREF == grp.Key.LGDEMANDLINEREF && p.LGOFFTRANSREF == grp.Key.LGOFFTRANSREF && p.LGORFLINEREF == grp.Key.LGORFLINEREF && p.LGPRODORDREF == grp.Key.LGPRODORDREF && p.LGSTLINEREF == grp.Key.LGSTLINEREF && p.MAINUNITCODE == grp.Key.MAINUNITCODE && p.SHELFLIFE == grp.Key.SHELFLIFE && p.SIRANO == grp.Key.SIRANO && p.SOURCEINDEX == grp.Key.SOURCEINDEX && p.SPECODE == grp.Key.SPECODE && p.SLTYPE == grp.Key.SLTYPE && p.UNITCODE == grp.Key.UNITCODE && p.UNITSETCODE == grp.Key.UNITSETCODE && p.UOMREF == grp.Key.UOMREF && p.VARIANTCODE == grp.Key.VARIANTCODE && p.VARIANTREF == grp.Key.VARIANTREF && p.VAT == grp.Key.VAT && p.VOLUME == grp.Key.VOLUME && p.WEIGHT == grp.Key.WEIGHT && p.WIDTH == grp.Key.WIDTH).Select(s => new TRANS_SERILOTN_VIEW { SLTYPE = s.SLTYPE, BARCODE = s.BARCODE, AMOUNT = s.AMOUNT, MAINAMOUNT = s.MAINAMOUNT, EXPIRATIONDATE = s.EXPIRATIONDATE }).ToList(),
            }).ToList();

        }

        /// <summary>
        /// Performs the same merge as getStlines for counting rows, with a shorter key and only
        /// AMOUNT summed and rounded to 8 decimals.
        /// </summary>
        private static List<LG_COUNTING_SYNC> getCntlines(EntityModelContainer pDbcontext, int cntficheref, int iocode)
        {
            // Materialised for the same reason as in getStlines; the routine receives Lgsetref,
            // the fiche reference and iocode.
            List<LG_COUNTING_SYNC> cntlines = pDbcontext.LG_COUNTING_SYNC(Lgsetref, cntficheref, iocode).ToList();
            // With no barcode on any row, or no rows at all, the fetched rows come back unmerged.
            if (!cntlines.Any(p => p.BARCODE != null))
                return cntlines.ToList();

            // Merged rows get the copied key values, the rounded AMOUNT sum and SERILOTNS; their
            // other properties keep their defaults. Each SERILOTNS entry's MAINAMOUNT comes from
            // its own row: AMOUNT times CONVFACT2 divided by CONVFACT1, each factor defaulting to
            // 1 when null. AMOUNT 4 with CONVFACT1 1 and CONVFACT2 12 gives 48; with both factors
            // null it equals AMOUNT.
            return cntlines.GroupBy(s => new { IOCODE = s.IOCODE, AREA = s.AREA, CONVFACT1 = s.CONVFACT1, CONVFACT2 = s.CONVFACT2, HEIGHT = s.HEIGHT, CODE = s.CODE, ITEMREF = s.ITEMREF, LENGTH = s.LENGTH, SHELFLIFE = s.SHELFLIFE, UNITCODE = s.UNITCODE, UOMREF = s.UOMREF, VARIANTCODE = s.VARIANTCODE, VARIANTREF = s.VARIANTREF, VOLUME_ = s.VOLUME_, WEIGHT = s.WEIGHT, SLTYPE = s.SLTYPE, WIDTH = s.WIDTH })
            .Select(grp => new LG_COUNTING_SYNC
            {
                AREA = grp.Key.AREA,
                CONVFACT1 = grp.Key.CONVFACT1,
                CONVFACT2 = grp.Key.CONVFACT2,
                HEIGHT = grp.Key.HEIGHT,
                CODE = grp.Key.CODE,
                ITEMREF = grp.Key.ITEMREF,
                LENGTH = grp.Key.LENGTH,
                SHELFLIFE = grp.Key.SHELFLIFE,
                UNITCODE = grp.Key.UNITCODE,
                UOMREF = grp.Key.UOMREF,
                VARIANTCODE = grp.Key.VARIANTCODE,
                VARIANTREF = grp.Key.VARIANTREF,
                VOLUME_ = grp.Key.VOLUME_,
                WEIGHT = grp.Key.WEIGHT,
                WIDTH = grp.Key.WIDTH,
                SLTYPE = grp.Key.SLTYPE,
                AMOUNT = Math.Round(grp.Sum(p => p.AMOUNT), 8),
                SERILOTNS = cntlines.Where(p=> p.AREA == grp.Key.AREA && p.CONVFACT1 == grp.Key.CONVFACT1 && p.CONVFACT2== grp.Key.CONVFACT2 && p.HEIGHT== grp.Key.HEIGHT && p.CODE == grp.Key.CODE && p.ITEMREF == grp.Key.ITEMREF && p.LENGTH == grp.Key.LENGTH && p.SHELFLIFE== grp.Key.SHELFLIFE && p.UNITCODE == grp.Key.UNITCODE && p.UOMREF == grp.Key.UOMREF && p.VARIANTCODE == grp.Key.VARIANTCODE && p.VARIANTREF == grp.Key.VARIANTREF && p.VOLUME_ == grp.Key.VOLUME_ && p.WEIGHT == grp.Key.WEIGHT && p.SLTYPE == grp.Key.SLTYPE && p.WIDTH == grp.Key.WIDTH).Select(s => new TRANS_SERILOTN_VIEW { SLTYPE = s.SLTYPE, BARCODE = s.BARCODE, AMOUNT = s.AMOUNT, MAINAMOUNT = s.AMOUNT * ((s.CONVFACT2 ?? 1) / (s.CONVFACT1 ?? 1)), EXPIRATIONDATE = s.EXPIRATIONDATE, }).ToList(),
            }).ToList();
        }
    }
}
