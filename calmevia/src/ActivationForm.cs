using System;
using System.Linq;
using DevExpress.XtraEditors;

namespace calmevia
{
    /// <summary>
    /// Shows the product key to send to the vendor and takes the activation code the vendor sends
    /// back. A code of an accepted length is handed to ActivateCode, whose handler checks it and
    /// sets KeyAccepted; the form closes only on an accepted code or on cancel.
    /// </summary>
    public partial class ActivationForm : XtraForm
    {
        public event Action<ActivationForm, string> ActivateCode;

        public int[] KeyLenght { get; set; }
        public bool KeyAccepted { get; set; }

        public string ProductKey
        {
            get => productKeyTextEdit.Text;
            set => productKeyTextEdit.Text = value;
        }

        public new string ProductName
        {
            get => productNameLabelControl.Text;
            set => productNameLabelControl.Text = value;
        }

        public string Version { get; set; }
        public new string Owner { get; set; }

        public ActivationForm()
        {
            InitializeComponent();
        }

        private void activateSimpleButton_Click(object sender, EventArgs e)
        {
            string code = activationCodeTextEdit.Text.Trim();

            if (KeyLenght != null && !KeyLenght.Contains(code.Length))
            {
                XtraMessageBox.Show("Aktivasyon kodu geçersiz.", Text);
                return;
            }

            ActivateCode?.Invoke(this, code);

            if (KeyAccepted)
                Close();
            else
                XtraMessageBox.Show("Aktivasyon kodu kabul edilmedi.", Text);
        }

        private void cancelSimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
