/*
 * Feeds contract-manufacturing view rows, filtered by source and destination indexes fixed at
 * construction, to a dual selection form. getData loads that list and the other list into the
 * form, and getChildData then picks from the loaded list the variant rows that match a chosen
 * line.
 */
using System.Collections.Generic;
using System.Linq;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;

namespace Galdatix.Dralebex.Backoffice
{
    public class ContractManufacturerVSelectionManager :
                DualSelectionManager<
                    LG_CONTRACTMANUFACTURING_VIEW,
                    LG_CONTRACTMANUFACTURING_VIEW,
                    ContractManufacturerVSelectionForm,
                    VariantContractManufacturerSelectionForm,
                    VariantContractManufacturerSelectionManager>
    {

        /// <summary>
        /// Passed to the view query along with the global set reference.
        /// </summary>
        readonly short sourceindex;
        readonly short destindex;

        public ContractManufacturerVSelectionManager(short pSourceindex, short pDestindex)
        {
            this.sourceindex = pSourceindex;
            this.destindex = pDestindex;
        }

        protected override void getData()
        {


            selectionListForm.OtherList = otherList;
            // The list is materialized, so getChildData filters it in memory rather than querying
            // again.
            selectionListForm.DataSource = dbcontext.LG_CONTRACTMANUFACTURING_VIEW(GlobalVariables.Lgsetref, sourceindex, destindex).ToList();
        }

        protected override LG_CONTRACTMANUFACTURING_VIEW getData(string pColumn, object pValue)
        {
            // No caller looks these lines up by a typed value.
            throw new System.NotSupportedException();
        }



        protected override List<LG_CONTRACTMANUFACTURING_VIEW> getChildData(LG_CONTRACTMANUFACTURING_VIEW currRow)
        {
            // Children match the current row on line, item, unit set, unit and both conversion
            // factors, and have a nonzero variant; getData must have run first.
            return selectionListForm.DataSource
                   .Where(p => p.LGSTLINEREF == currRow.LGSTLINEREF &&
                          p.ITEMREF == currRow.ITEMREF && p.USREF == currRow.USREF &&
                          p.UOMREF == currRow.UOMREF && p.CONVFACT1 == currRow.CONVFACT1 &&
                          p.CONVFACT2 == currRow.CONVFACT2 && p.VARIANTREF != 0).ToList();
        }
    }
}
