using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice.Forms.Orders.QuickSalesOrder
{
    /// <summary>
    /// Chooses the additional columns of the sales invoice planning list (LG_INVOICEPLANNING_VIEW): the removable
    /// columns of its grid, shown or hidden, in order. The same dialog as the planned production
    /// planning's, over this list's fields.
    /// </summary>
    public class SalesInvoicePlaningFieldSelectionForm : PlannedProductionOrderPlaningFieldSelectionForm
    {
        private static readonly string[][] additionalFields =
        {
            new[] { "DATE_", "Tarih" },
            new[] { "SLSMAN", "Satış Elemanı" },
            new[] { "SHIPCODE", "Sevkiyat Kodu" },
            new[] { "SHIPNAME", "Sevkiyat Açıklaması" },
            new[] { "CLIENTSPECODE4", "Cari Hesap Özek Kodu 4" },
            new[] { "ITEMSPECODE", "Malzeme Özel Kodu" },
            new[] { "SHIPINFOSPECODE", "Sevkiyat Adresi Özel Kodu" },
            new[] { "DOCODE", "Fatura Belge Numarası" },
            new[] { "CYPHCODE", "Yetki Kodu" },
            new[] { "LOGICALREF", "Logicalref" },
        };

        /// <summary>
        /// A new column for each additional field of this list.
        /// </summary>
        public new List<GridColumn> getAdditionalColunms()
        {
            var result = new List<GridColumn>();
            foreach (var field in additionalFields)
            {
                var column = new GridColumn
                {
                    FieldName = field[0],
                    Caption = field[1],
                    Name = "col" + field[0],
                    Tag = RemovableColumnTag
                };
                column.OptionsColumn.AllowEdit = false;
                if (field[0].Contains("DATE"))
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    column.DisplayFormat.FormatString = "d";
                }
                result.Add(column);
            }
            return result;
        }
    }
}
