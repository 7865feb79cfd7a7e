using System;
using System.Windows.Forms;


namespace OUTLE_MAIL
{
    static class Program
    {

        public static Location location;      

        public static  string body; // body of the message.
        public static string email; // email address.
        public static string attachment; // file attachment.
        public static string subject; // email subject.
        public static string cc; // carbon copy;
        public static string Bcc;

       
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {

            if (args == null || args.Length == 0)
                return;
            else
            {
                location = new Location(new Location("").Path, "Email");

                // Arguments are positional: subject, to, attachments, body, cc, bcc. Those left
                // out are empty, so cc and bcc may be dropped.
                if (args.Length < 6)
                {
                    string[] given = args;
                    args = new string[] { "", "", "", "", "", "" };
                    given.CopyTo(args, 0);
                }
                body = args[3];
                subject = args[0];
                email = args[1];
                attachment = args[2];
                cc = args[4];
                Bcc = args[5];
                // Callers mark line breaks with "**", so "Hi**Bye" becomes two lines.
                body = body.Replace("**", System.Environment.NewLine);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
            }
            
        }
    }
}
