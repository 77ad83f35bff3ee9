using System;
using System.Net;
using System.Net.Mail;

namespace MELTEBEX
{
    public class GJ_yjfs
    {
        // sends a notice mail; a failed send is dropped, so that the caller goes on
        public static void fmail(string to, string from, string subject, string body, string host, string password, string user)
        {
            try
            {
                MailMessage m = new MailMessage(from, to, subject, body);
                m.IsBodyHtml = true;
                SmtpClient s = new SmtpClient(host);
                s.Credentials = new NetworkCredential(user, password);
                s.Timeout = 10000;
                s.Send(m);
            }
            catch
            {
            }
        }
    }
}
