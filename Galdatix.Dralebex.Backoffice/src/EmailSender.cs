/*
 * Sends report files as attachments of a single mail. The user first confirms or types a recipient
 * in a small dialog, pre-filled with the signed-in user's stored address. An SMTP client built
 * from application settings then sends the mail. Any failure in parsing settings, checking the
 * address, reading a file or sending is shown to the user and returned as false rather than
 * thrown.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Mails exported report files. The recipient is asked for (the signed-in user's address is
    /// offered); the mail goes through the SMTP account that the mail service uses, read from the
    /// application settings MailAccount, MailPassword, DisplayName, SmtpAddress, SmtpPort and
    /// EnableSSL.
    /// </summary>
    public class EmailSender
    {
        /// <summary>
        /// Parent window for the recipient dialog.
        /// </summary>
        private readonly Control owner;

        public EmailSender(Control pOwner)
        {
            owner = pOwner;
        }

        /// <summary>
        /// False when no recipient is given or the mail cannot be sent (the error is shown).
        /// </summary>
        public bool Send(string[] pFiles, EmailOptions pOptions)
        {
            string recipient = askRecipient();
            if (string.IsNullOrEmpty(recipient))
                return false;

            try
            {
                var settings = ConfigurationManager.AppSettings;
                // int.Parse throws when SmtpPort is missing or is not a number, and the catch
                // below reports that to the user.
                using (var smtpClient = new SmtpClient(settings["SmtpAddress"], int.Parse(settings["SmtpPort"])))
                using (var message = new MailMessage())
                {
                    message.From = new MailAddress(settings["MailAccount"], settings["DisplayName"]);
                    message.To.Add(recipient);
                    message.Subject = pOptions.Subject;
                    // Each file is opened as an attachment, and disposing the message releases
                    // them.
                    foreach (string file in pFiles)
                        message.Attachments.Add(new Attachment(file));

                    smtpClient.Credentials = new NetworkCredential(settings["MailAccount"], settings["MailPassword"]);
                    // Only the text true, in any letter case, turns SSL on; a missing or different
                    // value leaves it off.
                    smtpClient.EnableSsl = string.Equals(settings["EnableSSL"], "true", StringComparison.OrdinalIgnoreCase);
                    smtpClient.Send(message);
                }
            }
            catch (Exception ex)
            {
                // The mail subject doubles as the title of the error message.
                ApplicationForm.ShowErrorMessage(ex.Message, pOptions.Subject);
                return false;
            }

            return true;
        }

        private string askRecipient()
        {
            string address;
            // Looks up the signed-in user's EMAIL. The address stays null when no row matches,
            // which leaves the box empty.
            using (var context = new EntityModelContainer())
                address = context.USER.Where(p => p.LOGICALREF == GlobalVariables.Userref).Select(p => p.EMAIL).FirstOrDefault();

            using (var form = new XtraForm { Text = "E-posta", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new System.Drawing.Size(360, 70), MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            using (var addressTextEdit = new TextEdit { EditValue = address, Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(336, 20) })
            using (var okButton = new SimpleButton { Text = "Tamam", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(192, 40), Size = new System.Drawing.Size(75, 23) })
            using (var cancelButton = new SimpleButton { Text = "Vazgeç", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(273, 40), Size = new System.Drawing.Size(75, 23) })
            {
                form.Controls.AddRange(new Control[] { addressTextEdit, okButton, cancelButton });
                form.AcceptButton = okButton;
                form.CancelButton = cancelButton;
                // Spaces around the typed address are trimmed, and closing the dialog with cancel
                // or the close box gives null.
                return form.ShowDialog(owner) == DialogResult.OK ? addressTextEdit.Text.Trim() : null;
            }
        }
    }
}
