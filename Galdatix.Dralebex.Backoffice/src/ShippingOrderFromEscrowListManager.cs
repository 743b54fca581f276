/*
 * Lists escrow shipping orders for one module and lets a user cancel the barcodes read on an order
 * through a stored procedure. The list is driven by a SQL filter fragment that the constructor,
 * the show-all toggle and the search box each replace, then reload with listForm_Refresh. The
 * default and narrowed filters hide transferred orders, while the search filter shows only
 * transferred ones, matched on their dispatch number.
 */
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Linq;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    public class ShippingOrderFromEscrowListManager : OrderListManager<ShippingOrderFromEscrowListForm,
        ShippingOrderFromEscrowListManager, ShippingOrderFromEscrowDetailManager>
    {
        /// <summary>
        /// The default filter hides orders already transferred to Logo, the same as showing open
        /// orders only. The base takes the sales trcode (8); the module is EmanetSevk.
        /// </summary>
        public ShippingOrderFromEscrowListManager() : base(
            (short)Trcodes.Satis,
            string.Format("ORF.MODULEREF = {0} AND ORF.STATUS NOT IN ({1})", (int)Modules.EmanetSevk,
                (short)Statuses.LogoyaAktarildi), Modules.EmanetSevk)
        {
        }


        protected override void getData()
        {
            base.getData();
        }

        protected override void listForm_ShowAllData(bool pAll)
        {
            // When pAll is true, only the module condition is kept, so transferred orders appear
            // too. When it is false, the constructor's exclusion comes back, written with <>
            // instead of NOT IN.
            filter = pAll
                ? string.Format("ORF.MODULEREF = {0}", (int)Modules.EmanetSevk)
                : string.Format("ORF.MODULEREF = {0} AND ORF.STATUS<>{1}",
                    (int)Modules.EmanetSevk, (short)Statuses.LogoyaAktarildi);
            // The filter field is only read on refresh, so the grid keeps its old rows until this
            // call.
            listForm_Refresh();
        }

        protected override void filterUserControl_Filtered(string value)
        {
            // An empty search lists only transferred orders that have no dispatch document number.
            // Otherwise quotes are doubled so the text stays inside the LIKE literal.
            filter = string.IsNullOrEmpty(value)
                ? string.Format("ORF.MODULEREF = {0} AND ORF.STATUS={1} AND A.LGFICHENO IS NULL",
                    (int)Modules.EmanetSevk, (short)Statuses.LogoyaAktarildi)
                : string.Format("ORF.MODULEREF = {0} AND ORF.STATUS={1} AND A.LGFICHENO LIKE '%{2}%'",
                    (int)Modules.EmanetSevk, (short)Statuses.LogoyaAktarildi, value.Replace("'", "''"));
            listForm_Refresh();
        }

        /// <summary>
        /// Returns true only when the user confirms and the procedure reports success. Every other
        /// path returns false.
        /// </summary>
        override protected bool reset(ORDERFICHE orderfiche)
        {
            if (ApplicationForm.ShowQuestionMessage(
                string.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue,
                    Environment.NewLine), TitleResources.reset))
            {
                // The procedure's first result is cast to bool. First throws if the procedure
                // returns no rows.
                if ((bool) dbcontext.PRO_ESCROWLINE_CANCEL(orderfiche.LOGICALREF).First())
                {
                    ApplicationForm.ShowInformationMessage(MessageResources
                        .the_barcodes_that_were_read_have_been_canceled);
                    return true;
                }
                else
                {
                    ApplicationForm.ShowWarningMessage(MessageResources
                        .barcodes_cannot_be_deleted_because_they_see_movement);
                    return false;
                }
            }

            // Reached when the user declines, so nothing is sent to the database.
            return false;
        }
    }
}
