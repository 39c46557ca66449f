/*
 * Event data carrying a bool status and a message; the constructor sets both through the
 * properties, which stay writable afterwards so a handler can change them.
 */
using System;

namespace Logbook.Code.Controller.Entities
{
    public class FlashingEventArgs: EventArgs
    {

        private bool _status;

        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _message;

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public FlashingEventArgs(bool status, string s)
        {
            Status = status;
            Message = s;
        }
    }
}
