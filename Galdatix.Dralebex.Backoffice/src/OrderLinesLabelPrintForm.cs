using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Label print of an order's lines (InOrderLabelPrintForm: buying, quick sales and production
    /// orders; InPprodordOrderLabelPrintForm: planned production orders): the barcode kind, the
    /// label design for plain and for variant items, and per line the label amount, the label count
    /// and the EAN barcode. The manager prints and reloads the lines.
    /// </summary>
    public partial class OrderLinesLabelPrintForm<TLine> : XtraForm, IBaseView where TLine : class
    {
        private MemoryStream defaultLayout;

        protected OrderLinesLabelPrintForm(string name, string text)
        {
            InitializeComponent();
            Name = name;
            Text = text;
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region Properties

        public ShowTypes ShowTypes { get; set; }

        public List<TLine> Datasource
        {
            get { return (List<TLine>)linesBindingSource.DataSource ?? new List<TLine>(); }
            set { linesBindingSource.DataSource = value; }
        }

        /// <summary>
        /// The barcode kinds (value: kind number, text: description). The chosen kind is kept when
        /// the list is set again; the first kind is chosen otherwise.
        /// </summary>
        public IDictionary BarcodeKindsDataSource
        {
            set
            {
                object current = barcodeKindRadioGroup.EditValue;
                barcodeKindRadioGroup.Properties.Items.Clear();
                if (value == null) return;
                foreach (DictionaryEntry entry in value)
                    barcodeKindRadioGroup.Properties.Items.Add(new RadioGroupItem(Convert.ToInt16(entry.Key), Convert.ToString(entry.Value)));

                if (barcodeKindRadioGroup.Properties.Items.Any(i => Equals(i.Value, current)))
                    barcodeKindRadioGroup.EditValue = current;
                else if (barcodeKindRadioGroup.Properties.Items.Count > 0)
                    barcodeKindRadioGroup.EditValue = barcodeKindRadioGroup.Properties.Items[0].Value;
            }
        }

        /// <summary>
        /// The EAN barcodes of the line being edited, offered in its EAN barcode cell.
        /// </summary>
        public IList<EAN_BARCODE_VIEW> EANBarcodeDatasource
        {
            get { return (IList<EAN_BARCODE_VIEW>)eanBarcodeBindingSource.DataSource ?? new List<EAN_BARCODE_VIEW>(); }
            set { eanBarcodeBindingSource.DataSource = value; }
        }

        public IList<LABEL_DESIGN> LabelDesignDataSource
        {
            get { return (IList<LABEL_DESIGN>)labelDesignBindingSource.DataSource ?? new List<LABEL_DESIGN>(); }
            set { labelDesignBindingSource.DataSource = value; }
        }

        public IList<LABEL_DESIGN> VaryantLabelDesignDataSource
        {
            get { return (IList<LABEL_DESIGN>)varyantLabelDesignBindingSource.DataSource ?? new List<LABEL_DESIGN>(); }
            set { varyantLabelDesignBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Design for the lines of plain items (CANCONFIGURE 0).
        /// </summary>
        public LABEL_DESIGN SelectedLabelDesign
        {
            get { return labelDesignLookUpEdit.GetSelectedDataRow() as LABEL_DESIGN; }
            set { labelDesignLookUpEdit.EditValue = value == null ? null : (object)value.LOGICALREF; }
        }

        /// <summary>
        /// Design for the lines of variant items.
        /// </summary>
        public LABEL_DESIGN SelectedVaryantLabelDesign
        {
            get { return varyantLabelDesignLookUpEdit.GetSelectedDataRow() as LABEL_DESIGN; }
            set { varyantLabelDesignLookUpEdit.EditValue = value == null ? null : (object)value.LOGICALREF; }
        }

        /// <summary>
        /// CANCONFIGURE of each line: the variant design and the variant columns are shown when a
        /// line is of a variant item, the plain design when a line is of a plain item.
        /// </summary>
        public List<short?> LookUpEditVisible
        {
            set
            {
                var kinds = value ?? new List<short?>();
                bool anyVariant = kinds.Any(k => k.GetValueOrDefault() != 0);
                bool anyPlain = kinds.Count == 0 || kinds.Any(k => k.GetValueOrDefault() == 0);
                varyantLabelDesignLookUpEdit.Visible = anyVariant;
                varyantLabelDesignLabelControl.Visible = anyVariant;
                labelDesignLookUpEdit.Visible = anyPlain;
                labelDesignLabelControl.Visible = anyPlain;
                colVARIANTCODE.Visible = anyVariant;
                colVARIANTNAME.Visible = anyVariant;
            }
        }

        private short selectedBarcodeKind
        {
            get { return Convert.ToInt16(barcodeKindRadioGroup.EditValue ?? (short)BarcodeKinds.DeysSerial); }
        }

        #endregion

        #region Events

        public event Action<TLine> GetEanBarcode;
        public event Action<short> GetLabelDesign;
        public event Action<short> Print;
        public event Action ClosedView;

        #endregion

        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            linesGridView.SaveLayoutToStream(defaultLayout);
        }

        #region Handlers

        /// <summary>
        /// The designs of the chosen kind are read once the form is up (the manager subscribes
        /// after filling the kinds).
        /// </summary>
        private void OrderLinesLabelPrintForm_Shown(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(GetLabelDesign, selectedBarcodeKind);
        }

        private void barcodeKindRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            ApplicationForm.RaiseEvent(GetLabelDesign, selectedBarcodeKind);
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            linesGridView.CloseEditor();
            linesGridView.UpdateCurrentRow();
            Validate();
            ApplicationForm.RaiseEvent(Print, selectedBarcodeKind);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void OrderLinesLabelPrintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        /// <summary>
        /// Opening the EAN barcode cell reads the barcodes of that line first.
        /// </summary>
        private void linesGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (linesGridView.FocusedColumn != colEANBARCODE) return;
            var row = linesGridView.GetFocusedRow() as TLine;
            ApplicationForm.RaiseEvent(GetEanBarcode, row);
        }

        private void linesGridView_RowCountChanged(object sender, EventArgs e)
        {
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, linesGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (defaultLayout == null) return;
            defaultLayout.Position = 0;
            linesGridView.RestoreLayoutFromStream(defaultLayout);
        }

        #endregion
    }
}
