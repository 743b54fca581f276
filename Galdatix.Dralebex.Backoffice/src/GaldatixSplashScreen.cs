/*
 * Shows a DevExpress wait form of type TSplash on construction unless one is already open, then
 * closes it and resets the cursor on Dispose, so a using block can wrap slow work.
 */
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using System;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public sealed class GaldatixSplashScreen<TSplash> : IDisposable where TSplash : WaitForm
    {
        public GaldatixSplashScreen()
        {
            Show();
        }

        public void Show()
        {
            foreach (var itemOpenedForm in Application.OpenForms)
            {
                if (itemOpenedForm is TSplash)
                    return;
            }

            SplashScreenManager.ShowForm(typeof(TSplash));
        }

        public void Dispose()
        {
            SplashScreenManager.CloseForm(false);
            Cursor.Current = Cursors.Default;
        }
    }
}
