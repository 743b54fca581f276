/*
 * Loads demand lines from a database view for a two-list selection screen, filtered by the global
 * Lgsetref and two indexes fixed at construction. The parameterless getData fills the form, the
 * column/value overload finds one row by prefix, and getChildData takes variant rows from the
 * loaded data.
 */
using Galdatix.Dralebex.Entity;
using System.Linq;
using System.Collections.Generic;
using Galdatix.Dralebex.Common;

namespace Galdatix.Dralebex.Backoffice {
    public class DemandVSelectionManager : DualSelectionManager<LG_DEMANDLINE_VIEW, LG_DEMANDLINE_VIEW,
        DemandVSelectionForm, VariantDemandSelectionForm, VariantDemandSelectionManager> {

        /// <summary>
        /// Both indexes go into every view query.
        /// </summary>
        private readonly short sourceindex;
        private readonly short destindex;

        public DemandVSelectionManager(short pSourceindex, short pDestindex) {
            sourceindex = pSourceindex;
            destindex = pDestindex;
        }

        protected override void getData() {
            selectionListForm.OtherList = otherList;
            selectionListForm.DataSource = dbcontext.LG_DEMANDLINE_VIEW(GlobalVariables.Lgsetref, sourceindex,destindex).ToArray();
        }

        protected override LG_DEMANDLINE_VIEW getData(string pColumn, object pValue) {
            // A typed value finds the first line whose pColumn starts with it.
            if (!(pValue is string value)) return null;
            var property = typeof(LG_DEMANDLINE_VIEW).GetProperty(pColumn);
            // The view is queried again on each search; "ab" matches "ABC" because case is ignored
            // under the current culture.
            return dbcontext.LG_DEMANDLINE_VIEW(GlobalVariables.Lgsetref, sourceindex, destindex)
                .FirstOrDefault(p => System.Convert.ToString(property.GetValue(p)).StartsWith(value, System.StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Reads the form's DataSource, so getData() must run first; rows with VARIANTREF 0 never
        /// count as children.
        /// </summary>
        protected override List<LG_DEMANDLINE_VIEW> getChildData(LG_DEMANDLINE_VIEW currRow) {
            return selectionListForm.DataSource.Where(p => p.DEMANDFICHEREF==currRow.DEMANDFICHEREF && p.ITEMREF==currRow.ITEMREF &&
                    p.USREF == currRow.USREF && p.UOMREF == currRow.UOMREF &&
                    p.CONVFACT1 == currRow.CONVFACT1 && p.CONVFACT2 == currRow.CONVFACT2
                    && p.VARIANTREF != 0
                    ).ToList();
        }
    }
}
