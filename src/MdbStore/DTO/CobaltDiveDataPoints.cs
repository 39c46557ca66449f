using System;

namespace MdbStore.DTO
{
    /// <summary>
    /// One sample of a dive (a row of DataPoints without its Id and DiveId).
    /// </summary>
    public class CobaltDiveDataPoints
    {
        /// <summary>Position of the sample in the dive, counted from 1.</summary>
        public Int32 SegmentNumber { get; set; }

        /// <summary>Minutes from the start of the dive.</summary>
        public double Runtime { get; set; }

        public Int32 DepthPressure { get; set; }
        public Int32 GasMix { get; set; }
        public Int32 GasPressure { get; set; }
        public Int32 He { get; set; }
        public Int32 O2 { get; set; }
        public Int32 PPO2 { get; set; }
        public Int32 Sat { get; set; }
        public Int32 SwitchStatus { get; set; }
        public Int32 SystemStatus { get; set; }
        public Int32 TOTU { get; set; }
        public Int32 Temperature { get; set; }
        public Int32 ViolationStatus { get; set; }
    }
}
