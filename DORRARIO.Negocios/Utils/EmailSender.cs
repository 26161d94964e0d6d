namespace DORRARIO.Negocios.Utils
{
    using DORRARIO.AccesoDatos.Entidades;
    using DORRARIO.Negocios.Excepciones;
    using System.Linq;
    using DORRARIO.Negocios.Servicios;
    using System.Net.Mail;
    using System.Net;
    using System.Threading;
    using System.Collections.Generic;

    /// <summary>
    /// Sends mail using the first stored SMTP configuration; if none exists, smtpConfig is null and
    /// every send throws.
    /// </summary>
    public  class EmailSender
    {
      

         /// <summary>
         /// Sends on a background thread so the caller does not wait; a failure on that thread is
         /// not returned to the caller but written to the standard output, and the process may end
         /// before the mail goes out.
         /// </summary>
         public static void SendEmail(List<string> addresses, string subject, string message)
        {


            var thread = new Thread(() =>
            {
                try { SendEmailAlone(addresses, subject, message); }
                catch (System.Exception ex) { System.Console.WriteLine(ex.ToString()); }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public static void SendEmailAlone(List<string> addresses, string subject, string message)
        {

            SmtpConfig smtpConfig = BusinessFactory.Current.GetSmtpConfigNegocios()
                .ObtenerTodas().FirstOrDefault();

            string from =smtpConfig.AdministratorEmail;
            // Every address in the list receives the mail; an empty list throws ArgumentException.
            var mail = new MailMessage(from, string.Join(",", addresses));
            mail.Subject = subject;
            mail.Body = message;
            mail.IsBodyHtml = true;


            using (mail)
            using (SmtpClient smtp = GetSmtpClient())
                smtp.Send(mail);



        }


        /// <summary>
        /// Builds a client from the first stored configuration, with its host, credentials and SSL
        /// flag.
        /// </summary>
        public static SmtpClient GetSmtpClient() 
        {
            SmtpConfig smtpConfig = BusinessFactory.Current.GetSmtpConfigNegocios()
                .ObtenerTodas().FirstOrDefault();

            return new SmtpClient
            {
                Host = smtpConfig.HostName,
                Credentials = new NetworkCredential(smtpConfig.DefaultUserName, smtpConfig.DefaultUserPassword),
                EnableSsl = smtpConfig.IsSSLEnabled
            };
        
        }


       
         /// <summary>
         /// Sends a fixed message from the administrator address to itself to check the SMTP
         /// settings.
         /// </summary>
         internal static void SendTestEmail()
        {

            SmtpConfig smtpConfig = BusinessFactory.Current.GetSmtpConfigNegocios()
                .ObtenerTodas().FirstOrDefault();

            string from = smtpConfig.AdministratorEmail;
            var mail = new MailMessage(from, smtpConfig.AdministratorEmail);
            mail.Subject = "Test Email";
            mail.Body = "This is a Test email, please not reply";
            mail.IsBodyHtml = true;


            using (mail)
            using (SmtpClient smtp = GetSmtpClient())
                smtp.Send(mail);
        }
    }
}
