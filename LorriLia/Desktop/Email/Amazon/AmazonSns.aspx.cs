using System;
using System.Net;
using System.Net.Mail;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.Desktop;

namespace LorriLia.Desktop.Email.Amazon
{
    public partial class AmazonSns : System.Web.UI.Page
    {
        /// <summary>
        /// Sends one separate message per recipient, so the two addresses never see each other and
        /// a failed send to one still lets the next be tried.
        /// </summary>
        protected void btnSendEmails_Click(object sender, EventArgs e)
        {
            // The list of emails to send to. This list would usually be from a data source.
            string[] toAddresses =
            {
                "success@simulator.amazonses.com",
                "success@recipient.amazon.com",
            };
            // The message content that will be sent
            string messageContent = "Hello World! " +
                "This is a message from the Amazon SES SMTP interface. This message " +
                "will probably arrive in your inbox. Have a nice day!";


            // Go through the entire list of recipients
            foreach (string toAddress in toAddresses)
            {
                // Build a SmtpClient object that connects to the Amazon Simple Email Service(Amazon SES).
                SmtpClient client = new SmtpClient();
                // Checked on every pass; if the default profile is not the cloud relay, the loop
                // runs but nothing is sent and nothing is reported.
                if (Profile.SmtpProfile.Type == SmtpProfile.AMAZON_SES_TYPE && Profile.SmtpProfile.Default == true)
                {
                    // Disposing the message also disposes its attachments, which releases the
                    // handle on Help.pdf before the next recipient opens it again.
                    using (MailMessage message = new MailMessage())
                    {
                        // Build the email content
                        MailAddress fromAddress = new MailAddress(Profile.SmtpProfile.FromEmail, Profile.SmtpProfile.FromDisplayName);
                        message.From = fromAddress;
                        message.To.Add(toAddress);
                        message.Subject = "Test message";
                        message.Body = messageContent;
                        // Specify the file to be attached and sent.
                        // The help document is read from the files folder of this page.
                        string attachmentFileName = Server.MapPath("files/Help.pdf");
                        // Opens the file now; a missing file throws here, outside the try below,
                        // so the exception leaves the handler and later recipients are not tried.
                        System.Net.Mail.Attachment attachment = new System.Net.Mail.Attachment(attachmentFileName);
                        message.Attachments.Add(attachment);

                        // The profile holds the password encrypted; it is decrypted only to build
                        // these credentials.
                        client.Credentials = new NetworkCredential(Profile.SmtpProfile.Username, Security.Decrypt(Profile.SmtpProfile.Password));
                        // The Amazon SES endpoint of the region set in the profile.
                        client.Host = String.Format("email-smtp.{0}.amazonaws.com", Profile.SmtpProfile.Region);
                        // Port 25, 465 and 587 are all available to connect to the Amazon SES endpoint.
                        client.Port = Profile.SmtpProfile.Port;
                        // Amazon SES requires an SSL connection.
                        client.EnableSsl = true;
                        // Send the message.
                        try
                        {
                            Console.WriteLine("Attempting to send an email through the Amazon SES SMTP interface...");
                            // Blocks until the relay accepts or rejects; any failure is caught
                            // below so the loop moves on.
                            client.Send(message);
                            Console.WriteLine("Email sent!");
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("The email was not sent.");
                            Console.WriteLine("Error message: " + ex.Message);
                        }
                    }
                }
            }
        }
    }
}
