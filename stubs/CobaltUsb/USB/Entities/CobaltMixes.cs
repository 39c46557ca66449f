// Stand-in for the dive computer on USB: one gas mix of a dive.
using System.Runtime.InteropServices;

namespace CobaltUsb.USB.Entities
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class CobaltMixes
    {
        /// <summary>
        /// Zero-based; a sample's GasMix names it.
        /// </summary>
        public byte GasMixNumber;
        public byte GasMixType;
        /// <summary>
        /// Percent.
        /// </summary>
        public byte FO2;
        public byte FHe;
        /// <summary>
        /// Tenths of a bar: 14 is 1.4.
        /// </summary>
        public byte PO2Limit;
        public byte SensorID;
        /// <summary>
        /// psi, as TankPressure and EndingPressure.
        /// </summary>
        public ushort StartingPressure;
        /// <summary>
        /// Cubic feet at TankPressure.
        /// </summary>
        public ushort TankSize;
        public ushort TankPressure;
        public ushort EndingPressure;
        /// <summary>
        /// Litres.
        /// </summary>
        public ushort TotalConsumption;
    }
}
