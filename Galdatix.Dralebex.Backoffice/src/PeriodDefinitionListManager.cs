/*
 * Lists period (LG_SETTING) records for the Donem module and uses PeriodDefinitionDetailManager to
 * edit them. Its only addition is a delete check that refuses to remove the default period or any
 * period still referenced by orders, barcode label cards or count fiches.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class PeriodDefinitionListManager : DefinitionListManager<LG_SETTING, PeriodDefinitionListForm,PeriodDefinitionDetailManager>
    {
        public PeriodDefinitionListManager():base(Modules.Donem)
        {

        }

        /// <summary>
        /// The checks stop at the first reason found, so only one warning is shown even when
        /// several apply.
        /// </summary>
        protected override bool validateDelete()
        {
            if (currEntity.ISDEFAULT)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_record_cannot_be_deleted_as_it_is_the_default);
                return false;
            }

            // A period counts as in use when any row points to it through LGSETREF.
            if (dbcontext.ORDERFICHE.Any(p => p.LGSETREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_record_cannot_be_deleted_because_it_sees_movement_in_the_orders);
                return false;
            }

            if (dbcontext.LABEL_CARD.Any(p => p.LGSETREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_record_cannot_be_deleted_because_it_sees_movement_in_the_barcodes);
                return false;
            }

            if (dbcontext.CNTFICHE.Any(p => p.LGSETREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_record_cannot_be_deleted_because_it_sees_movement_at_the_count_order);
                return false;
            }
            return true;
        }
    }
}
