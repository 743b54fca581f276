/*
 * Opens a modal column-picker dialog for a grid and returns the columns the user chose to show.
 * Show splits the dialog's offered columns into those already in the grid and the rest, hands both
 * lists to the form, and wires its Save and ClosedView events to set the dialog result.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using System.Data.Entity;
using DevExpress.XtraGrid;

namespace Galdatix.Dralebex.Backoffice.Forms.Orders.QuickSalesOrder
{
    public class PlannedProductionOrderPlaningFieldSelectionManager
    {

        /// <summary>
        /// A new form is created on each Show call, and the event handlers are subscribed to that
        /// instance.
        /// </summary>
        private PlannedProductionOrderPlaningFieldSelectionForm currForm;
        private GridColumnCollection gridCollection;

        private List<GridColumn> columnAddList;
        public PlannedProductionOrderPlaningFieldSelectionManager(GridColumnCollection pList)
        {
            gridCollection = pList;
        }


        public List<GridColumn> Show()
        {
            currForm = ApplicationForm.CreateModalForm<PlannedProductionOrderPlaningFieldSelectionForm>();
            subscribeEvents();
            List<GridColumn> additonalResults = currForm.getAdditionalColunms();
            List<GridColumn> optionsAll = currForm.getAdditionalColunms();
            List<GridColumn> result = new List<GridColumn>();
            // Columns are matched by FieldName, so the result follows the grid's column order but
            // holds the form's column objects.
            foreach (GridColumn col in gridCollection)
            {
                foreach (GridColumn additonalField in additonalResults)
                {
                    if (col.FieldName == additonalField.FieldName)
                    {
                        result.Add(additonalField);
                        GridColumn grdCol = optionsAll.Find(p => p.FieldName == additonalField.FieldName);
                        optionsAll.Remove(grdCol);
                        continue;
                    }
                }
            }
            currForm.showedColumns = result;
            currForm.hiddenColumns = optionsAll;
            // Save sets OK, so the form's showedColumns list is returned; ClosedView sets Cancel,
            // which yields null.
            if (currForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return currForm.showedColumns;
            return null;

        }

        private void subscribeEvents()
        {
            currForm.ClosedView += currForm_ClosedView;
            currForm.Save += currForm_Save;
        }

        private void currForm_Save()
        {
            currForm.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        private void currForm_ClosedView()
        {
            currForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
