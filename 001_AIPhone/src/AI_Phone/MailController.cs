using System;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using Ozeki.VoIP;

namespace AI_Phone
{
    /// <summary>
    /// Sends a caller's message by e-mail through the SMTP server of the config's mailing
    /// settings.
    /// </summary>
    public class MailController
    {
        /// <summary>
        /// Sends to the address the mailing list assigns to the number; false when the number has
        /// none or sending fails.
        /// </summary>
        public async Task<bool> SendEmail(User user, IPhoneCall call, string message, int number)
        {
            SimpleJSON.JSONNode list = user.config["mailing"]["mailingList"];
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i]["number"].Value == number.ToString() && !string.IsNullOrWhiteSpace(list[i]["email"].Value))
                    {
                        return await SendEmail(user, call, message, list[i]["email"].Value);
                    }
                }
            }
            UserInterface.Log("No e-mail address for number " + number);
            return false;
        }

        public async Task<bool> SendEmail(User user, IPhoneCall call, string message, string email)
        {
            try
            {
                string caller = call != null && call.DialInfo != null ? call.DialInfo.CallerID : "";
                int port;
                if (!int.TryParse(user.GetMailingData("port"), out port)) port = 25;
                using (var client = new SmtpClient(user.GetMailingData("host"), port))
                using (var mail = new MailMessage(user.GetMailingData("from"), email))
                {
                    string username = user.GetMailingData("username");
                    if (!string.IsNullOrEmpty(username))
                    {
                        client.Credentials = new NetworkCredential(username, user.GetMailingData("password"));
                        client.EnableSsl = port != 25;
                    }
                    mail.Subject = "AI-Phone: Nachricht von " + caller;
                    mail.Body = message + Environment.NewLine + Environment.NewLine + "Anrufer: " + caller;
                    await client.SendMailAsync(mail);
                }
                UserInterface.Log("E-Mail sent to " + email);
                return true;
            }
            catch (Exception e)
            {
                UserInterface.Log("E-Mail could not be sent: " + e.Message);
                return false;
            }
        }
    }
}
