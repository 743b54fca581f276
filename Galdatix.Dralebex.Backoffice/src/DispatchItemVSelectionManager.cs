/*
 * Fills a dual selection form with lines from the LG_STLINE_VIEW database view, filtered by the
 * slip, client, branch, source index and transaction code given at construction, and captions the
 * form by that code. The DualSelectionManager base drives the forms, and this class supplies the
 * rows, a column lookup and the child rows of a selected line.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using System.Collections.Generic;
using System.Linq;

using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;

namespace Galdatix.Dralebex.Backoffice
{
    public class DispatchItemVSelectionManager : DualSelectionManager<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW,
               DispatchItemVSelectionForm, VariantOrderSelectionForm, VariantOrderSelectionManager>
    {
        /// <summary>
        /// Only stores the filters; the query runs later in getData.
        /// </summary>
        public DispatchItemVSelectionManager(int pStficheref, short pTrcode, short pBranch, short pSourceindex, int pClientref)
        {
            stficheref = pStficheref;
            branch = pBranch;
            sourceindex = pSourceindex;
            clientref = pClientref;
            trcode = pTrcode;
        }

        protected override void getData()
        {
            selectionListForm.OtherList = otherList;
            selectionListForm.DataSource = dbcontext.LG_STLINE_VIEW(GlobalVariables.Lgsetref, stficheref, clientref, 0, branch, sourceindex, trcode).ToList();
            selectionListForm.SetCaption((Trcodes)trcode);
        }

        protected override LG_ORFLINE_VIEW getData(string pColumn, object pValue)
        {
            return null;
        }

        readonly int stficheref;
        readonly short branch;
        readonly int clientref;
        readonly short sourceindex;
        readonly short trcode;

        /// <summary>
        /// Reads the list that getData placed in DataSource. A row's children are the variant lines
        /// with the same order slip, item, units and both conversion factors. Lines with VARIANTREF
        /// 0 are left out, so a row with no variant lines gets an empty list.
        /// </summary>
        protected override List<LG_ORFLINE_VIEW> getChildData(LG_ORFLINE_VIEW currRow)
        {
            return selectionListForm.DataSource.Where(p => p.ORDFICHEREF == currRow.ORDFICHEREF &&
                                                    p.ITEMREF == currRow.ITEMREF &&
                                                    p.USREF == currRow.USREF &&
                                                    p.UOMREF == currRow.UOMREF &&
                                                    p.CONVFACT1 == currRow.CONVFACT1 &&
                                                    p.CONVFACT2 == currRow.CONVFACT2 &&
                                                    p.VARIANTREF != 0).ToList();
        }
    }
}
