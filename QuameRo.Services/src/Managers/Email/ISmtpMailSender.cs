/*
 * Sends one MailMessage through the SMTP server settings held in a ReportConfig.
 */
using System.Net.Mail;
using DalleTra;

namespace QuameRo.Services.Managers.Email
{
    public interface ISmtpMailSender
    {
        void Send(ReportConfig config, MailMessage message);
    }
}
