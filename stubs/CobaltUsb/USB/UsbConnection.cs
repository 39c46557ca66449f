// Stand-in for the dive computer on USB: its dives are the files *.dive in the device folder.
using System;
using System.IO;
using System.Linq;

namespace CobaltUsb.USB
{
    public static class UsbConnection
    {
        private static int _next;

        /// <summary>
        /// The bytes of the first dive file in name order, null when there is none.
        /// </summary>
        public static byte[] FirstDiveHeader(ref UsbErrors err)
        {
            _next = 0;
            return NextDiveHeader(ref err);
        }

        /// <summary>
        /// The bytes of the dive file after the one read last, null after the last one.
        /// </summary>
        public static byte[] NextDiveHeader(ref UsbErrors err)
        {
            var dives = Directory.GetFiles(Device.Folder(), "*.dive").OrderBy(f => f, StringComparer.Ordinal).ToArray();
            return _next < dives.Length ? File.ReadAllBytes(dives[_next++]) : null;
        }
    }
}
