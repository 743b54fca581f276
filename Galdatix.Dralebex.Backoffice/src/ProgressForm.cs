/*
 * Small fixed-size progress dialog. Callers drive it through setter methods for the title, bar
 * range, bar value, rate text and info text, and it reports its closing through the ClosedView
 * event.
 */
using Galdatix.Dralebex.Common.Enums;
using System;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ProgressForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        public ProgressForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls to localize already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        public void SetTitle(string title)
        {
            this.Text = title;
        }

        public void SetProgressRange(int min, int max)
        {
            progressBarControl.Properties.Minimum = min;
            progressBarControl.Properties.Maximum = max;
        }

        public void ShowRate(string rate)
        {
            rateLabelControl.Text = rate;
        }

        public void ShowProgress(int progressPercentage)
        {
            // Set as given, with no clamping. The designer starts the bar at a minimum of 1 with a
            // value of 1 until SetProgressRange changes them.
            progressBarControl.EditValue = progressPercentage;
        }

        public void ShowInfo(string info)
        {
            infoLabelControl.Text = info;
        }

        public event Action ClosedView;

        private void ProgressForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }
    }
}
