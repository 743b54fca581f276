/*
 * Loads offer lines for one slip, client, shipping entry, branch and source into a selection form,
 * and for a picked line gathers its variant lines from that same loaded data. Because getChildData
 * filters the form's DataSource instead of querying again, it finds nothing until getData has
 * filled that list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class QuickSalesOfferVSelectionManager : 
        DualSelectionManager<
            Galdatix.Dralebex.Entity.LG_OFFERLN_VIEW,
            Galdatix.Dralebex.Entity.LG_OFFERLN_VIEW,
            QuickSalesOfferVSelectionForm,
            VariantOfferSelectionForm, VariantOfferSelectionManager>
    {
        private int stficheref;
        private short branch;
        private short sourceindex;
        private int clientref;
        private int shipinforef;

        public QuickSalesOfferVSelectionManager(int pStficheref, short pBranch, short pSourceindex, int pClientref, int pShipinforef)
        {
            this.stficheref = pStficheref;
            this.branch = pBranch;
            this.sourceindex = pSourceindex;
            this.clientref = pClientref;
            this.shipinforef = pShipinforef;
        }

        protected override void getData()
        {
            selectionListForm.OtherList = otherList;
            // ToArray runs the query once, so getChildData filters these rows in memory.
            selectionListForm.DataSource = dbcontext.LG_OFFERLN_VIEW(
                Galdatix.Dralebex.Common.GlobalVariables.Lgsetref, 
                this.stficheref,
                this.clientref, 
                this.shipinforef, 
                this.branch,
                this.sourceindex,
                (short)1
                ).ToArray();
        }

        protected override Galdatix.Dralebex.Entity.LG_OFFERLN_VIEW getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new System.NotSupportedException();
        }

        protected override List<Galdatix.Dralebex.Entity.LG_OFFERLN_VIEW> getChildData(Galdatix.Dralebex.Entity.LG_OFFERLN_VIEW currRow)
        {
            // A row counts as a child when it shares the current row's order slip, item, unit set,
            // unit and both conversion factors and has a nonzero VARIANTREF. The current row is
            // included itself if its own VARIANTREF is nonzero, and no match gives an empty list.
            return this.selectionListForm.DataSource
                .Where(p => p.ORDFICHEREF == currRow.ORDFICHEREF && p.ITEMREF == currRow.ITEMREF &&
                p.USREF == currRow.USREF && p.UOMREF == currRow.UOMREF && p.CONVFACT1 == currRow.CONVFACT1 && p.CONVFACT2 == currRow.CONVFACT2 &&
                p.VARIANTREF != 0).ToList();
        }
    }
}
