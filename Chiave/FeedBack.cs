using System;
using System.Configuration;
using System.Net.Mail;
using System.Windows.Forms;

namespace Chiave
{
    /// <summary>
    /// The Feedback page: mails the message through the SMTP server of Chiave.exe.config
    /// (system.net/mailSettings) to the address its FeedbackAddress setting names.
    /// </summary>
    public partial class FeedBack : UserControl
    {
        public FeedBack()
        {
            InitializeComponent();
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            // Trimming means a whitespace-only message is refused before any connection is made.
            if (TxtMessage.Text.Trim().Length == 0)
            {
                LblStatus.Text = "Write a message first.";
                return;
            }
            try
            {
                // With no arguments the client takes host and port from mailSettings.
                using (SmtpClient Client = new SmtpClient())
                using (MailMessage Mail = new MailMessage())
                {
                    Mail.To.Add(ConfigurationManager.AppSettings["FeedbackAddress"]);
                    Mail.Subject = "Chiave feedback";
                    Mail.Body = TxtMessage.Text;
                    Client.Send(Mail);
                }
                // The text is cleared only after Send returns, so a failed send keeps the message.
                TxtMessage.Clear();
                LblStatus.Text = "Thank you: your feedback was sent.";
            }
            catch (SmtpException ex)
            {
                LblStatus.Text = "Not sent: " + ex.Message;
            }
        }
    }
}
