// Stand-in for the dive computer on USB.
using System;

namespace CobaltUsb.USB.Exceptions
{
    public class UsbException : Exception
    {
        public UsbException(string message) : base(message)
        {
        }
    }
}
