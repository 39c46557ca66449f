// Stand-in for the dive computer on USB: the header that opens each dive, packed as the device
// sends it.
using System.Runtime.InteropServices;

namespace CobaltUsb.USB.Entities
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class CobaltDiveHeader
    {
        /// <summary>
        /// 0xFFFEFFFE on a valid dive.
        /// </summary>
        public uint Flag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string Serial;
        /// <summary>
        /// Week, year and series as one number: 50130002.
        /// </summary>
        public uint SerialNummer;
        public uint LastDivePtr;
        public uint NextDivePtr;
        public ushort Year;
        public byte Month;
        public byte Day;
        public byte Hours;
        public byte Minutes;
        /// <summary>
        /// Seconds between two samples.
        /// </summary>
        public byte StoreFrequency;
        public ushort ProgramVersion;
        public ushort BootCodeVersion;
        public ushort DiveNumber;
        public byte DiveType;
        public byte ExtraSimStatus;
        /// <summary>
        /// mbar.
        /// </summary>
        public ushort SurfPressure;
        public byte SurfHours;
        public byte SurfMinutes;
        public byte NumberMixes;
        public byte NumberSwitches;
        /// <summary>
        /// 0: metric for every unit.
        /// </summary>
        public byte Units;
        public byte RGBMRiskLevel;
        public byte AlertOnOffStatus;
        public byte AudioStatus;
        public ushort WorkLoad;
        public ushort BirthYear;
        public byte BirthMonth;
        public byte BirthDay;
        public ushort Gender;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string ContactInformation;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Username;
        public ushort Segments;
        public byte DesatHours;
        public byte DesatMinutes;
        public ushort SystemStatus;
        /// <summary>
        /// Absolute, in mbar.
        /// </summary>
        public ushort MaxDepthPressure;
        public ushort DiveMinutes;
        /// <summary>
        /// Litres a minute.
        /// </summary>
        public ushort AvgConsumptionRate;
        /// <summary>
        /// Absolute, in fsw (mbar × 0.032568).
        /// </summary>
        public ushort AverageDepthFSW;
        public byte ViolationStatus;
        public byte AscentRateViolationFactor;
        /// <summary>
        /// Percent.
        /// </summary>
        public ushort CNS;
        public ushort TOTU;
        /// <summary>
        /// Fahrenheit.
        /// </summary>
        public short temp;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] DCN2SatArray = new float[16];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] DCHeSatArray = new float[16];
    }
}
