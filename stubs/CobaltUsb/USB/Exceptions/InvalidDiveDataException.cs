// Stand-in for the dive computer on USB.
using System;

namespace CobaltUsb.USB.Exceptions
{
    public class InvalidDiveDataException : Exception
    {
        public InvalidDiveDataException(string message) : base(message)
        {
        }
    }
}
