/*
 * Sends user feedback by SMTP with the account details held by a MailWeb instance, and opens a
 * help page on F1. The send handler checks the entered address first, then builds and sends one
 * message. Errors appear in a message box, and the wait cursor is reset in finally.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace OutilsDeMesure
{
    public partial class frm_Feedback : DockContent
    {
        /// <summary>
        /// Provides the address check plus the account address, server and password used for both
        /// sender and recipient.
        /// </summary>
        private MailWeb _mail = new MailWeb();

        public frm_Feedback()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The message goes from the program's mail account to itself; the sender's address is
        /// the reply address and must be well-formed.
        /// </summary>
        private void bnt_Senden_Click(object sender, EventArgs e)
        {
            try
            {
                // An invalid address returns early; the finally block still runs and resets the
                // cursor.
                if (!_mail.eMailPruefen(txt_EMail.Text))
                {
                    MessageBox.Show("Die E-Mail-Adresse ''" + txt_EMail.Text + "'' ist ungültig.\nBitte prüfen Sie Ihre Eingabe.", "Ungültige E-Mail-Adresse", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Cursor = Cursors.WaitCursor;
                using (MailMessage _Nachricht = new MailMessage(new MailAddress(_mail._EMailAdresse, txt_Name.Text), new MailAddress(_mail._EMailAdresse)))
                using (SmtpClient _Smtp = new SmtpClient(_mail._Provider) { Credentials = new NetworkCredential(_mail._EMailAdresse, _mail._Passwort) })
                {
                    _Nachricht.ReplyToList.Add(new MailAddress(txt_EMail.Text, txt_Name.Text));
                    // The subject gets a prefix: Betreff "Fehler" gives "Feedback: Fehler".
                    _Nachricht.Subject = "Feedback: " + txt_Betreff.Text;
                    _Nachricht.Body = txt_Nachricht.Text;
                    _Smtp.Send(_Nachricht);
                }
                // Name and e-mail are kept for a further message; only subject and body are
                // cleared.
                lab_Status.Text = "Ihre Nachricht wurde gesendet. Vielen Dank!";
                txt_Betreff.Text = string.Empty;
                txt_Nachricht.Text = string.Empty;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Feedback 1.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void frm_Feedback_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                RBSettings _Settings = new RBSettings();
                Help.ShowHelp(this, _Settings._HelpFile(), "86_Feedback.htm");
            }
        }
    }
}
