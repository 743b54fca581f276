/*
 * Lets a user pick a row from the barcode-items view for one barcode, scoped by
 * GlobalVariables.Lgsetref. ShowSingleSelect either opens a filtered selection form and returns
 * the confirmed row, or, with show false, returns the first matching row from the database.
 * getChildData picks, from the form's loaded rows, those of the same item with a nonzero
 * VARIANTREF.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class BarcodeItemVSelectionManager : DualSelectionManager<PRO_BARCODE_ITEMS_VIEW, PRO_BARCODE_ITEMS_VIEW, BarcodeItemVSelectionForm, VariantBarcodeItemSelectionForm, VariantBarcodeItemSelectionManager>
    {
        /// <summary>
        /// Set once in the constructor and passed to every query here.
        /// </summary>
        private readonly string barcode;
        public BarcodeItemVSelectionManager(string pBarcode)
        {
            barcode = pBarcode;
        }

        protected override void getData()
        {
            selectionListForm.OtherList = otherList;
            selectionListForm.DataSource = dbcontext.PRO_BARCODE_ITEMS_VIEW(GlobalVariables.Lgsetref, barcode).ToList();
        }

        protected override PRO_BARCODE_ITEMS_VIEW getData(string pColumn, object pValue)
        {
            PRO_BARCODE_ITEMS_VIEW returnobj = null;
            // The column and value do not filter the query, so any string yields the barcode's
            // first row; any other value yields null.
            if (pValue is string)
            {
                returnobj = dbcontext.PRO_BARCODE_ITEMS_VIEW(GlobalVariables.Lgsetref, barcode).FirstOrDefault();
            }
            return returnobj;
        }

        public override PRO_BARCODE_ITEMS_VIEW ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            PRO_BARCODE_ITEMS_VIEW returnObj = null;
            if (show)
            {
                // Columns other than "ITM.CODE" and "ITM.NAME" leave the initial filter column
                // empty.
                string gridcolumn = string.Empty;
                if (pColumn == "ITM.CODE")
                {
                    gridcolumn = "ITEMCODE";
                }
                if (pColumn == "ITM.NAME")
                {
                    gridcolumn = "ITEMNAME";
                }

                createForm(SelectionTypes.Single);
                selectionListForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(selectionListForm);
                selectionListForm.MarkSelection.AttachSingle();
                selectionListForm.MarkSelection.AssignInitialFilter(gridcolumn, pValue);
                if (selectionListForm.ShowDialog() == DialogResult.OK)
                {
                    returnObj = selectionListForm.SelectedItem;
                }
            }
            else
            {
                // Returns early, skipping the Dispose below, because no form is created on this
                // path.
                returnObj = getData(pColumn, pValue);
                return returnObj;
            }

            selectionListForm.Dispose();
            return returnObj;
        }

        protected override List<PRO_BARCODE_ITEMS_VIEW> getChildData(PRO_BARCODE_ITEMS_VIEW currRow)
        {
            // Filters the rows already held by the form instead of querying the database again.
            return selectionListForm.DataSource.Where(p => p.ITEMREF == currRow.ITEMREF && p.VARIANTREF!=0).ToList();
        }
    }
}
