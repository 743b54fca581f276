/*
 * Supplies offer lines for a two-level selection. The parent list is loaded from a stored query
 * filtered by the values given to the constructor, and child rows are taken from that same loaded
 * list. getData must run before getChildData, because the child filter reads the form's
 * DataSource.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class SalesOfferItemVSelectionManager :
    DualSelectionManager<LG_OFFERLN_VIEW, LG_OFFERLN_VIEW, SalesOfferItemVSelectionForm, VariantOfferSelectionForm, VariantOfferSelectionManager>
    {
        /// <summary>
        /// Fixed at construction and passed to the query on every load.
        /// </summary>
        private readonly int stficheref;
        private readonly short branch;
        private readonly int clientref;
        private readonly int shipinforef;
        private readonly short sourceindex;

        public SalesOfferItemVSelectionManager(int pStficheref, short pBranch, short pSourceindex, int pClientref, int pShipinforef)
        {
            stficheref = pStficheref;
            branch = pBranch;
            sourceindex = pSourceindex;
            clientref = pClientref;
            shipinforef = pShipinforef;
        }

        protected override void getData()
        {
            this.selectionListForm.OtherList = this.otherList;
            this.selectionListForm.DataSource = this.dbcontext.LG_OFFERLN_VIEW(GlobalVariables.Lgsetref, stficheref, clientref, shipinforef, branch, sourceindex, 1).ToList();

        }

        protected override LG_OFFERLN_VIEW getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// A child shares the current row's order fiche, item, unit set, unit and both conversion
        /// factors, and has a nonzero VARIANTREF, so a row with VARIANTREF 0 is never returned, not
        /// even for itself.
        /// </summary>
        protected override List<LG_OFFERLN_VIEW> getChildData(LG_OFFERLN_VIEW currRow)
        {
            return this.selectionListForm.DataSource
                .Where(p => p.ORDFICHEREF == currRow.ORDFICHEREF && p.ITEMREF == currRow.ITEMREF && p.USREF == currRow.USREF
                && p.UOMREF == currRow.UOMREF && p.CONVFACT1 == currRow.CONVFACT1 && p.CONVFACT2 == currRow.CONVFACT2
                && p.VARIANTREF != 0).ToList();
        }
    }
}
