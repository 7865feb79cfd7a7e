// Stand-in for AxMSMAPI.AxMAPISession, the .NET wrapper of the MAPI session ActiveX control
// (MSMAPI32.OCX), which needs Windows, COM and a MAPI mail client. SignOn opens a session for
// the user of this machine; AxMAPIMessages sends through it.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxMSMAPI
{
    public class AxMAPISession : Control, ISupportInitialize
    {
        private static int lastSessionID;

        public AxHost.State OcxState { get; set; }

        public int SessionID { get; private set; }

        public void SignOn()
        {
            SessionID = ++lastSessionID;
        }

        public void SignOff()
        {
            SessionID = 0;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
