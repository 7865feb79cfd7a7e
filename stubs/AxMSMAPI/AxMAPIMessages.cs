// Stand-in for AxMSMAPI.AxMAPIMessages, the .NET wrapper of the MAPI messages ActiveX control
// (MSMAPI32.OCX), which needs Windows, COM and a MAPI mail client. Send hands the composed
// message to System.Net.Mail, which writes it as one .eml file into the outbox: the folder
// named by MAPI_OUTBOX, else ./outbox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace AxMSMAPI
{
    public class AxMAPIMessages : Control, ISupportInitialize
    {
        // Recipient and attachment slots by index; setting a filled slot overwrites it.
        private SortedDictionary<int, int> recipTypes = new SortedDictionary<int, int>();
        private SortedDictionary<int, string> recipAddresses = new SortedDictionary<int, string>();
        private SortedDictionary<int, string> attachmentPaths = new SortedDictionary<int, string>();

        public AxHost.State OcxState { get; set; }

        public int SessionID { get; set; }

        public string MsgSubject { get; set; }

        public string MsgNoteText { get; set; }

        public int RecipIndex { get; set; }

        public int AttachmentIndex { get; set; }

        public int RecipType
        {
            get { return recipTypes[RecipIndex]; }
            set { recipTypes[RecipIndex] = value; }
        }

        public string RecipAddress
        {
            get { return recipAddresses[RecipIndex]; }
            set { recipAddresses[RecipIndex] = value; }
        }

        public string AttachmentPathName
        {
            get { return attachmentPaths[AttachmentIndex]; }
            set { attachmentPaths[AttachmentIndex] = value; }
        }

        public void Compose()
        {
            recipTypes.Clear();
            recipAddresses.Clear();
            attachmentPaths.Clear();
            MsgSubject = "";
            MsgNoteText = "";
        }

        public void Send(object vDialog)
        {
            using (MailMessage message = new MailMessage())
            using (SmtpClient client = new SmtpClient())
            {
                message.From = new MailAddress(Environment.UserName + "@localhost");
                message.Subject = MsgSubject;
                message.Body = MsgNoteText;
                foreach (KeyValuePair<int, string> recip in recipAddresses)
                {
                    switch (recipTypes[recip.Key])
                    {
                        case 1: message.To.Add(recip.Value); break;
                        case 2: message.CC.Add(recip.Value); break;
                        case 3: message.Bcc.Add(recip.Value); break;
                    }
                }
                // The pickup file leaves BCC out, but an outbox copy keeps it.
                if (message.Bcc.Count > 0)
                    message.Headers.Add("Bcc", message.Bcc.ToString());
                foreach (string path in attachmentPaths.Values)
                    message.Attachments.Add(new Attachment(path));

                string outbox = Path.GetFullPath(Environment.GetEnvironmentVariable("MAPI_OUTBOX") ?? "outbox");
                Directory.CreateDirectory(outbox);
                client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                client.PickupDirectoryLocation = outbox;
                client.Send(message);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
