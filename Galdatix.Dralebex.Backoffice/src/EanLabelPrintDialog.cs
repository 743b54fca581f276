/*
 * Binds one PRINT_LABEL_INFO record to the editors of a label printing dialog and exposes the
 * user's choices (barcode, label design, label count, amount, weight unit, production flag)
 * through properties. The presenter fills the lists and flags, then listens to the events raised
 * here. Assigning DataSource can open a serial weight reader whose readings overwrite the amount
 * and, optionally, the weight. For that to happen, WeightBridgeSettingDataSource,
 * UnitListDatasource, UnitWeightReference and UseWeightReader must all be set before DataSource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using SystemResources = Galdatix.Dralebex.Backoffice.Properties.SystemResources;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class EanLabelPrintDialog : XtraForm, IBaseView
    {
        #region Fields
        private bool? isRead = null;
        /// <summary>
        /// Backing fields for UseWeightReader and UseWeightReaderLabelFeature; null means the flag
        /// was never set, and the DataSource setter then does not start the reader.
        /// </summary>
        private bool? isWeightRead = null;
        private bool? isReadLabelFeature = null;
        /// <summary>
        /// Its port is opened by the DataSource setter, and its DataRead event feeds dataRead.
        /// </summary>
        private WeightReader wr = new WeightReader();
        private WEIGHT_BRIDGE_SETTING _weightBridgeSettingDataSource;

        /// <summary>
        /// Cache for LabelCount and LabelAmoount. When the editor is null the last parsed value is
        /// returned. A failed TryParse stores 0.
        /// </summary>
        private int labelCount;
        private double labelAmount;
        #endregion

        #region Constructor
        public EanLabelPrintDialog()
        {
            InitializeComponent();
            // Turns off the WinForms cross-thread check for this form, so editor values can be set
            // from a thread other than the UI thread without the debug-time exception.
            CheckForIllegalCrossThreadCalls = false;
            LocalizationManager.LocalizateForm(this, "tr");
        }
        #endregion

        #region Properties
        public IList<PRINT_LABEL_INFO> BarcodeListDataSource
        {
            get { return barcodeListBindingSource.DataSource as IList<PRINT_LABEL_INFO>; }
            set { barcodeListBindingSource.DataSource = value; }
        }

        public PRINT_LABEL_INFO DataSource
        {
            get { return (PRINT_LABEL_INFO)labelInfoBindingSource.DataSource; }
            set
            {
                // The reader starts only if all of these hold. Example: a selected unit of 5, a
                // record whose UOMREF is 5, UseWeightReader true and bridge settings present open
                // the port. PARITY and STOPBITS are parsed case-insensitively into their enums,
                // and a null BOUNDRATE or DATABITS becomes 0. The record is bound in every case.
                if (UnitWeightReference != null && UseWeightReader != null)
                {
                    if (value.UOMREF == UnitWeightReference)
                    {
                        if (UseWeightReader == true)
                        {
                            if (_weightBridgeSettingDataSource != null)
                            {
                                wr.StartPort(_weightBridgeSettingDataSource.COMPORT, _weightBridgeSettingDataSource.BOUNDRATE.GetValueOrDefault(), (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), _weightBridgeSettingDataSource.PARITY, true), _weightBridgeSettingDataSource.DATABITS.GetValueOrDefault(), (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), _weightBridgeSettingDataSource.STOPBITS, true));
                                wr.DataRead += dataRead;
                            }
                        }
                    }
                }
                labelInfoBindingSource.DataSource = value;
            }
        }

        void dataRead(string obj)
        {
            if (DataSource.UOMREF == UnitWeightReference)
            {
                if (UseWeightReader == true)
                {
                    amountTextEdit.EditValue = Convert.ToDouble(obj);
                    DataSource.AMOUNT = Convert.ToDouble(obj);

                    if (UseWeightReaderLabelFeature == true)
                    {
                        weightTextEdit.EditValue = Convert.ToDouble(obj);
                        DataSource.WEIGHT = Convert.ToDouble(obj);
                    }
                }
            }
        }

        public List<LABEL_DESIGN> LabelDesignDataSource
        {
            get { return labelDesignListBindingSource.DataSource as List<LABEL_DESIGN>; }
            set { labelDesignListBindingSource.DataSource = value; }
        }

        public WEIGHT_BRIDGE_SETTING WeightBridgeSettingDataSource
        {
            get { return _weightBridgeSettingDataSource; }
            set { _weightBridgeSettingDataSource = value; }
        }

        public int? UnitWeightReference
        {
            // Returns null when nothing is selected, when the value is not an integer, or when it
            // is 0. For example, an EditValue of 12 gives 12, and an empty one gives null.
            get
            {
                int unitWeig = 0;
                if (unitWeightLookUpEdit.EditValue != null && !string.IsNullOrEmpty(unitWeightLookUpEdit.EditValue.ToString()))
                    int.TryParse(unitWeightLookUpEdit.EditValue.ToString(), out unitWeig);

                return unitWeig == 0 ? (int?)null : unitWeig;
            }

            set
            {
                // Without a unit, the picker, confirm button and red alert are shown so the user
                // can choose one. With a unit, only the code label shows, filled with that unit's
                // CODE from UnitListDatasource, or left empty when no unit matches.
                unitWeightLookUpEdit.Visible = acceptUnitWeightButton.Visible = UnitWeightAlert.Visible = !value.HasValue;
                unitWeightCodeLabelControl.Visible = value.HasValue;
                unitWeightLookUpEdit.EditValue = value;
                if (value.HasValue)
                    unitWeightCodeLabelControl.Text = UnitListDatasource.FirstOrDefault(p => p.LOGICALREF == value) == null ? string.Empty : UnitListDatasource.FirstOrDefault(p => p.LOGICALREF == value).CODE;
            }
        }

        public bool? UseWeightReader
        {
            get { return isWeightRead; }
            set
            {
                // Null leaves the flag unchanged. False hides every weight-unit control. True
                // changes no visibility.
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

                isWeightRead = value;
            }
        }

        public bool? UseWeightReaderLabelFeature
        {
            get { return isReadLabelFeature; }
            set { isReadLabelFeature = value; }
        }

        public List<LG_UNITS_VIEW> UnitListDatasource
        {
            get { return unitListBindingSource.DataSource as List<LG_UNITS_VIEW>; }
            set { unitListBindingSource.DataSource = value; }
        }

        public int LabelCount
        {
            get
            {
                if (labelCountTextEdit.EditValue != null)
                    int.TryParse(labelCountTextEdit.EditValue.ToString(), out labelCount);
                return labelCount;
            }
            set { labelCountTextEdit.EditValue = value; }
        }

        public double LabelAmoount
        {
            // The amount can be fractional, such as a weight of 2.5. A failed parse reads as 0.
            get
            {
                if (amountTextEdit.EditValue != null)
                    double.TryParse(amountTextEdit.EditValue.ToString(), out labelAmount);
                return labelAmount;
            }
            set { amountTextEdit.EditValue = value; }
        }

        public int LabelDesignRef
        {
            // The unboxing cast needs a selected design; with nothing selected, EditValue is null
            // and the cast throws.
            get { return (int)labelDesignLookUpEdit.EditValue; }
            set { labelDesignLookUpEdit.EditValue = value; }
        }

        public ShowTypes ShowTypes { get; set; }

        public bool? EanProducedReader
        {
            // Reads the checkbox, so it never returns null, whatever the setter stored.
            get { return eanProducedCheckEdit.Checked; }
            set
            {
                // Null is ignored. False hides the checkbox without unchecking it. True checks it.
                if (value == null)
                    return;
                if (value == false)
                {
                    eanProducedCheckEdit.Visible = false;
                }
                if ((bool)value == true)
                    eanProducedCheckEdit.Checked = true;
                isRead = value;
            }
        }

        #endregion

        #region Events
        public event Action ClosedView;

        public event Action<string> BarcodeChanged;

        private void barcodeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Passes the selected barcode as text, so a handler can reload data for that barcode.
            ApplicationForm.RaiseEvent(BarcodeChanged, barcodeLookUpEdit.EditValue.ToString());
        }

        public event Action Accept;

        private void acceptSimpleButton_Click(object sender, EventArgs e)
        {
            // Validate commits the focused editor's pending value into the binding, and
            // ResetCurrentItem refreshes the bound controls. This runs before Accept so handlers
            // read an up-to-date DataSource.
            Validate();
            labelInfoBindingSource.ResetCurrentItem();

            ApplicationForm.RaiseEvent(Accept);
        }

        public event Action Cancel;

        private void cancelSimpleButton_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void EanLabelPrintDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Enter accepts the dialog from any editor. The handler gets null
            // event arguments.
            if (e.KeyCode == Keys.Return)
            {
                acceptSimpleButton_Click(sender, null);
            }
        }

        private void EanLabelPrintDialog_Shown(object sender, EventArgs e)
        {
            labelCountTextEdit.Focus();
        }

        public event Action AcceptUnitWeight;

        private void acceptUnitWeightButton_Click(object sender, EventArgs e)
        {
            // Commits the lookup selection first, so UnitWeightReference returns the newly picked
            // unit inside AcceptUnitWeight handlers.
            Validate();
            ApplicationForm.RaiseEvent(AcceptUnitWeight);
        }

        private void unitWeightCodeLabelControl_Click(object sender, EventArgs e)
        {
            // Clicking the shown unit code reopens the picker so the unit can be changed; the
            // alert stays hidden.
            unitWeightLookUpEdit.Visible = true;
            acceptUnitWeightButton.Visible = true;
            UnitWeightAlert.Visible = false;
            unitWeightCodeLabelControl.Visible = false;
        }
        #endregion
    }
}
