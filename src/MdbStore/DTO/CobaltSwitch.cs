using System;

namespace MdbStore.DTO
{
    /// <summary>
    /// One gas switch of a dive (a row of GasSwitches without its Id and DiveId).
    /// </summary>
    public class CobaltSwitch
    {
        public Int32 SwitchNumber { get; set; }
        public Int32 GasMix { get; set; }
        public Int32 SwitchDirection { get; set; }
        public Int32 SwitchStatus { get; set; }
        public Int32 SwitchDepth { get; set; }
    }
}
