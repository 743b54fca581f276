/*
 * Loads escrow line rows for one slip, client, ship-to, branch and source index into a two-level
 * selection form, where each row's variant rows show as its children. The constructor only stores
 * these filters, getData queries the view once, and getChildData filters that loaded array in
 * memory.
 */
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public class EscrowItemVSelectionManager : DualSelectionManager<LG_ESCROWITEM_VIEW, LG_ESCROWITEM_VIEW, EscrowItemVSelectionForm, EscrowVariantOrderSelectionForm, EscrowVariantOrderSelectionManager>
    {
        private int stficheref;
        private int shipinforef;
        private short branch;
        private short sourceindex;
        private int clientref;

        public EscrowItemVSelectionManager(int pStficheref, short pBranch, short pSourceindex, int pClientref, int pShipinforef)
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
            // ToArray runs the query here, so getChildData later filters this fixed array.
            selectionListForm.DataSource = dbcontext.LG_ESCROWITEMS_VIEW(GlobalVariables.Lgsetref, stficheref, clientref, shipinforef, branch, sourceindex, (short)8).ToArray();
        }

        protected override LG_ESCROWITEM_VIEW getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new System.NotSupportedException();
        }

        protected override List<LG_ESCROWITEM_VIEW> getChildData(LG_ESCROWITEM_VIEW currRow)
        {
            // A child matches the row on INVOICEREF, ITEMREF, USREF, UOMREF and both conversion
            // factors and has a nonzero VARIANTREF, so rows with VARIANTREF 0 are never returned
            // as children.
            return selectionListForm.DataSource.Where(p => p.INVOICEREF== currRow.INVOICEREF && p.ITEMREF == currRow.ITEMREF && p.USREF == currRow.USREF && p.UOMREF == currRow.UOMREF 
            && p.CONVFACT1 == currRow.CONVFACT1 && p.CONVFACT2 == currRow.CONVFACT2  && p.VARIANTREF != 0).ToList();
        }
    }
}
