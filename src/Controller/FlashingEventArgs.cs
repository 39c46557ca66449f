/*
 * Carries a bool status and a message string as event data. The constructor sets both, and both
 * stay writable through their public setters afterwards.
 */
using System;

using System.Windows.Forms;

namespace Logbook.Code.Controller
{
    public class FlashingEventArgs : EventArgs
    {
        private bool _status;
        private string _message;

        public FlashingEventArgs(bool status, string s)
        {
            Status = status;
            Message = s;
        }

        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }
    }
}
