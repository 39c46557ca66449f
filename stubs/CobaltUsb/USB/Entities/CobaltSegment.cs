// Stand-in for the dive computer on USB: one sample of a dive, taken every StoreFrequency
// seconds.
using System.Runtime.InteropServices;

namespace CobaltUsb.USB.Entities
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class CobaltSegment
    {
        /// <summary>
        /// Absolute, in mbar.
        /// </summary>
        public ushort DepthPressure;
        /// <summary>
        /// Fahrenheit.
        /// </summary>
        public short Temp;
        /// <summary>
        /// psi.
        /// </summary>
        public ushort GasPress;
        public byte GasMix;
        /// <summary>
        /// Percent, as He.
        /// </summary>
        public byte O2;
        public byte He;
        /// <summary>
        /// mbar.
        /// </summary>
        public ushort PO2;
        /// <summary>
        /// No-deco minutes left; 0 in deco.
        /// </summary>
        public ushort Sat;
        public ushort TOTU;
        public byte SwitchStatus;
        public ushort SystemStatus;
        public byte ViolationStatus;
    }
}
