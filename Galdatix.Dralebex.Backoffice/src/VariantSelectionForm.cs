/*
 * Lets the user pick a material variant from a searchable grid and fill in label data bound to a
 * PRINT_LABEL_INFO held in printItemBindingSource. The form does little work itself: search,
 * variant, unit, barcode, tare and accept actions are raised as events, and outside code supplies
 * the lists and values through the setters. When the selected unit equals the weight unit and
 * scale reading is enabled with bridge settings present, a WeightReader serial port is opened and
 * each reading is written into the amount fields. Amount edits are converted to the main unit and
 * spread to the checked UnitUserControl rows in multiUnitsPanelControl. FormDesign decides which
 * editor groups survive, so set it before relying on those controls.
 */
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using DevExpress.Data;
using System.Globalization;
using DevExpress.XtraEditors.Controls;
 

namespace Galdatix.Dralebex.Backoffice
{
    public partial class VariantSelectionForm : DevExpress.XtraEditors.XtraForm
    {
        int panelHeight;
        WeightReader wr = new WeightReader();
        bool? isRead;
        bool? isReadLabelFeature;
        WEIGHT_BRIDGE_SETTING _weightBridgeSettingDataSource = null;
        short _itemTrackType = 0;
        public VariantSelectionForm()
        {
            InitializeComponent();

            // Records the label info panel height as laid out by InitializeComponent, before any
            // setter resizes or disposes parts of it.
            panelHeight = labelInfosPanelControl.Height;
            // Turns off the WinForms check that throws when a control is touched from a non-UI
            // thread.
            CheckForIllegalCrossThreadCalls = false;
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region Form Yardımcı Metodları ve Eventleri

        #region Görünüm ve Görünmezlikle İlgili Eventler

        private void PrintItemSelectionForm_Resize(object sender, EventArgs e)
        {
            // Keeps the right-hand panel 426 pixels wide whatever the window size; for example a
            // 990-pixel-wide container puts the splitter at 564.
            splitContainerControl2.SplitterPosition = splitContainerControl2.Width - 426;
        }

        private void acceptSimpleButton_Click(object sender, EventArgs e)
        {
            // Subscribers run before the print option is set. The accept button has no
            // DialogResult, so the form stays open unless an Accept handler closes it.
            Accept.RaiseEvent();
            GlobalVariables.LabelPrintOption = 2;
        }

        private void variantListGridView_RowCountChanged(object sender, EventArgs e)
        {

            // The caption shows the grid's visible row count, so it also changes when the auto
            // filter row or a search narrows the list.
            variantListBarStaticItem.Caption = String.Format(FormResources.record_count_, variantListGridView.RowCount.ToString(SystemResources.integerFormat));
        }

        private void variantListGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Labels and the characteristic grid are updated before VariantChanged is raised.
            // ResetCurrentItem then refreshes the bound editors so they show any DataSource
            // changes made by the handlers.
            SetSelectedVariantInfo();
            VariantChanged.RaiseEvent();
            printItemBindingSource.ResetCurrentItem();
        }


        private void searchTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // An empty string is turned back into null so the prompt text shows again; subscribers
            // always receive String.Empty rather than null.
            if (searchTextEdit.EditValue != null && String.IsNullOrEmpty(searchTextEdit.EditValue.ToString()))
                searchTextEdit.EditValue = null;

            Search.RaiseEvent((searchTextEdit.EditValue == null ? String.Empty : searchTextEdit.EditValue.ToString()));
        }

