using System;
using System.Windows.Forms;
using AxMSMAPI;
using System.Threading;

namespace OUTLE_MAIL
{
    public partial class Form1 : Form
    {
        

         //This functions create and send a message with details given in parameter. If you have   more than 
        //one attachments add "*" between each attachments.
        //example: "c:\boot.ini*c:\config.st"
        private void CreateEmail(string subject, string toEmail, string body, string attachments, string cc, string bcc)
        {

            // Sign on first so SessionID is valid, and compose before setting any message field.
            oMAPISession.SignOn();
            try
            {
            eMail_Express.SessionID = oMAPISession.SessionID;
            eMail_Express.Compose();
            eMail_Express.MsgSubject = subject;

            
            //This opcion let you to have several "To:" in the same email send.
            string[] toEmails = toEmail.Split('*');
            int i = 0;
            for (int k = 0; k < toEmails.Length; k++)
            {
                    // i keeps counting across To, CC and BCC so each recipient gets its own slot.
                    // Restarting it would overwrite earlier recipients.
                    eMail_Express.RecipIndex = i;
                    eMail_Express.RecipType = 1;
                    eMail_Express.RecipAddress = toEmails[k];                
                    i++;
            }

            //this opcion let you to send cc
            if (cc.Length > 2)
            {
                // Lists of two characters or fewer, such as "" or "*", add no recipients. BCC
                // follows the same rule.
                string[] ccs = cc.Split('*');
                for (int k = 0; k < ccs.Length; k++)
                {
                    eMail_Express.RecipIndex = i;
                    eMail_Express.RecipType = 2;  //CC
                    eMail_Express.RecipAddress = ccs[k];
                    i++;
                }
            }

            if (bcc.Length > 2)
            {
                string[] bccs = bcc.Split('*');
                for (int k = 0; k < bccs.Length; k++)
                {
                    eMail_Express.RecipIndex = i;
                    eMail_Express.RecipType = 3; //BCC
                    eMail_Express.RecipAddress = bccs[k];
                    i++;
                }
            }

            

                eMail_Express.MsgNoteText = body;
                
                //This opcion let you to send several attachments in the same email.
                // "a.txt*b.pdf" gives two attachments. An empty string attaches nothing.
                string[] attachmentPaths = attachments.Split('*');

                if (attachments != "")
                {
                    // Attachments have their own index sequence, so numbering restarts at zero.
                    i = 0;
                    for (int k = 0; k < attachmentPaths.Length; k++)
                    {
                        eMail_Express.AttachmentIndex = i;
                        eMail_Express.AttachmentPathName = attachmentPaths[k];
                        i++;
                    }
                }

                eMail_Express.Send(null);

                System.Threading.Thread.Sleep(15);
            }
            finally
            {
                oMAPISession.SignOff();
            }
            
            
        }



        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
             // The mail is sent during Load, before the window appears. Shown then closes the
             // form, ending the program.
             this.CreateEmail(Program.subject, Program.email, Program.body, Program.attachment, Program.cc,
                 Program.Bcc);
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
