using System;
using CobaltUsb.USB.Exceptions;
using Logbook.Code.Controller.Entities;
using Logbook.Code.Controller.Enumerations;
using Xunit;

namespace Logbook.Tests
{
    public class CobaltUsbTests : IDisposable
    {
        /// <summary>
        /// The seconds are zero because the header stores only hours and minutes.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2013, 7, 1, 10, 30, 0);

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("COBALT_DEVICE", null);
        }

        private static void Connect(params DeviceFolder.Dive[] dives)
        {
            Environment.SetEnvironmentVariable("COBALT_DEVICE", DeviceFolder.Create(dives));
        }

        [Fact]
        public void OneDive_ReadsTheDivesInOrder()
        {
            // The first dive has air as mix 0 and 32 % as mix 1, and switches to mix 1 from sample
            // 1. So the switch lies at 2513 mbar, and only the second sample names mix 1.
            Connect(new DeviceFolder.Dive(1, Start, (1013, 70), (2513, 66)).AddMix(32, 0).SwitchTo(1, 1),
                    new DeviceFolder.Dive(2, Start.AddHours(3), (1013, 71)));

            var first = DiveFromCobalt.OneDive(FirstNextDive.FirstDive);
            var second = DiveFromCobalt.OneDive(FirstNextDive.NextDive);

            Assert.Equal(1, first.DiveHeader.DiveNumber);
            Assert.Equal(Start, first.DiveHeader.DiveStartTime);
            Assert.Equal("50130002", first.DiveHeader.SerialNummer);
            Assert.Equal(new long[] { 21, 32 }, first.GasMixes.ConvertAll(m => m.FO2));
            Assert.Equal(new[] { 1013, 2513 }, first.DiveSegments.ConvertAll(s => s.DepthPressure));
            Assert.Equal(new[] { 70, 66 }, first.DiveSegments.ConvertAll(s => s.Temperature));
            Assert.Equal(1, first.DiveSegments[1].GasMix);
            Assert.Equal(2513, (int)Assert.Single(first.GasSwitches).SwitchDepth);
            Assert.Equal(2, second.DiveHeader.DiveNumber);
            Assert.Equal(Start.AddHours(3), second.DiveHeader.DiveStartTime);
        }

        [Fact]
        public void OneDive_WrongFlag_Throws()
        {
            var dive = new DeviceFolder.Dive(1, Start, (1013, 70));
            dive.Header.Flag = 0xFFFEFFFF;
            Connect(dive);

            Assert.Throws<InvalidDiveDataException>(() => DiveFromCobalt.OneDive(FirstNextDive.FirstDive));
        }
    }
}