        private void erpBarcodeButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            NewErpBarcode.RaiseEvent();
        }
        private void dataRead(string obj)
        { 
            // Convert.ToInt32 turns a null EditValue into 0. UnitWeightReference never returns 0,
            // so with no unit selected this branch is skipped.
            int UomRef = Convert.ToInt32(unitLookUpEdit.EditValue);

            if (this.UnitWeightReference != null && UomRef == this.UnitWeightReference)
            {
                if (this.UseWeightReader == true)
                {
                    if (this._weightBridgeSettingDataSource != null)
                    {
                        amountTextEdit.EditValue = Convert.ToDouble(obj);
                        this.DataSource.AMOUNT = Convert.ToDouble(obj);

                        // The net weight field is filled only when the label feature flag is true;
                        // the amount is filled whenever the outer three conditions hold.
                        if (this.UseWeightReaderLabelFeature == true)
                        {
                            weightTextEdit.EditValue = Convert.ToDouble(obj);
                             this.DataSource.WEIGHT= Convert.ToDouble(obj);
                        }

                    }
                }
                           
            }

            foreach (Control subcontrol in multiUnitsPanelControl.Controls)
            {
                if (subcontrol is UnitUserControl)        //Bazı kontrolleri gezmek istemeyebilirsiniz
                {
                            // Only checked unit rows whose own unit is the weight unit take the
                            // reading, and Validate is called so the control commits the value.
                            if (this.UnitWeightReference != null && ((subcontrol as UnitUserControl).Datasource.Checked) && ((subcontrol as UnitUserControl).Datasource.Uomref == this.UnitWeightReference))
                            {
                                (subcontrol as UnitUserControl).Datasource.Amount = Convert.ToDouble(obj);
                                ((subcontrol as UnitUserControl)).Validate();
                            }
                         
                }
            }
        }
        /// <summary>
        /// Opens the scale port for a unit row when that row's unit is the weight unit. It applies
        /// the same three conditions as the form-level unit handlers.
        /// </summary>
        private void userControl_unitChanged(int pUomref)
        {
            if (this.UseWeightReader == true)
            {
                if (this.UnitWeightReference != null)
                {
                    if (pUomref == this.UnitWeightReference )
                    {
                        if (this._weightBridgeSettingDataSource != null)
                        {
                            // PARITY and STOPBITS are stored as names and parsed
                            // case-insensitively into the System.IO.Ports enums; a name matching
                            // no member makes Enum.Parse throw.
                            wr.StartPort(this._weightBridgeSettingDataSource.COMPORT, this._weightBridgeSettingDataSource.BOUNDRATE.GetValueOrDefault(), (Parity)Enum.Parse(typeof(Parity), this._weightBridgeSettingDataSource.PARITY, true), this._weightBridgeSettingDataSource.DATABITS.GetValueOrDefault(), (StopBits)Enum.Parse(typeof(StopBits), this._weightBridgeSettingDataSource.STOPBITS, true));
                            wr.DataRead += new Action<string>(dataRead);
                        }
                    }
                }

               
            }
        }

        private void propertyValueComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows value codes and index 1 shows value names; with no selection (-1) both
            // columns are hidden.
            colCHARVALUECODE.Visible = propertyValueComboBoxEdit.SelectedIndex == 0;
            colCHARVALUENAME.Visible = propertyValueComboBoxEdit.SelectedIndex == 1;
        }

        private void amountTextEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Reads the value being typed, before it is committed. Parsing uses en-US with
            // NumberStyles.Float, so "1.5" gives 1.5, while "1,5" fails and leaves amount at 0.
            double amount = 0;
            if (e.NewValue != null)
                double.TryParse(e.NewValue.ToString(), NumberStyles.Float, new CultureInfo("en-US"), out amount);

            amountChanged(amount);
        }

        private void acceptUnitWeightButton_Click(object sender, EventArgs e)
        {
            // Validate commits the pending lookup value so AcceptUnitWeight handlers read the new
            // UnitWeightReference.
            this.Validate();
            AcceptUnitWeight.RaiseEvent();
        }

        private void unitWeightCodeLabelControl_Click_1(object sender, EventArgs e)
        {
            // Switches the weight-unit area from the read-only code label back to the editable
            // lookup and its confirm button.
            unitWeightLookUpEdit.Visible = true;
            acceptUnitWeightButton.Visible = true;
            UnitWeightAlert.Visible = false;
            unitWeightCodeLabelControl.Visible = false;

        }

        #endregion

        private void cancelSimpleButton_Click(object sender, EventArgs e)
        {
            GlobalVariables.LabelPrintOption = 2;

            // Cancel is the only path shown here that closes the scale port.
            wr.StopPort();
        }

        private void VariantSelectionForm_Shown(object sender, EventArgs e)
        {

            // Starts the scale when the form opens already showing the weight unit, then puts
            // focus in the amount box ready for input.
            int UomRef = Convert.ToInt32(unitLookUpEdit.EditValue);

            if (this.UnitWeightReference != null && UomRef == this.UnitWeightReference)
            {
                if (this.UseWeightReader == true)
                {
                    if (this._weightBridgeSettingDataSource != null)
                    {
                        wr.StartPort(this._weightBridgeSettingDataSource.COMPORT, this._weightBridgeSettingDataSource.BOUNDRATE.GetValueOrDefault(), (Parity)Enum.Parse(typeof(Parity), this._weightBridgeSettingDataSource.PARITY, true), this._weightBridgeSettingDataSource.DATABITS.GetValueOrDefault(), (StopBits)Enum.Parse(typeof(StopBits), this._weightBridgeSettingDataSource.STOPBITS, true));
                        wr.DataRead += new Action<string>(dataRead);
                    }
                }
               
            }


            this.amountTextEdit.Focus();

        }

        private void unitLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {

            int UomRef = Convert.ToInt32(unitLookUpEdit.EditValue);

            if (this.UnitWeightReference != null && UomRef == this.UnitWeightReference)
            {
                if (this.UseWeightReader == true)
                {
                    if (this._weightBridgeSettingDataSource != null)
                    {
                        wr.StartPort(this._weightBridgeSettingDataSource.COMPORT, this._weightBridgeSettingDataSource.BOUNDRATE.GetValueOrDefault(), (Parity)Enum.Parse(typeof(Parity), this._weightBridgeSettingDataSource.PARITY, true), this._weightBridgeSettingDataSource.DATABITS.GetValueOrDefault(), (StopBits)Enum.Parse(typeof(StopBits), this._weightBridgeSettingDataSource.STOPBITS, true));
                        wr.DataRead += new Action<string>(dataRead);
                    }
                }
                
            }

            // The port logic runs before UnitChanged. ResetCurrentItem afterwards pushes any
            // DataSource changes made by subscribers back into the editors.
            UnitChanged.RaiseEvent();
            printItemBindingSource.ResetCurrentItem();
        }

        private void unitLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A null NewValue is accepted as is. Otherwise it must be a boxed int that appears
            // exactly once in the unit list, or the cast or Single throws.
            if (e.NewValue == null)
                return;
            LG_UNITS_VIEW unit = UnitListDatasource.Single(u => u.LOGICALREF == (int)e.NewValue);
            // A null conversion factor counts as 1. A unit whose factor is zero (below
            // Double.Epsilon in magnitude) is refused and the previous unit stays selected.
            if (Math.Abs(unit.CONVFACT1 ?? 1) < Double.Epsilon || Math.Abs(unit.CONVFACT2 ?? 1) < Double.Epsilon)
            {
                e.Cancel = true;
                ApplicationForm.ShowWarningMessage(MessageResources.you_cannot_operate_on_this_unit);
            }
        }

        private void tareButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            TareSelection.RaiseEvent();
        }

        #endregion

        #region Form Datasource Properties

        public ShowTypes ShowTypes { get; set; }
        public bool UseMultiUnit { get; set; }
        /// <summary>
        /// Write-only setters that fill the code and name labels from whichever item view the
        /// caller has; each expects a non-null value.
        /// </summary>
        public LABEL_ITEMS_VIEW Item
        { set { itemCodeLabelControl.Text = value.CODE; itemNameLabelControl.Text = value.NAME; } }
        public LABEL_PRODORD_VIEW ItemProdord
        { set { itemCodeLabelControl.Text = value.ITEMCODE; itemNameLabelControl.Text = value.ITEMNAME; } }
        public LABEL_QPRODORD_VIEW ItemQProdord
        { set { itemCodeLabelControl.Text = value.ITEMCODE; itemNameLabelControl.Text = value.ITEMNAME; } }
        public List<LG_VARIANT_VIEW> VariantListDatasource
        { get { return (List<LG_VARIANT_VIEW>)variantListBindingSource.DataSource; } set { variantListBindingSource.DataSource = value; } }
        public List<LG_VARIANTCHAR_VIEW> VariantCharListDatasource
        { get { return (List<LG_VARIANTCHAR_VIEW>)variantcharListBindingSource.DataSource; } set { variantcharListBindingSource.DataSource = value; } }

        public List<LABEL_DESIGN> LabelDesignDataSource
        { get { return (List<LABEL_DESIGN>)labelDesignBindingSource.DataSource; } set { labelDesignBindingSource.DataSource = value; } }

        public List<LG_UNITS_VIEW> UnitListDatasource
        {
            get { return (List<LG_UNITS_VIEW>)unitListBindingSource.DataSource; }
            set
            {
                unitListBindingSource.DataSource = value;
                // A non-null list must contain an entry with MAINUNIT equal to 1, or First throws;
                // that entry's code is shown beside the main-unit amount.
                LG_UNITS_VIEW unit = value != null ? value.First(p => p.MAINUNIT == 1) : null;
                if (unit != null)
                {
                    mainUnitLabelControl.Text = unit.CODE;
                }
            }
        }

        public PRINT_LABEL_INFO DataSource { get { return (PRINT_LABEL_INFO)printItemBindingSource.DataSource; } set { printItemBindingSource.DataSource = value; } }

        /// <summary>
        /// Assigning any value, including null, only empties the multi-unit panel; the list itself
        /// is not stored.
        /// </summary>
        public List<LG_UNITS_VIEW> MultiUnitDataSource
        {
            set
            {
                multiUnitsPanelControl.Controls.Clear();
            }
        }

        /// <summary>
        /// The setter acts only on null. It clears the selection and moves focus to Int32.MinValue
        /// so no row is focused, and a non-null value is ignored.
        /// </summary>
        public LG_VARIANT_VIEW SelectedVariant
        { get { return (LG_VARIANT_VIEW)variantListGridView.GetFocusedRow(); } set { if (value == null) { variantListGridView.ClearSelection(); variantListGridView.FocusedRowHandle = Int32.MinValue; } } }

        public LG_UNITS_VIEW SelectedUnit
        {
            get
            {
                // An EditValue that is null or not an integer leaves uomref at 0, and the lookup
                // then looks for a unit whose LOGICALREF is 0.
                LG_UNITS_VIEW unit = null; int uomref;
                if (UnitListDatasource != null)
                {
                    uomref = 0;
                    if (unitLookUpEdit.EditValue != null)
                        int.TryParse(unitLookUpEdit.EditValue.ToString(), out uomref);
                    unit = UnitListDatasource.FirstOrDefault(p => p.LOGICALREF == uomref);
                }

                return unit;
            }
            set { unitLookUpEdit.EditValue = value == null ? null : (int?)value.LOGICALREF; }
        }

        public string Convfact1Info { set { mainUnitAmountTextEdit.Text = value; } }

        public int LabelCount
        {
            // Blank or non-numeric text yields 0.
            get { int labelCount = 0; if (LabelCountTextEdit.EditValue != null) int.TryParse(LabelCountTextEdit.EditValue.ToString(), out labelCount); return labelCount; }
            set { LabelCountTextEdit.EditValue = value; }
        }

        public string ErpBarcode { get { return erpBarcodeButtonEdit.Text; } set { erpBarcodeButtonEdit.Text = value; } }

        /// <summary>
        /// Converts the entered amount to the main unit and spreads it to checked unit rows. For
        /// example, 3 with CONVFACT1 1 and CONVFACT2 12 gives a main amount of 36, and a checked
        /// row with Conv1 1 and Conv2 6 then gets 36 × 1/6 = 6, rounded to six decimals.
        /// </summary>
        void amountChanged(double pAmount)
        {
            double totalConvertion = pAmount * (DataSource.CONVFACT2 / DataSource.CONVFACT1);
            mainUnitAmountTextEdit.EditValue = totalConvertion;
            DataSource.MAINAMOUNT = totalConvertion;

            foreach (Control subcontrol in multiUnitsPanelControl.Controls)
            {
                if (subcontrol is UnitUserControl)        //Bazı kontrolleri gezmek istemeyebilirsiniz
                {
                    if ((subcontrol as UnitUserControl).Datasource.Checked)
                    {
                        (subcontrol as UnitUserControl).Datasource.Amount = Math.Round(totalConvertion * ((subcontrol as UnitUserControl).Datasource.Conv1 / (subcontrol as UnitUserControl).Datasource.Conv2), 6);
                        (subcontrol as UnitUserControl).RefreshAmount();
                    }


                }
            }
        }

        /// <summary>
        /// Collects checked unit rows with a positive amount. Each row's Uomref must exist in
        /// UnitListDatasource, because the unit's code and reference are read from the match.
        /// </summary>
        public List<PRO_LABEL_CARD_UNITA_INFO> GetMultiUnit()
        {
            List<PRO_LABEL_CARD_UNITA_INFO> UnitsInfo = new List<PRO_LABEL_CARD_UNITA_INFO>();
            int i = 1;
            foreach (Control subcontrol in multiUnitsPanelControl.Controls)
            {
                if (subcontrol is UnitUserControl)        //Bazı kontrolleri gezmek istemeyebilirsiniz
                {
                    if (((subcontrol as UnitUserControl).Datasource.Checked) && (subcontrol as UnitUserControl).Datasource.Amount > 0)
                    {
                        UnitAmount userContrl = ((subcontrol as UnitUserControl).Datasource);

                        LG_UNITS_VIEW unit = UnitListDatasource.Find(p => p.LOGICALREF == userContrl.Uomref);
                        UnitsInfo.Add(
                             new PRO_LABEL_CARD_UNITA_INFO
                             {
                                 UNITCODE = unit.CODE,
                                 UOMREF = unit.LOGICALREF,
                                 AMOUNT = userContrl.Amount,
                                 MAINUNIT = false,
                                 QUEUENR = i,
                             });
                        i++;
                    }
                }
            }
            // Rows are numbered 1, 2, … in panel order, and the list is returned last-numbered
            // first.
            return UnitsInfo.OrderByDescending(p => p.QUEUENR).ToList();

        }

        public bool isReadOnly { set { ApplicationForm.ReadOnlyControl(this.mainUnitAmountTextEdit, value); } }

        public int? UnitWeightReference
        {
            get
            {
                // An empty, non-numeric or zero lookup value is reported as null, meaning no
                // weight unit is set.
                int ret = 0;

                if (unitWeightLookUpEdit.EditValue != null && !String.IsNullOrEmpty(unitWeightLookUpEdit.EditValue.ToString()))
                    int.TryParse(unitWeightLookUpEdit.EditValue.ToString(), out ret);
                if (ret == 0)
                    return null;
                else
                    return ret;


            }
            set
            {
                // With a null value the lookup, confirm button and red alert are shown and the
                // code label hidden; with a value the reverse, and the label shows that unit's
                // code, or empty if it is not in the unit list.
                bool hasValue = !value.HasValue;
                unitWeightLookUpEdit.Visible = hasValue;
                acceptUnitWeightButton.Visible = hasValue;
                unitWeightCodeLabelControl.Visible = !hasValue;
                UnitWeightAlert.Visible = hasValue;
                unitWeightLookUpEdit.EditValue = value;

                if (value != null)
                {
                    LG_UNITS_VIEW unit = UnitListDatasource.FirstOrDefault(p => p.LOGICALREF == value);
                    unitWeightCodeLabelControl.Text = unit == null ? String.Empty : unit.CODE;
                }
            }
        }

        public bool? UseWeightReader
        {
            get
            {
                return isRead;
            }
            set
            {
                // Null is ignored and the stored flag keeps its old value. False also hides every
                // weight-unit control, and true only stores the flag.
                if (value == null)
                {
                    return;
                }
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
        public bool? UseWeightReaderLabelFeature
        {
            get
            {
                return isReadLabelFeature;
            }
            set
            {
                isReadLabelFeature = value;

            }
        }
        public WEIGHT_BRIDGE_SETTING WeightBridgeSettingDataSource { get { return _weightBridgeSettingDataSource; } set { _weightBridgeSettingDataSource = value; } }

        /// <summary>
        /// Pick the layout once. With 0 the ERP barcode group is disposed; with any other value the
        /// label properties group and the multi-unit panel are disposed instead, so later access to
        /// their controls is unusable.
        /// </summary>
        public short FormDesign
        {
            get
            {
                return _itemTrackType;
            }
            set
            {
                _itemTrackType = value;

                if (_itemTrackType == 0)
                    erpBarcodeInfosGroupControl.Dispose();
                else
                {
                    labelPropertiesGroupControl.Dispose();
                    multiUnitsPanelControl.Dispose();
                    labelInfosGroupControl.Size = new System.Drawing.Size(418, 129);

                }

            }

        }
        public bool ErpBarcodeIncreaseAutomaticallyCheckEdit
        {
            get
            {
                return erpBarcodeIncreaseAutomaticallyCheckEdit.Checked;
            }
            set
            {
                erpBarcodeIncreaseAutomaticallyCheckEdit.Checked = value;
            }
        }

        public List<PRO_TARE_CARD_VIEW> TareDataSource
        {
            get { return (List<PRO_TARE_CARD_VIEW>)tareBindingSource.DataSource; }
            set { tareBindingSource.DataSource = value; }
        }

        public double TotalTare
        {
            // The unboxing cast needs EditValue to hold a boxed double, so assign it through this
            // setter before reading.
            get { return (double)tareButtonEdit.EditValue; }
            set { tareButtonEdit.EditValue = value; }
        }




        /// <summary>
        /// The form raises these with RaiseEvent; outside code subscribes and does the data work
        /// for each action.
        /// </summary>
        public event Action Accept;
        public event Action<string> Search;
        public event Action VariantChanged;
        public event Action UnitChanged;
        public event Action ClosedView;
        public event Action AcceptUnitWeight;
        public event Action NewErpBarcode;
        public event Action TareSelection;
        #endregion

        #region Class Methods

        /// <summary>
        /// Seçili Varyantın bilgilerini ekranda gösterr.
        /// </summary>
        public void SetSelectedVariantInfo()
        {
            // SelectedVariant is read anew for each line. A null variant clears the code, the name
            // and the characteristic grid.
            variantCodeLabelControl.Text = SelectedVariant == null ? String.Empty : SelectedVariant.CODE;
            variantNameLabelControl.Text = SelectedVariant == null ? String.Empty : SelectedVariant.NAME;
            VariantCharListDatasource = SelectedVariant == null ? null : SelectedVariant.VARIANTCHAR_VIEW;
        }

        #endregion


    }
}
