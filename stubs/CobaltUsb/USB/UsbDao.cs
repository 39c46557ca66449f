// Stand-in for the dive computer on USB: the serial number is the file "serial" in the device
// folder, and flashing writes the image to the file "firmware" there.
using System;
using System.IO;
using System.Text;

namespace CobaltUsb.USB
{
    public static class UsbDao
    {
        private const int BlockSize = 256;

        /// <summary>
        /// How long erasing takes, so that the progress of a flash can be seen.
        /// </summary>
        private const int EraseMilliseconds = 500;

        public static readonly FlashState UsbProgress = new FlashState();

        /// <summary>
        /// Eight ASCII digits: week, year and series, as "50130002".
        /// </summary>
        public static byte[] GetSerial()
        {
            return Encoding.ASCII.GetBytes(File.ReadAllText(Path.Combine(Device.Folder(), "serial")).Trim());
        }

        /// <summary>
        /// Writes the whole image block by block; false for an empty image.
        /// </summary>
        public static bool FlashDiveComputer(Stream image)
        {
            var firmware = Path.Combine(Device.Folder(), "firmware");
            byte[] data;
            using (var buffer = new MemoryStream())
            {
                image.CopyTo(buffer);
                data = buffer.ToArray();
            }
            if (data.Length == 0) return false;

            UsbProgress.TotalBytes = data.Length;
            UsbProgress.CurrentBytes = 0;
            UsbProgress.State = FlashPhases.Erasing;
            System.Threading.Thread.Sleep(EraseMilliseconds);
            using (var device = File.Create(firmware))
            {
                UsbProgress.State = FlashPhases.Writing;
                for (var offset = 0; offset < data.Length; offset += BlockSize)
                {
                    var count = Math.Min(BlockSize, data.Length - offset);
                    device.Write(data, offset, count);
                    UsbProgress.CurrentBytes = offset + count;
                }
            }
            UsbProgress.State = FlashPhases.Done;
            return true;
        }
    }
}
