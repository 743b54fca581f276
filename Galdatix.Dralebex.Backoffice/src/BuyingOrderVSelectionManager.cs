/*
 * Feeds a dual selection screen: getData loads LG_ORFLINE_VIEW rows into the selection form using
 * values captured in the constructor, and getChildData then picks, from that loaded list, the rows
 * sharing a parent row's key fields. getChildData reads selectionListForm.DataSource, so getData
 * must run first.
 */
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Galdatix.Dralebex.Backoffice.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class BuyingOrderVSelectionManager : DualSelectionManager<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW, BuyingOrderVSelectionForm, VariantOrderSelectionForm, VariantOrderSelectionManager>
    {
        /// <summary>
        /// These filters are set once in the constructor and passed unchanged to LG_ORFLINE_VIEW.
        /// </summary>
        private readonly int stficheref;
        private readonly short branch;
        private readonly int clientref;
        private readonly short sourceindex;
        private int shipinforef;

        /// <summary>
        /// The constructor takes pSourceindex before pClientref, the reverse of their order in the
        /// query call.
        /// </summary>
        public BuyingOrderVSelectionManager(int pStficheref, short pBranch, short pSourceindex, int pClientref, int pShipinforef)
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
            // ToList loads the rows once, so getChildData filters in memory rather than querying
            // again.
            selectionListForm.DataSource = dbcontext.LG_ORFLINE_VIEW(GlobalVariables.Lgsetref, stficheref, clientref, shipinforef, branch, sourceindex, 2).ToList();
        }

        protected override LG_ORFLINE_VIEW getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// A row matches when ORDFICHEREF, ITEMREF, USREF, UOMREF and both CONVFACT values equal
        /// currRow's and VARIANTREF is nonzero, so currRow itself is returned too if its VARIANTREF
        /// is nonzero.
        /// </summary>
        protected override List<LG_ORFLINE_VIEW> getChildData(LG_ORFLINE_VIEW currRow)
        {
            return selectionListForm.DataSource.Where(
                    (p) => p.ORDFICHEREF == currRow.ORDFICHEREF &&
                           p.ITEMREF == currRow.ITEMREF &&
                           p.USREF == currRow.USREF &&
                           p.UOMREF == currRow.UOMREF &&
                           p.CONVFACT1 == currRow.CONVFACT1 &&
                           p.CONVFACT2 == currRow.CONVFACT2 &&
                           p.VARIANTREF != 0).ToList();
        }

    }
}
