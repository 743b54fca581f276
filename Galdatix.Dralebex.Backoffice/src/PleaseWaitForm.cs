/*
 * Shows a wait form whose progress panel starts with the please_wait resource text and then
 * mirrors each caption and description sent to the base WaitForm.
 */
using DevExpress.XtraWaitForm;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// The wait form GaldatixSplashScreen and SplashScreenManager show during long operations.
    /// </summary>
    public partial class PleaseWaitForm : WaitForm
    {
        public PleaseWaitForm()
        {
            InitializeComponent();
            progressPanel.Caption = Properties.FormResources.please_wait;
        }

        public override void SetCaption(string caption)
        {
            // The base call runs first, then the panel is updated.
            base.SetCaption(caption);
            progressPanel.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel.Description = description;
        }
    }
}
