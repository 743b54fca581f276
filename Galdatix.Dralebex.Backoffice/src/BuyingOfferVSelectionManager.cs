/*
 * Lists buying offer lines so a user can pick them in a two-level selection, where each line can
 * open a second list of its variant lines. getData loads all matching lines once into the form's
 * data source. getChildData then finds a row's variants by filtering that same in-memory list
 * rather than querying again.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Backoffice
{
    public class BuyingOfferVSelectionManager : DualSelectionManager<LG_OFFERLN_VIEW, LG_OFFERLN_VIEW, BuyingOfferVSelectionForm, VariantOfferSelectionForm, VariantOfferSelectionManager>
    {
        /// <summary>
        /// These four constructor values are stored unchanged and passed to the view query on every
        /// load, narrowing the lines to one fiche, branch, client and source index.
        /// </summary>
        private readonly int stficheref;
        private readonly short branch;
        private readonly int clientref;
        private readonly short sourceindex;
        public BuyingOfferVSelectionManager(int pStficheref, short pBranch, short pSourceindex, int pClientref)
        {
            stficheref = pStficheref;
            branch = pBranch;
            sourceindex = pSourceindex;
            clientref = pClientref;

        }

        protected override void getData()
        {
            selectionListForm.OtherList = otherList;
            // Loads the lines of buying offers (offer trcode 2). The result is a List so
            // getChildData can filter it in memory.
            selectionListForm.DataSource = dbcontext.LG_OFFERLN_VIEW(GlobalVariables.Lgsetref, stficheref, clientref, 0, branch, sourceindex, (short)Common.Enums.OrderTrcodes.Satinalma).ToList();
        }

        protected override LG_OFFERLN_VIEW getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// getData must run first, because this method filters the list that getData stored in
        /// DataSource.
        /// </summary>
        protected override List<LG_OFFERLN_VIEW> getChildData(LG_OFFERLN_VIEW currRow)
        {
            // A row's children share its fiche, item, unit set, unit and both conversion factors
            // and have a nonzero VARIANTREF. For example, rows with VARIANTREF 3 and 4 are
            // returned, while a matching row with VARIANTREF 0 is left out.
            return ((IEnumerable<LG_OFFERLN_VIEW>)selectionListForm.DataSource).Where(p => p.ORDFICHEREF == currRow.ORDFICHEREF && p.ITEMREF == currRow.ITEMREF &&
                                                                                  p.USREF == currRow.USREF && p.UOMREF == currRow.UOMREF && p.CONVFACT1 == currRow.CONVFACT1 &&
                                                                                  p.CONVFACT2 == currRow.CONVFACT2 && p.VARIANTREF != 0).ToList();
        }
    }
}
