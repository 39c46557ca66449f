/*
 * Holds one stored gas mix; ObjectReaderBase fills each Int64 member from the same-named column
 * and leaves zero where the column is NULL.
 */
using System;

namespace MdbStore.DTO
{
    /// <summary>
    /// One row of GasMixes without its Id and DiveId.
    /// </summary>
    public class CobaltGasMix
    {
        public Int64 GasMixNumber { get; set; }
        public Int64 GasMixType { get; set; }
        public Int64 FO2 { get; set; }
        public Int64 FHe { get; set; }
        public Int64 PO2Limit { get; set; }
        public Int64 SensorId { get; set; }
        public Int64 StartingPressure { get; set; }
        public Int64 TankSize { get; set; }
        /// <summary>
        /// A zero TankPressure passed to DiveConversions.TankName sizes the tank in litres.
        /// </summary>
        public Int64 TankPressure { get; set; }
        public Int64 EndingPressure { get; set; }
        public Int64 TotalConsumption { get; set; }
    }
}
