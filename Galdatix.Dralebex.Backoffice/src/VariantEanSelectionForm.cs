using DevExpress.XtraEditors.Controls;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Variant, unit and barcode pick for EAN labels (VariantEanSelectionManager). The layout is
    /// the sales/buying variant dialog's (VariantSelectionForm) without the ERP barcode, tare and
    /// multi-unit parts: variant list with search and characteristics on the left, and on the
    /// right the chosen item and variant, the variant's EAN barcode, design, count, amount and
    /// unit, and the label's properties with the scale's weight unit.
    /// </summary>
    public partial class VariantEanSelectionForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly WeightReader wr = new WeightReader();
        private bool? isRead;
        private bool? isReadLabelFeature;
        private WEIGHT_BRIDGE_SETTING _weightBridgeSettingDataSource;

        public VariantEanSelectionForm()
        {
            InitializeComponent();

            // dataRead writes to editors from the scale's port thread.
            CheckForIllegalCrossThreadCalls = false;
            // No fiche belongs to an EAN label; the item row shows code and name only.
            ficheNoLabelControl.Text = string.Empty;
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region Events

        public event Action Accept;
        public event Action<string> Search;
        /// <summary>
        /// Raised with the search text when the item shown changes (Item/ItemProdord), so the
        /// manager lists that item's variants again.
        /// </summary>
        public event Action<string> ItemChanged;
        public event Action VariantChanged;
        public event Action UnitChanged;
        public event Action AcceptUnitWeight;

        #endregion

        #region Properties

        public bool UseMultiUnit { get; set; }

        public LABEL_ITEMS_VIEW Item
        {
            set
            {
                itemCodeLabelControl.Text = value == null ? string.Empty : value.CODE;
                itemNameLabelControl.Text = value == null ? string.Empty : value.NAME;
                ItemChanged.RaiseEvent(SearchText);
            }
        }

        public LABEL_PRODORD_VIEW ItemProdord
        {
            set
            {
                itemCodeLabelControl.Text = value == null ? string.Empty : value.ITEMCODE;
                itemNameLabelControl.Text = value == null ? string.Empty : value.ITEMNAME;
                ItemChanged.RaiseEvent(SearchText);
            }
        }

        public List<LG_VARIANT_VIEW> VariantListDatasource
        {
            get { return (List<LG_VARIANT_VIEW>)variantListBindingSource.DataSource; }
            set { variantListBindingSource.DataSource = value; }
        }

        public List<LG_VARIANTCHAR_VIEW> VariantCharListDatasource
        {
            get { return variantcharListBindingSource.DataSource as List<LG_VARIANTCHAR_VIEW>; }
            set { variantcharListBindingSource.DataSource = value; }
        }

        public List<LABEL_DESIGN> LabelDesignDataSource
        {
            get { return labelDesignBindingSource.DataSource as List<LABEL_DESIGN>; }
            set { labelDesignBindingSource.DataSource = value; }
        }

        /// <summary>
        /// The EAN barcodes of the chosen variant (EAN_LABEL_INFO); the lookup writes the chosen
        /// BARCODE into the label.
        /// </summary>
        public List<PRINT_LABEL_INFO> BarcodeDataSource
        {
            get { return barcodeListBindingSource.DataSource as List<PRINT_LABEL_INFO>; }
            set { barcodeListBindingSource.DataSource = value; }
        }

        public List<LG_UNITS_ALL_VIEW> UnitListDatasource
        {
            get { return unitListBindingSource.DataSource as List<LG_UNITS_ALL_VIEW>; }
            set
            {
                unitListBindingSource.DataSource = value;
                // The main unit's code is shown next to the main amount; a list without one
                // leaves the caption as it was.
                LG_UNITS_ALL_VIEW unit = value?.FirstOrDefault(p => p.MAINUNIT == 1);
                if (unit != null)
                    mainUnitLabelControl.Text = unit.CODE;
            }
        }

        public PRINT_LABEL_INFO Datasource
        {
            get { return printItemBindingSource.DataSource as PRINT_LABEL_INFO; }
            set
            {
                printItemBindingSource.DataSource = value;
                printItemBindingSource.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Null clears the focus so no variant is selected; another value is not focused here.
        /// </summary>
        public LG_VARIANT_VIEW SelectedVariant
        {
            get { return variantListGridView.GetFocusedRow() as LG_VARIANT_VIEW; }
            set
            {
                if (value == null)
                {
                    variantListGridView.ClearSelection();
                    variantListGridView.FocusedRowHandle = int.MinValue;
                    SetSelectedVariantInfo();
                }
            }
        }

        public LG_UNITS_ALL_VIEW SelectedUnit
        {
            get
            {
                if (UnitListDatasource == null || unitLookUpEdit.EditValue == null)
                    return null;
                int uomref;
                int.TryParse(unitLookUpEdit.EditValue.ToString(), out uomref);
                return UnitListDatasource.FirstOrDefault(p => p.LOGICALREF == uomref);
            }
            set { unitLookUpEdit.EditValue = value == null ? null : (int?)value.LOGICALREF; }
        }

        public int LabelCount
        {
            // 0 when the editor is empty or not an integer.
            get
            {
                int labelCount = 0;
                if (LabelCountTextEdit.EditValue != null)
                    int.TryParse(LabelCountTextEdit.EditValue.ToString(), out labelCount);
                return labelCount;
            }
            set { LabelCountTextEdit.EditValue = value; }
        }

        /// <summary>
        /// The unit line the scale weighs (WEIGHT_UNIT). Without one the picker, its accept button
        /// and the red hint show; with one its code shows and the picker hides. 0 reads as none.
        /// </summary>
        public int? UnitWeightReference
        {
            get
            {
                int ret = 0;
                if (unitWeightLookUpEdit.EditValue != null)
                    int.TryParse(unitWeightLookUpEdit.EditValue.ToString(), out ret);
                return ret == 0 ? (int?)null : ret;
            }
            set
            {
                bool noValue = !value.HasValue;
                unitWeightLookUpEdit.Visible = noValue;
                acceptUnitWeightButton.Visible = noValue;
                UnitWeightAlert.Visible = noValue;
                unitWeightCodeLabelControl.Visible = !noValue;
                unitWeightLookUpEdit.EditValue = value;

                if (value != null)
                {
                    LG_UNITS_ALL_VIEW unit = UnitListDatasource?.FirstOrDefault(p => p.LOGICALREF == value);
                    unitWeightCodeLabelControl.Text = unit == null ? string.Empty : unit.CODE;
                }
            }
        }

        /// <summary>
        /// False hides the weight-unit controls; null leaves them and the flag as they are.
        /// </summary>
        public bool? UseWeightReader
        {
            get { return isRead; }
            set
            {
                if (value == null)
                    return;
                if (value == false)
                {
                    unitWeightLookUpEdit.Visible = false;
                    acceptUnitWeightButton.Visible = false;
                    unitWeightCodeLabelControl.Visible = false;
                    UnitWeightAlert.Visible = false;
                    unitWeightlabelControl.Visible = false;
                }
                isRead = value;
            }
        }

        /// <summary>
        /// With the scale's label feature the reading also fills the label's weight.
        /// </summary>
        public bool? UseWeightReaderLabelFeature
        {
            get { return isReadLabelFeature; }
            set { isReadLabelFeature = value; }
        }

        public WEIGHT_BRIDGE_SETTING WeightBridgeSettingDataSource
        {
            get { return _weightBridgeSettingDataSource; }
            set { _weightBridgeSettingDataSource = value; }
        }

        private string SearchText
        {
            get { return searchTextEdit.EditValue == null ? string.Empty : searchTextEdit.EditValue.ToString(); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the focused variant's code, name and characteristics; with none they are cleared.
        /// </summary>
        public void SetSelectedVariantInfo()
        {
            LG_VARIANT_VIEW variant = SelectedVariant;
            variantCodeLabelControl.Text = variant == null ? string.Empty : variant.CODE;
            variantNameLabelControl.Text = variant == null ? string.Empty : variant.NAME;
            VariantCharListDatasource = variant == null ? null : variant.VARIANTCHAR_VIEW;
        }

        /// <summary>
        /// Starts the scale when the chosen unit is the weighed unit and a bridge setting exists.
        /// PARITY and STOPBITS must name a Parity / StopBits member (case-insensitive).
        /// </summary>
        private void startWeightReader()
        {
            int uomref = Convert.ToInt32(unitLookUpEdit.EditValue);
            if (UnitWeightReference == null || uomref != UnitWeightReference || UseWeightReader != true || _weightBridgeSettingDataSource == null)
                return;

            wr.StartPort(_weightBridgeSettingDataSource.COMPORT,
                _weightBridgeSettingDataSource.BOUNDRATE.GetValueOrDefault(),
                (Parity)Enum.Parse(typeof(Parity), _weightBridgeSettingDataSource.PARITY, true),
                _weightBridgeSettingDataSource.DATABITS.GetValueOrDefault(),
                (StopBits)Enum.Parse(typeof(StopBits), _weightBridgeSettingDataSource.STOPBITS, true));
            // Subscribed once per start, the same as the sales/buying variant dialog.
            wr.DataRead -= dataRead;
            wr.DataRead += dataRead;
        }

        /// <summary>
        /// A scale reading becomes the label amount (and weight with the label feature) while the
        /// chosen unit is the weighed unit.
        /// </summary>
        private void dataRead(string pValue)
        {
            int uomref = Convert.ToInt32(unitLookUpEdit.EditValue);
            if (UnitWeightReference == null || uomref != UnitWeightReference || UseWeightReader != true || _weightBridgeSettingDataSource == null || Datasource == null)
                return;

            double value = Convert.ToDouble(pValue);
            amountTextEdit.EditValue = value;
            Datasource.AMOUNT = value;
            if (UseWeightReaderLabelFeature == true)
            {
                weightTextEdit.EditValue = value;
                Datasource.WEIGHT = value;
            }
        }

        /// <summary>
        /// Main amount = amount × CONVFACT2 / CONVFACT1 of the label's unit.
        /// </summary>
        private void amountChanged(double pAmount)
        {
            if (Datasource == null || Math.Abs(Datasource.CONVFACT1) < double.Epsilon)
                return;
            double total = pAmount * (Datasource.CONVFACT2 / Datasource.CONVFACT1);
            mainUnitAmountTextEdit.EditValue = total;
            Datasource.MAINAMOUNT = total;
        }

        #endregion

        #region Control events

        private void PrintItemSelectionForm_Resize(object sender, EventArgs e)
        {
            // The right-hand panel keeps its width (418 plus the splitter's padding).
            splitContainerControl2.SplitterPosition = splitContainerControl2.Width - 426;
        }

        private void VariantEanSelectionForm_Shown(object sender, EventArgs e)
        {
            startWeightReader();
            amountTextEdit.Focus();
        }

        private void acceptSimpleButton_Click(object sender, EventArgs e)
        {
            // Pending editor values reach the label before the manager validates it.
            Validate();
            Accept.RaiseEvent();
        }

        private void cancelSimpleButton_Click(object sender, EventArgs e)
        {
            wr.StopPort();
        }

        private void variantListGridView_RowCountChanged(object sender, EventArgs e)
        {
            variantListBarStaticItem.Caption = string.Format(FormResources.record_count_, variantListGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void variantListGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetSelectedVariantInfo();
            VariantChanged.RaiseEvent();
            printItemBindingSource.ResetCurrentItem();
        }

        private void searchTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // An empty string becomes null so the prompt shows; Search always gets a string.
            if (searchTextEdit.EditValue != null && string.IsNullOrEmpty(searchTextEdit.EditValue.ToString()))
                searchTextEdit.EditValue = null;

            Search.RaiseEvent(SearchText);
        }

        private void propertyValueComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 0 shows the value code, 1 the value name.
            colCHARVALUECODE.Visible = propertyValueComboBoxEdit.SelectedIndex == 0;
            colCHARVALUENAME.Visible = propertyValueComboBoxEdit.SelectedIndex == 1;
        }

        private void unitLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A unit with a zero conversion factor cannot be used; the change is cancelled.
            LG_UNITS_ALL_VIEW unit = e.NewValue == null ? null : UnitListDatasource?.FirstOrDefault(u => u.LOGICALREF == Convert.ToInt32(e.NewValue));
            if (unit != null && (Math.Abs(unit.CONVFACT1) < double.Epsilon || Math.Abs(unit.CONVFACT2) < double.Epsilon))
            {
                e.Cancel = true;
                ApplicationForm.ShowWarningMessage(MessageResources.you_cannot_operate_on_this_unit);
            }
        }

        private void unitLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            startWeightReader();
            UnitChanged.RaiseEvent();
            printItemBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// The text is read with en-US, so "." is the decimal separator; unparseable text counts
        /// as 0.
        /// </summary>
        private void amountTextEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            double amount = 0;
            if (e.NewValue != null)
                double.TryParse(e.NewValue.ToString(), NumberStyles.Float, new CultureInfo("en-US"), out amount);
            amountChanged(amount);
        }

        private void barcodeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The binding writes BARCODE on validation; this keeps the label current at once.
            if (Datasource != null)
                Datasource.BARCODE = barcodeLookUpEdit.EditValue == null ? null : barcodeLookUpEdit.EditValue.ToString();
        }

        private void acceptUnitWeightButton_Click(object sender, EventArgs e)
        {
            Validate();
            AcceptUnitWeight.RaiseEvent();
        }

        /// <summary>
        /// Clicking the weighed unit's code shows the picker again so another unit can be chosen.
        /// </summary>
        private void unitWeightCodeLabelControl_Click(object sender, EventArgs e)
        {
            unitWeightLookUpEdit.Visible = true;
            acceptUnitWeightButton.Visible = true;
            UnitWeightAlert.Visible = true;
            unitWeightCodeLabelControl.Visible = false;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            wr.StopPort();
            base.OnFormClosed(e);
        }

        #endregion
    }
}
