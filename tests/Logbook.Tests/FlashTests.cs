/*
 * Checks unit detection and firmware flashing against a temporary device folder, whose serial file
 * and COBALT_DEVICE variable the tests treat as the connected unit. NewDevice builds that folder
 * plus an empty fw.hex and fw.S19 in a fresh HexFileDirectory. FirmwareFor picks one of those
 * files by serial. Flash starts FlashingColbaltV1 with that choice and blocks until
 * RaiseCustomEvent reports the outcome.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using Logbook.Code.Controller.Entities;
using Logbook.Code.View;
using Xunit;

namespace Logbook.Tests
{
    public class FlashTests
    {
        [Theory]
        [InlineData("47130001", false)]
        [InlineData("49120001", false)]
        [InlineData("48130000", false)]
        [InlineData("48130001", true)]
        [InlineData("01140001", true)]
        public void IsNewUnit_from_week_48_of_2013_series_1(string serial, bool isNew)
        {
            // IsNewUnit takes the serial as ASCII bytes, and each inline case pairs a serial with
            // the expected answer on either side of the cutoff that the test name gives.
            Assert.Equal(isNew, ValidateUnit.IsNewUnit(Encoding.ASCII.GetBytes(serial)));
        }

        [Theory]
        [InlineData("50130002", "fw.hex")]
        [InlineData("47120001", "fw.S19")]
        public void Panel_offers_the_firmware_for_the_unit(string serial, string offered)
        {
            NewDevice(serial);
            // Exactly one file name is expected per serial, although both files exist in the
            // folder, so the choice depends on the serial alone.
            Assert.Equal(new[] { offered }, AtomicFlashPanel.FirmwareFor(new FlashingColbaltV1().GetSerial()).ConvertAll(f => f.Filename));
        }

        [Fact]
        public void Flash_writes_the_file_and_reports_Done()
        {
            var device = NewDevice("50130002");
            // Replaces the empty file that NewDevice left, so the flash has content to write.
            File.WriteAllText(ResourcesLocation.HexFileDirectory + "fw.hex", ":00000001FF");

            FlashingEventArgs result;
            // Another program holding the file open for reading does not keep it from being flashed.
            using (new FileStream(ResourcesLocation.HexFileDirectory + "fw.hex", FileMode.Open, FileAccess.Read, FileShare.Read))
                result = Flash();

            Assert.True(result.Status);
            Assert.Equal("Done", result.Message);
            // Flashing copies the hex file byte for byte into the device folder's firmware file.
            Assert.Equal(File.ReadAllBytes(ResourcesLocation.HexFileDirectory + "fw.hex"), File.ReadAllBytes(Path.Combine(device, "firmware")));
        }

        [Fact]
        public void Flash_of_an_empty_file_reports_the_failure()
        {
            NewDevice("50130002");

            var result = Flash();

            // An empty firmware file must end in a failed report with this message rather than
            // Done.
            Assert.False(result.Status);
            Assert.Equal("Flashing of the Cobalt failed.", result.Message);
        }

        /// <summary>
        /// A device folder with this serial, and a new hex file folder holding an empty fw.hex and fw.S19.
        /// </summary>
        private static string NewDevice(string serial)
        {
            // A new GUID-named root per call keeps each test's device and hex files apart from the
            // others.
            var root = Path.Combine(Path.GetTempPath(), "flash-test-" + Guid.NewGuid().ToString("N"));
            var device = Path.Combine(root, "device");
            Directory.CreateDirectory(device);
            File.WriteAllText(Path.Combine(device, "serial"), serial);
            Environment.SetEnvironmentVariable("COBALT_DEVICE", device);

            // HexFileDirectory is static and ends with a separator, because callers append file
            // names to it directly.
            ResourcesLocation.HexFileDirectory = Path.Combine(root, "hexfiles") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(ResourcesLocation.HexFileDirectory);
            File.WriteAllText(ResourcesLocation.HexFileDirectory + "fw.hex", "");
            File.WriteAllText(ResourcesLocation.HexFileDirectory + "fw.S19", "");
            return device;
        }

        /// <summary>Flashes as the panel does and waits for the outcome.</summary>
        private static FlashingEventArgs Flash()
        {
            var flasher = new FlashingColbaltV1();
            FlashingEventArgs result = null;
            var ended = new ManualResetEvent(false);
            // Subscribing before Start means an outcome raised quickly is not missed, and the
            // handler stores it and releases the wait.
            flasher.RaiseCustomEvent += (o, e) => { result = e; ended.Set(); };

            flasher.Start(AtomicFlashPanel.FirmwareFor(flasher.GetSerial())[0]);

            // The ten-second bound makes a flasher that never reports fail the test instead of
            // hanging it.
            Assert.True(ended.WaitOne(10000));
            return result;
        }
    }
}
