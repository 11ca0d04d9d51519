/*
 * Opens an SMTP client from the ReportConfig host, port and SSL flag, attaches credentials when a
 * credentials type is set, sends the message synchronously and disposes the client afterwards.
 */
using System.Net;
using System.Net.Mail;
using DalleTra;

namespace QuameRo.Services.Managers.Email
{
    public class SmtpMailSender : ISmtpMailSender
    {
        public void Send(ReportConfig config, MailMessage message)
        {
            SmtpClient smtp = new SmtpClient(config.EmailServerHost, config.EmailServerPort);
            int port = config.EmailServerPort;


            smtp.EnableSsl = config.EmailServerUseSsl;

            if (config.EmailServerCredentialsType != CredentialsType.None)
            {
                CredentialCache cache = new CredentialCache();
                // The enum name from ToString becomes the authentication scheme of the cached
                // entry, so GetCredential below must be asked with the same host, port and scheme
                // string to get this credential back.
                cache.Add(config.EmailServerHost, port, config.EmailServerCredentialsType.ToString(), new NetworkCredential(config.EmailServerCredentialsUsername, config.EmailServerCredentialsPassword));

                smtp.UseDefaultCredentials = false;
                smtp.Credentials = cache.GetCredential(config.EmailServerHost, port, config.EmailServerCredentialsType.ToString());
            }

            using (smtp)
            {
                smtp.Send(message);
            }
        }
    }
}
