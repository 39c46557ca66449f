// Stand-in for the dive computer on USB: the device is the folder named by COBALT_DEVICE.
using System;
using System.IO;
using CobaltUsb.USB.Exceptions;

namespace CobaltUsb.USB
{
    internal static class Device
    {
        /// <summary>
        /// The folder of the connected computer. Throws when COBALT_DEVICE is unset or names no
        /// folder.
        /// </summary>
        internal static string Folder()
        {
            var folder = Environment.GetEnvironmentVariable("COBALT_DEVICE");
            if (!Directory.Exists(folder)) throw new UsbException("No dive computer is connected.");
            return folder;
        }
    }
}
