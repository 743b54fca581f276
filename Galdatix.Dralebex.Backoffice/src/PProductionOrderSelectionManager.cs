/*
 * Loads rows of the planned production order view for one factory into a selection list dialog and
 * returns the row the user picks. When order parameter 326 is 1, rows flagged ANYPPROD are left
 * out of both the list and the typed-value lookup. Otherwise every row is listed, and accepting a
 * flagged row first asks the user to confirm. The dialog path builds the form, applies the default
 * layout and then the user layout, attaches single-row marking and reads SelectedItem once the
 * dialog returns OK. The non-dialog path skips the form and runs a prefix lookup.
 */
using System;
using System.Linq;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public class PProductionOrderSelectionManager : SelectionManager<LG_PPRODORD_ORDER_VIEW, PlannedProductionOrderSelectionForm>
    {
        private Int32 status;
        /// <summary>
        /// Passed as the second argument of every view query here, so it limits the rows to this
        /// factory.
        /// </summary>
        private Int32 factoryNR;
        private string filter;

        public PProductionOrderSelectionManager(Int32 pStatus, Int32 pFactoryNR, string pFilter)
        {
            status = pStatus;
            factoryNR = pFactoryNR;
            filter = pFilter;
        }

        protected override void getData()
        {
             // Single throws if parameter 326 is missing or appears twice, and Parse throws on a
             // non-integer VALUE; any value other than 1 lists every row.
             bool ANYPPROD =Int32.Parse( entityContext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 326).VALUE) == 1;
            
            if(ANYPPROD)
                selectionListForm.DataSource = entityContext.LG_PPRODORD_ORDER_VIEW(GlobalVariables.Lgsetref, factoryNR).Where(p => p.ANYPPROD == false).ToList();
            else
                selectionListForm.DataSource = entityContext.LG_PPRODORD_ORDER_VIEW(GlobalVariables.Lgsetref, factoryNR).ToList();
        }

        protected override LG_PPRODORD_ORDER_VIEW getData(string pColumn, object pValue)
        {
            LG_PPRODORD_ORDER_VIEW selectionItem = null;
            // Only a string value triggers a lookup: the first row of the view whose pColumn starts
            // with the typed value is returned, or null when none does.
            bool ANYPPROD = Int32.Parse(entityContext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 326).VALUE) == 1;
            // Non-string values, such as a boxed number, skip the lookup, so the result is null.
            if (pValue is string)
            {
                if (ANYPPROD)
                {
                    selectionItem = entityContext.LG_PPRODORD_ORDER_VIEW(GlobalVariables.Lgsetref, factoryNR).Where(p => p.ANYPPROD == false).FirstOrDefault(p => startsWith(p, pColumn, (string)pValue));
                }
                else
                {
                    selectionItem = entityContext.LG_PPRODORD_ORDER_VIEW(GlobalVariables.Lgsetref, factoryNR).FirstOrDefault(p => startsWith(p, pColumn, (string)pValue));
                }
            }
            return selectionItem;
        }

        private static bool startsWith(LG_PPRODORD_ORDER_VIEW pItem, string pColumn, string pValue)
        {
            // pColumn must name a public property of the view, such as "CODE". A null property
            // value becomes an empty string, which matches only an empty pValue.
            return Convert.ToString(typeof(LG_PPRODORD_ORDER_VIEW).GetProperty(pColumn).GetValue(pItem)).StartsWith(pValue, StringComparison.CurrentCultureIgnoreCase);
        }

        protected override void accept()
        {
            // With nothing selected, DialogResult is left unchanged, so the dialog does not close
            // with OK.
            if (selectionListForm.SelectedItem == null)
            {
                return;
            }
            if (selectionListForm.SelectedItem.ANYPPROD)
            {
                // The {0} in the message is filled with a line break. Answering no leaves
                // DialogResult unset, so the user can pick another row.
                if (ApplicationForm.ShowQuestionMessage(string.Format(Properties.MessageResources.dralebex_order_has_already_been_created_for_this_production_order_0_are_you_sure_you_want_to_continue,Environment.NewLine)))
                {
                    selectionListForm.DialogResult= System.Windows.Forms.DialogResult.OK;
                }
            }
            else
            {
                selectionListForm.DialogResult = System.Windows.Forms.DialogResult.OK;
            }

        }

        public override LG_PPRODORD_ORDER_VIEW ShowSingleSelect()
        {
            // The splash screen is disposed when this block ends, after the dialog has closed.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                LG_PPRODORD_ORDER_VIEW selecteditem = null;
                createForm(Common.Enums.SelectionTypes.Single);
                this.selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(this.selectionListForm);
                this.selectionListForm.MarkSelection.AttachSingle();
                this.selectionListForm.MarkSelection.LimitedCompare = p => p.ANYPPROD == true;
                this.selectionListForm.MarkSelection.LimitedMessage = Properties.MessageResources.dralebex_order_has_already_been_created_for_this_production_order_0_are_you_sure_you_want_to_continue;
                if (this.selectionListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    selecteditem = this.selectionListForm.SelectedItem;
                }
                // SelectedItem is copied before disposing, because the form is not used after this
                // point.
                this.selectionListForm.Dispose();
                return selecteditem;
            }
        }

        public override LG_PPRODORD_ORDER_VIEW ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            LG_PPRODORD_ORDER_VIEW selectionItem = null;

            if (show)
            {
                // Maps prefixed column names to view property names, e.g. "CLC.CODE" becomes
                // "CODE". Any other name leaves column empty for the initial filter.
                string column = string.Empty;
                if (pColumn == "CLC.CODE")
                {
                    column = "CODE";
                }
                if (pColumn == "CLC.DEFINITION_")
                {
                    column = "DEFINITION_";
                }

                createForm(Common.Enums.SelectionTypes.Single);

                this.selectionListForm.GetDefaultLayout();

                ApplicationForm.ReadUserLayout(this.selectionListForm);

                this.selectionListForm.MarkSelection.AttachSingle();
                this.selectionListForm.MarkSelection.LimitedCompare = p => p.ANYPPROD == true;
                this.selectionListForm.MarkSelection.LimitedMessage = Properties.MessageResources.dralebex_order_has_already_been_created_for_this_logo_slip_0_are_you_sure_you_want_to_continue;
                this.selectionListForm.MarkSelection.AssignInitialFilter(column, pValue);

                if (this.selectionListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    selectionItem = this.selectionListForm.SelectedItem;
                }

            }
            else
            {
                // pColumn goes to the lookup as given, without the prefix mapping above. Returning
                // here skips Dispose, since no form was created on this path.
                selectionItem = getData(pColumn, pValue);
                return selectionItem;
            }
            // Only the dialog path reaches this line, whether or not the user chose OK.
            this.selectionListForm.Dispose();
            return selectionItem;
        }
    }
}
