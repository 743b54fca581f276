/*
 * Supplies order lines to a dual selection screen, where a parent line can expand into variant
 * lines. The constructor stores the filter values, getData loads the matching lines into the list
 * form, and getChildData filters that loaded set, so getData must run first. Lookup by column is
 * not supported.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class QuickSalesOrderVSelectionManager : DualSelectionManager<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW, QuickSalesOrderVSelectionForm, VariantOrderSelectionForm, VariantOrderSelectionManager>
    {
        /// <summary>
        /// These five constructor values are passed to the view query as filter arguments on each
        /// load.
        /// </summary>
        int stficheref;
        short branch;
        short sourceindex;
        int clientref;
        int shipinforef;

        public QuickSalesOrderVSelectionManager(int pStficheref, short pBranch, short pSourceindex, int pClientref, int pShipinforef)
        {
            stficheref = pStficheref;
            branch = pBranch;
            sourceindex = pSourceindex;
            clientref = pClientref;
            shipinforef = pShipinforef;
        }

        protected override void getData()
        {
            selectionListForm.OtherList = otherList;
            // ToArray loads the results once, so getChildData can filter them in memory.
            selectionListForm.DataSource = dbcontext.LG_ORFLINE_VIEW(Common.GlobalVariables.Lgsetref, stficheref, clientref, shipinforef, branch, sourceindex, 1).ToArray();
        }

        protected override LG_ORFLINE_VIEW getData(string pColumn, object pValue)
        {
            throw new NotSupportedException();
        }

        protected override List<LG_ORFLINE_VIEW> getChildData(LG_ORFLINE_VIEW currRow)
        {
            // Children are lines with a non-zero VARIANTREF that share the current row's order,
            // item, unit set, unit and both conversion factors.
            return ((IEnumerable<LG_ORFLINE_VIEW>)selectionListForm.DataSource).Where(p => p.ORDFICHEREF == currRow.ORDFICHEREF
                                                                                    && p.ITEMREF == currRow.ITEMREF
                                                                                    && p.USREF == currRow.USREF
                                                                                    && p.UOMREF == currRow.UOMREF
                                                                                    && p.CONVFACT1 == currRow.CONVFACT1
                                                                                    && p.CONVFACT2 == currRow.CONVFACT2
                                                                                    && p.VARIANTREF != 0).ToList();
        }
    }
}
