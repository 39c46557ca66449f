/*
 * Holds one stored dive header as ObjectReaderBase reads and writes it: each column sets the
 * property of the same name, and a NULL column leaves its property at the default.
 */
using System;

namespace MdbStore.DTO
{
    /// <summary>
    /// One row of DiveHeaders. Members carry the types of Controller.Entities.DiveHeader, so a
    /// copy by name fits; the two saturation arrays are stored as text.
    /// </summary>
    public class CobaltDiveHeader
    {
        /// <summary>
        /// ObjectReaderBase.Columns leaves out a property named Id, so an insert built from it lets
        /// the database assign this value.
        /// </summary>
        public UInt32 Id { get; set; }
        public long UserId { get; set; }
        public bool Deleted { get; set; }
        public bool IsViewDeleted { get; set; }
        public UInt32 Flag { get; set; }
        public string Serial { get; set; }
        public string SerialNummer { get; set; }
        public UInt32 LastDivePtr { get; set; }
        public UInt32 NextDivePtr { get; set; }
        public DateTime DiveStartTime { get; set; }
        public byte StoreFrequency { get; set; }
        public ushort ProgramVersion { get; set; }
        public ushort BootCodeVersion { get; set; }
        public ushort DiveNumber { get; set; }
        public byte DiveType { get; set; }
        public byte ExtraSimStatus { get; set; }
        /// <summary>
        /// On DiveHeader, DrawGraph subtracts SurfPressure from each sample's DepthPressure, both
        /// in mbar, before turning the difference into a depth.
        /// </summary>
        public ushort SurfPressure { get; set; }
        public byte SurfHours { get; set; }
        public byte SurfMinutes { get; set; }
        public byte NumberMixes { get; set; }
        public byte NumberSwitches { get; set; }
        /// <summary>
        /// DrawGraph passes the header's Units and StoreFrequency to DiveConversions and
        /// ConvertDepth.
        /// </summary>
        public byte Units { get; set; }
        public byte RgbmRiskLevel { get; set; }
        public byte AlertOnOffStatus { get; set; }
        public byte AudioStatus { get; set; }
        public ushort WorkLoad { get; set; }
        public DateTime BirthData { get; set; }
        public ushort Gender { get; set; }
        public string ContactInformation { get; set; }
        public string Username { get; set; }
        public ushort Segments { get; set; }
        public byte DesatHours { get; set; }
        public byte DesatMinutes { get; set; }
        public ushort SystemStatus { get; set; }
        public ushort MaxDepthPressure { get; set; }
        public ushort DiveMinutes { get; set; }
        public ushort AvgConsumptionRate { get; set; }
        public ushort AverageDepthFsw { get; set; }
        public byte ViolationStatus { get; set; }
        public byte AscentRateViolationFactor { get; set; }
        public ushort CNS { get; set; }
        public ushort TOTU { get; set; }
        public Int32 Temperature { get; set; }
        /// <summary>
        /// Written as each float's round-trip invariant text joined by ';', and split back on read;
        /// an empty text gives an empty array.
        /// </summary>
        public float[] Dcn2SatArray { get; set; }
        public float[] DcHeSatArray { get; set; }
    }
}
