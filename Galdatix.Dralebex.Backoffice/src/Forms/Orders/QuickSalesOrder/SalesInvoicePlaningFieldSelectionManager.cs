/*
 * Lets the user choose which additional planning columns a grid shows, through a modal selection
 * form. Show creates the form and wires its save and close events to dialog results. It then
 * splits the form's additional columns into those already in the stored grid collection (shown)
 * and the rest (hidden), and hands both lists to the form. Only when the dialog ends with OK does
 * it return the form's shown list; otherwise it returns null.
 */
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice.Forms.Orders.QuickSalesOrder
{
    public class SalesInvoicePlaningFieldSelectionManager
    {
        private SalesInvoicePlaningFieldSelectionForm currForm;

        private GridColumnCollection gridCollection;

        List<GridColumn> columnAddList;

        public SalesInvoicePlaningFieldSelectionManager(GridColumnCollection pList)
        {
            gridCollection = pList;
        }

        public List<GridColumn> Show()
        {
            currForm = ApplicationForm.CreateModalForm<SalesInvoicePlaningFieldSelectionForm>();

            this.subscribeEvents();

            List<GridColumn> aditionalColumns =
               currForm.getAdditionalColunms();

            List<GridColumn> hideColumns =
                currForm.getAdditionalColunms();

            List<GridColumn> showedColumns = new List<GridColumn>();


            // Matching is by FieldName: a grid column whose field matches an additional column's
            // field adds that column to the shown list and drops it from the hidden list.
            foreach (GridColumn column in gridCollection)
            {
                foreach (GridColumn additonalField in aditionalColumns)
                {

                    if (column.FieldName == additonalField.FieldName)
                    {
                        showedColumns.Add(additonalField);

                        GridColumn gcola = hideColumns.Find(p => p.FieldName == additonalField.FieldName);

                        hideColumns.Remove(gcola);

                    }
                }
            }


            currForm.showedColumns = showedColumns;
            currForm.hiddenColumns = hideColumns;

            var rs = currForm.ShowDialog();

        

            if (rs == System.Windows.Forms.DialogResult.OK)
            {
               // Reads the list back from the form after the dialog closes, so the caller gets
               // whatever list the form holds at that point.
               return currForm.showedColumns;
            }
            else
            {
                return null;
            }
         
        }

        private void subscribeEvents()
        {
            currForm.ClosedView += currForm_ClosedView;
            currForm.Save += currForm_Save;
        }

        private void currForm_Save()
        {
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            currForm.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void currForm_ClosedView()
        {
            // Any close other than save ends the dialog as Cancel, so Show returns null.
            currForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
