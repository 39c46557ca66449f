// Stand-in for the dive computer on USB: one gas switch of a dive.
using System.Runtime.InteropServices;

namespace CobaltUsb.USB.Entities
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class CobaltSwitch
    {
        public byte SwitchNumber;
        public byte GasMix;
        public byte SwitchDirection;
        public byte SwitchStatus;
        /// <summary>
        /// Absolute, in mbar.
        /// </summary>
        public ushort SwitchDepth;
    }
}
