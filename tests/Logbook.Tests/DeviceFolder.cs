using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using CobaltUsb.USB.Entities;

namespace Logbook.Tests
{
    /// <summary>
    /// A dive computer for the CobaltUsb stand-in: a new folder with one .dive file a dive, in the
    /// order given, and the file serial. Setting COBALT_DEVICE to it connects it.
    /// </summary>
    public static class DeviceFolder
    {
        public const string Serial = "50130002";

        /// <summary>Returns the new folder.</summary>
        public static string Create(params Dive[] dives)
        {
            var dir = Path.Combine(Path.GetTempPath(), "cobalt-device-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "serial"), Serial);
            for (var i = 0; i < dives.Length; i++)
                File.WriteAllBytes(Path.Combine(dir, string.Format("{0:D3}.dive", i + 1)), dives[i].ToBytes());
            return dir;
        }

        /// <summary>
        /// One dive as the device holds it: a metric dive on air (mix 0) by user "Diver", one sample
        /// every 60 seconds. Header, Mixes, Switches and Segments can be changed before Create
        /// writes it; Create sets the header's three counts.
        /// </summary>
        public class Dive
        {
            public readonly CobaltDiveHeader Header;
            public readonly List<CobaltMixes> Mixes = new List<CobaltMixes>();
            public readonly List<CobaltSwitch> Switches = new List<CobaltSwitch>();
            public readonly List<CobaltSegment> Segments = new List<CobaltSegment>();

            /// <param name="samples">Absolute depth in mbar and temperature in Fahrenheit.</param>
            public Dive(ushort number, DateTime start, params (ushort Mbar, short Fahrenheit)[] samples)
            {
                Header = new CobaltDiveHeader
                         {
                             Flag = 0xFFFEFFFE,
                             Serial = Serial,
                             SerialNummer = uint.Parse(Serial),
                             Year = (ushort)start.Year,
                             Month = (byte)start.Month,
                             Day = (byte)start.Day,
                             Hours = (byte)start.Hour,
                             Minutes = (byte)start.Minute,
                             StoreFrequency = 60,
                             DiveNumber = number,
                             SurfPressure = 1013,
                             Username = "Diver",
                             BirthYear = 1970,
                             BirthMonth = 1,
                             BirthDay = 1,
                             DiveMinutes = (ushort)samples.Length,
                             MaxDepthPressure = samples.Max(s => s.Mbar),
                             AverageDepthFSW = (ushort)(samples.Average(s => s.Mbar) * 0.032568),
                             temp = samples.Min(s => s.Fahrenheit)
                         };
                AddMix(21, 0);
                foreach (var sample in samples)
                    Segments.Add(new CobaltSegment { DepthPressure = sample.Mbar, Temp = sample.Fahrenheit, O2 = 21, PO2 = (ushort)(sample.Mbar * 21 / 100) });
            }

            /// <summary>Adds the next mix.</summary>
            public Dive AddMix(byte o2, byte he)
            {
                Mixes.Add(new CobaltMixes { GasMixNumber = (byte)Mixes.Count, FO2 = o2, FHe = he, PO2Limit = 14, TankSize = 80, TankPressure = 3000, StartingPressure = 3000 });
                return this;
            }

            /// <summary>The samples from index sample on breathe mix; the switch is at that sample's depth.</summary>
            public Dive SwitchTo(byte mix, int sample)
            {
                Switches.Add(new CobaltSwitch { SwitchNumber = (byte)Switches.Count, GasMix = mix, SwitchDepth = Segments[sample].DepthPressure });
                foreach (var segment in Segments.Skip(sample))
                {
                    segment.GasMix = mix;
                    segment.O2 = Mixes[mix].FO2;
                    segment.He = Mixes[mix].FHe;
                    segment.PO2 = (ushort)(segment.DepthPressure * segment.O2 / 100);
                }
                return this;
            }

            internal byte[] ToBytes()
            {
                Header.NumberMixes = (byte)Mixes.Count;
                Header.NumberSwitches = (byte)Switches.Count;
                Header.Segments = (ushort)Segments.Count;
                return new object[] { Header }.Concat(Mixes).Concat(Switches).Concat(Segments).SelectMany(Pack).ToArray();
            }

            private static byte[] Pack(object entity)
            {
                var size = Marshal.SizeOf(entity);
                var bytes = new byte[size];
                var ptr = Marshal.AllocHGlobal(size);
                Marshal.StructureToPtr(entity, ptr, false);
                Marshal.Copy(ptr, bytes, 0, size);
                Marshal.FreeHGlobal(ptr);
                return bytes;
            }
        }
    }
}
