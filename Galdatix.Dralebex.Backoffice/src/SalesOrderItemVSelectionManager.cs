/*
 * Loads order lines into a selection form and then picks a chosen row's variant lines from that
 * loaded list. The constructor stores five filter values. getData passes them to the view query,
 * along with the global set reference and a fixed 1. getChildData filters the form's DataSource in
 * memory, so getData must run before it. The column/value lookup overload always throws.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class SalesOrderItemVSelectionManager : DualSelectionManager<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW, SalesOrderItemVSelectionForm, VariantOrderSelectionForm, VariantOrderSelectionManager>
    {
        /// <summary>
        /// Set only in the constructor and read only by the query in getData.
        /// </summary>
        private readonly int stficheref;
        private readonly short branch;
        private readonly int clientref;
        private readonly int shipinforef;
        private readonly short sourceindex;

        public SalesOrderItemVSelectionManager(int pStficheref, short pBranch, short pSourceindex, int pClientref, int pShipinforef)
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
            // ToList fills the list once, so getChildData filters it in memory without querying
            // again.
            selectionListForm.DataSource = dbcontext.LG_ORFLINE_VIEW(GlobalVariables.Lgsetref, stficheref, clientref, shipinforef, branch, sourceindex, 1).ToList();
        }

        protected override LG_ORFLINE_VIEW getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new System.NotSupportedException();
        }

        protected override List<LG_ORFLINE_VIEW> getChildData(LG_ORFLINE_VIEW currRow)
        {
            // A row matches only if its order fiche, item, unit set, unit and both conversion
            // factors all equal those of currRow. Rows with VARIANTREF 0 are dropped, so a
            // matching row without a variant, such as currRow itself when its VARIANTREF is 0, is
            // left out.
            return selectionListForm.DataSource.Where(p => p.ORDFICHEREF == currRow.ORDFICHEREF
                                                  && p.ITEMREF == currRow.ITEMREF
                                                  && p.USREF == currRow.USREF
                                                  && p.UOMREF == currRow.UOMREF
                                                  && p.CONVFACT1 == currRow.CONVFACT1
                                                  && p.CONVFACT2 == currRow.CONVFACT2
                                                  && p.VARIANTREF != 0).ToList();
        }

    }
}
