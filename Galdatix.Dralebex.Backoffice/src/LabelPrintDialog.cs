using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Label dialog of the buying and sales label screens: unit, amount, count, design, ERP
    /// barcode or client lot, tare and the further units of one item's labels. The manager fills
    /// it and reads it back; Accept adds the labels to the list, QuickPrint prints them at once.
    /// </summary>
    public partial class LabelPrintDialog : XtraForm, IBaseView
    {
        private readonly WeightReader weightReader = new WeightReader();
        private bool getMultiUnitsChecked;
        private bool calcSubUnits;

        public LabelPrintDialog()
        {
            InitializeComponent();
            // The scale's readings arrive off the UI thread and are written straight to editors.
            CheckForIllegalCrossThreadCalls = false;
            LocalizationManager.LocalizateForm(this, "tr");
            // The owner reads the item's data after ShowDialog returns, so the view is reported
            // closed when the owner disposes it, not when it closes.
            Disposed += (s, e) => ApplicationForm.RaiseEvent(ClosedView);
        }

        #region Properties

        public ShowTypes ShowTypes { get; set; }

        public PRINT_LABEL_INFO DataSource
        {
            get { return labelInfoBindingSource.DataSource as PRINT_LABEL_INFO; }
            set { labelInfoBindingSource.DataSource = value; }
        }

        public List<LG_UNITS_VIEW> UnitDataSource
        {
            get { return unitListBindingSource.DataSource as List<LG_UNITS_VIEW>; }
            set { unitListBindingSource.DataSource = value; }
        }

        public List<LABEL_DESIGN> LabelDesignDataSource
        {
            get { return labelDesignBindingSource.DataSource as List<LABEL_DESIGN>; }
            set { labelDesignBindingSource.DataSource = value; }
        }

        public List<PRO_TARE_CARD_VIEW> TareDataSource { get; set; }

        /// <summary>
        /// One row per further unit (with UseMultiUnit); null clears them.
        /// </summary>
        public List<LG_UNITS_VIEW> MultiUnitDataSource
        {
            set
            {
                multiUnitsPanelControl.Controls.Clear();
                if (value == null || !UseMultiUnit)
                    return;

                foreach (LG_UNITS_VIEW unit in value)
                {
                    var unitControl = new UnitUserControl
                    {
                        Dock = DockStyle.Top,
                        Datasource = new UnitAmount
                        {
                            Uomref = unit.LOGICALREF,
                            Unitcode = unit.CODE,
                            Caption = unit.CODE,
                            Conv1 = unit.CONVFACT1 ?? 1,
                            Conv2 = unit.CONVFACT2 ?? 1,
                            DivUnit = unit.DIVUNIT,
                            Checked = getMultiUnitsChecked
                        },
                        CalcParamValue = calcSubUnits
                    };
                    multiUnitsPanelControl.Controls.Add(unitControl);
                }
                calculateSubUnits();
            }
        }

        public bool UseMultiUnit { get; set; }

        public bool GetMultiUnitsChecked { set { getMultiUnitsChecked = value; } }

        public bool CalcSubUnits { set { calcSubUnits = value; } }

        public bool ChangeUnitForOrder { get; set; }

        public bool ChangeUnitForProduce { get; set; }

        public bool IsOrder { get; set; }

        public bool IsProduce { get; set; }

        /// <summary>
        /// False keeps the label's measures (width, length, height, weight) as they came.
        /// </summary>
        public bool IsLabel
        {
            get { return !weightTextEdit.Properties.ReadOnly; }
            set
            {
                ApplicationForm.ReadOnlyControl(widthTextEdit, !value);
                ApplicationForm.ReadOnlyControl(lengthTextEdit, !value);
                ApplicationForm.ReadOnlyControl(heightTextEdit, !value);
                ApplicationForm.ReadOnlyControl(weightTextEdit, !value);
            }
        }

        /// <summary>
        /// 0: the labels get DEYS serial barcodes, so the ERP barcode is hidden; otherwise the
        /// item's own (ERP) barcode is entered and the further units are hidden.
        /// </summary>
        public short DialogDesign
        {
            get { return dialogDesign; }
            set
            {
                dialogDesign = value;
                erpBarcodeLabelControl.Visible = erpBarcodeButtonEdit.Visible = erpBarcodeIncreaseAutomaticallyCheckEdit.Visible = value != 0;
                multiUnitsPanelControl.Visible = value == 0;
            }
        }
        private short dialogDesign;

        public string Convfact1Info { set { mainUnitLabelControl.Text = value; } }

        public bool isReadOnly { set { ApplicationForm.ReadOnlyControl(mainAmountTextEdit, value); } }

        /// <summary>
        /// Text that is not a whole number reads as 0.
        /// </summary>
        public int LabelCount
        {
            get { return int.TryParse(Convert.ToString(labelCountSpinEdit.EditValue), out int count) ? count : 0; }
            set { labelCountSpinEdit.EditValue = value; }
        }

        public string ErpBarcode
        {
            get { return erpBarcodeButtonEdit.Text; }
            set
            {
                erpBarcodeButtonEdit.EditValue = value;
                DataSource.BARCODE = value;
            }
        }

        public string ClientLotNo
        {
            get { return clientLotNoButtonEdit.Text; }
            set
            {
                clientLotNoButtonEdit.EditValue = value;
                DataSource.CLIENTLOTNO = value;
            }
        }

        public bool ErpBarcodeIncreaseAutomaticallyCheckEdit
        {
            get { return erpBarcodeIncreaseAutomaticallyCheckEdit.Checked; }
            set { erpBarcodeIncreaseAutomaticallyCheckEdit.Checked = value; }
        }

        public bool CalculateTareCheckEdit
        {
            get { return calculateTareCheckEdit.Checked; }
            set { calculateTareCheckEdit.Checked = value; }
        }

        public double TotalTare
        {
            set
            {
                tareButtonEdit.EditValue = value;
                DataSource.TARE = value;
            }
        }

        /// <summary>
        /// An empty, non-numeric or zero value reads as null. Null shows the picker to choose the
        /// weight unit; a value shows its code.
        /// </summary>
        public int? UnitWeightReference
        {
            get { return int.TryParse(Convert.ToString(unitWeightLookUpEdit.EditValue), out int unitref) && unitref != 0 ? unitref : (int?)null; }
            set
            {
                unitWeightLookUpEdit.Visible = acceptUnitWeightSimpleButton.Visible = !value.HasValue;
                unitWeightCodeLabelControl.Visible = value.HasValue;
                unitWeightLookUpEdit.EditValue = value;
                unitWeightCodeLabelControl.Text = value.HasValue ? UnitDataSource?.FirstOrDefault(p => p.LOGICALREF == value)?.CODE : string.Empty;
            }
        }

        public bool UseWeightReader
        {
            get { return unitWeightLabelControl.Visible; }
            set { unitWeightLabelControl.Visible = unitWeightLookUpEdit.Visible = acceptUnitWeightSimpleButton.Visible = unitWeightCodeLabelControl.Visible = value; }
        }

        public bool UseWeightReaderLabelFeature { get; set; }

        public WEIGHT_BRIDGE_SETTING WeightBridgeSettingDataSource { get; set; }

        #endregion

        #region Events

        public event Action ClosedView;
        public event Action QuickPrint;
        public event Action Accept;
        public event Action Cancel;
        public event Action<int> UnitChanged;
        public event Action AcceptUnitWeight;
        public event Action NewErpBarcode;
        public event Action NewClientLotNo;
        public event Action TareSelection;

        private void quickPrintBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(QuickPrint);
        }

        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void unitLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!(unitLookUpEdit.EditValue is int uomref) || DataSource == null || uomref == DataSource.UOMREF)
                return;

            ApplicationForm.RaiseEvent(UnitChanged, uomref);
            labelInfoBindingSource.ResetCurrentItem();
        }

        private void amountTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (DataSource == null || !double.TryParse(Convert.ToString(amountTextEdit.EditValue), out double amount) || Math.Abs(DataSource.CONVFACT1) < double.Epsilon)
                return;

            DataSource.AMOUNT = amount;
            DataSource.MAINAMOUNT = amount * (DataSource.CONVFACT2 / DataSource.CONVFACT1);
            mainAmountTextEdit.EditValue = DataSource.MAINAMOUNT;
            calculateSubUnits();
        }

        private void erpBarcodeButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(NewErpBarcode);
        }

        private void clientLotNoButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(NewClientLotNo);
        }

        private void tareButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(TareSelection);
        }

        private void acceptUnitWeightSimpleButton_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(AcceptUnitWeight);
        }

        /// <summary>
        /// With the weight reader on, the scale is listened to while the dialog is open.
        /// </summary>
        private void LabelPrintDialog_Shown(object sender, EventArgs e)
        {
            labelCountSpinEdit.Focus();
            if (!UseWeightReader || WeightBridgeSettingDataSource == null)
                return;

            var setting = WeightBridgeSettingDataSource;
            weightReader.StartPort(setting.COMPORT, setting.BOUNDRATE.GetValueOrDefault(), (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), setting.PARITY, true), setting.DATABITS.GetValueOrDefault(), (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), setting.STOPBITS, true));
            weightReader.DataRead += weightReader_DataRead;
        }

        /// <summary>
        /// A reading is the amount when the label's unit is the weight unit, and also the weight
        /// with the weight label feature.
        /// </summary>
        private void weightReader_DataRead(string pValue)
        {
            if (DataSource == null || DataSource.UOMREF != UnitWeightReference || !double.TryParse(pValue, out double weight))
                return;

            amountTextEdit.EditValue = weight;
            if (UseWeightReaderLabelFeature)
            {
                DataSource.WEIGHT = weight;
                weightTextEdit.EditValue = weight;
            }
        }

        private void LabelPrintDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            weightReader.DataRead -= weightReader_DataRead;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The checked further units with an amount; a unit missing from UnitDataSource keeps its
        /// own code.
        /// </summary>
        public List<PRO_LABEL_CARD_UNITA_INFO> GetMultiUnit()
        {
            int queue = 1;
            return multiUnitsPanelControl.Controls.OfType<UnitUserControl>()
                .Select(p => p.Datasource)
                .Where(p => p.Checked && p.Amount > 0)
                .Select(p => new PRO_LABEL_CARD_UNITA_INFO { UNITCODE = p.Unitcode, UOMREF = p.Uomref, AMOUNT = p.Amount, MAINUNIT = false, QUEUENR = queue++ })
                .ToList();
        }

        /// <summary>
        /// With sub-unit calculation on, each checked further unit gets the main amount in its
        /// own unit.
        /// </summary>
        private void calculateSubUnits()
        {
            if (!calcSubUnits || DataSource == null)
                return;

            foreach (UnitUserControl unitControl in multiUnitsPanelControl.Controls.OfType<UnitUserControl>().Where(p => p.Datasource.Checked))
            {
                unitControl.Datasource.Amount = Math.Round(DataSource.MAINAMOUNT * (unitControl.Datasource.Conv1 / unitControl.Datasource.Conv2), 6);
                unitControl.RefreshAmount();
            }
        }

        #endregion
    }
}
