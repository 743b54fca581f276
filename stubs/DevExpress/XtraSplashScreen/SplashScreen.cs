// Stand-in for DevExpress WinForms (not served): the splash/wait screen manager shows the given form modelessly on the calling thread; the wait form and its progress panel.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public static class SplashScreenManager
    {
        static Form current;

        /// <summary>Shows a new form of the given type (a wait form) until CloseForm.</summary>
        public static void ShowForm(Type formType)
        {
            CloseForm();
            current = (Form)Activator.CreateInstance(formType);
            current.StartPosition = FormStartPosition.CenterScreen;
            current.ShowInTaskbar = false;
            current.TopMost = true;
            current.Show();
            current.Refresh();
        }

        public static void CloseForm() => CloseForm(false);

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (current == null)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form has already been closed");
                return;
            }
            var f = current;
            current = null;
            f.Close();
            f.Dispose();
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>The "please wait" form a SplashScreenManager shows.</summary>
    public class WaitForm : XtraForm
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.FixedToolWindow; ControlBox = false; }
        public virtual void SetCaption(string caption) { Text = caption; }
        public virtual void SetDescription(string description) { }
    }

    /// <summary>A caption over a description, as two labels.</summary>
    public class ProgressPanel : Control
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20, Font = new Font(Control.DefaultFont, FontStyle.Bold), Text = "Please Wait" };
        readonly Label description = new Label { Dock = DockStyle.Fill, AutoSize = false, Text = "Loading ..." };
        public ProgressPanel() { Controls.Add(description); Controls.Add(caption); Size = new Size(246, 66); }
        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
    }
}
