using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Sys
{
    /// <summary>
    /// Picks the Logo company and working period DEYS works in. LogoSettingManager fills the lists
    /// and saves the choice.
    /// </summary>
    public partial class LogoSettingForm : XtraForm
    {
        public event Action Save = delegate { };
        public event Action FirmNRChanged = delegate { };

        public LogoSettingForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public BindingSource CompanyBindingSource
        {
            get { return companyBindingSource; }
        }

        public BindingSource PeriodBindingSource
        {
            get { return periodBindingSource; }
        }

        /// <summary>
        /// 0 while no company is chosen.
        /// </summary>
        public int FirmNr
        {
            get { return companyLookUpEdit.EditValue == null || companyLookUpEdit.EditValue is DBNull ? 0 : Convert.ToInt32(companyLookUpEdit.EditValue); }
        }

        /// <summary>
        /// 0 while no period is chosen.
        /// </summary>
        public int PeriodNr
        {
            get { return periodLookUpEdit.EditValue == null || periodLookUpEdit.EditValue is DBNull ? 0 : Convert.ToInt32(periodLookUpEdit.EditValue); }
        }

        /// <summary>
        /// The year the chosen period ends in; 0 while no period is chosen.
        /// </summary>
        public int Year
        {
            get
            {
                var year = periodLookUpEdit.GetColumnValue("YEAR");
                return year == null || year is DBNull ? 0 : Convert.ToInt32(year);
            }
        }

        private void companyLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            periodLookUpEdit.EditValue = null;
            FirmNRChanged();
        }

        private void periodLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            yearValLabelControl.Text = Year > 0 ? Year.ToString() : string.Empty;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            Save();
        }
    }
}
