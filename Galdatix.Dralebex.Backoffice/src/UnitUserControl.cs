/*
 * Edits one UnitAmount row through a check box, an amount box with a calculator glyph button and a
 * unit code label, all bound to one binding source. Toggling the box makes the amount editable and
 * tab-reachable only while checked, copies the state to the row and raises UnitChanged with it and
 * the unit reference. The glyph button parses the typed text into Amount and raises CalcMainUnit
 * with the row, and RefreshAmount writes a changed Amount back to the box. Both handlers
 * dereference Datasource, so it must be set first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice.Properties;
using DevExpress.XtraEditors.Controls;
using Entity = Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class UnitUserControl : DevExpress.XtraEditors.XtraUserControl
    {

        public event Action<UnitAmount> CalcMainUnit;
        public event Action<bool, int> UnitChanged;


        private void unitcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            unitAmountButtonEdit.Properties.ReadOnly = !unitcheckEdit.Checked;
            unitAmountButtonEdit.TabStop = unitcheckEdit.Checked;

            // The box state is copied to Datasource here; unchecking clears Checked in this
            // handler.
            if (unitcheckEdit.Checked)
            {
                this.Datasource.Checked = true;
            }
            else
            {
                this.Datasource.Checked = false;
            }

            
            ApplicationForm.RaiseEvent(this.UnitChanged, this.Datasource.Checked, this.Datasource.Uomref);
        }

        public UnitUserControl()
        {
            InitializeComponent();
        }

        public UnitAmount Datasource
        {
            get
            {
                return (UnitAmount)unitBindingSource.DataSource;
            }
            set
            {
                unitBindingSource.DataSource = value;

                // A DivUnit of 0 gets the n0 mask, so the amount is edited as a whole number; a
                // null value or any other DivUnit leaves the mask empty.
                this.unitAmountButtonEdit.Properties.Mask.EditMask = (value != null && value.DivUnit == 0) ? "n0" : "";
            }
        }

        public bool CalcParamValue
        {
            set
            {
                this.unitAmountButtonEdit.Properties.Buttons[0].Visible = value;
            }
        }

        private void unitAmountButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                double fValue = 0;

                if (this.unitAmountButtonEdit.EditValue != null && !string.IsNullOrEmpty(this.unitAmountButtonEdit.EditValue.ToString()))
                {
                    // Text that fails to parse leaves fValue at 0, so the row and the event
                    // receive an amount of 0 rather than an error.
                    double.TryParse(this.unitAmountButtonEdit.EditValue.ToString(), out fValue);
                }

                Datasource.Amount = fValue;
                ApplicationForm.RaiseEvent(this.CalcMainUnit, Datasource);
            }
        }

        public void RefreshAmount()
        {
            this.unitAmountButtonEdit.EditValue = Datasource.Amount;
        }
    }

    public class UnitAmount
    {
        public Int32 Uomref { get; set; }
        public string Unitcode { get; set; }
        public Double Amount { get; set; }
        public bool Checked { get; set; }
        public string Caption { get; set; }
        public double Conv1 { get; set; }
        public double Conv2 { get; set; }
        public Int16 DivUnit { get; set; }

    }
}
