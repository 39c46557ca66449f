/*
 * Describes one dive log entry as a flat record: identifiers and links to neighbouring entries,
 * start time and sample rate, firmware versions, user settings and personal data, summary values
 * such as maximum depth and duration, and two saturation arrays. Each property passes straight
 * through to its backing field, so no range checks, unit conversions or bit decoding happen here.
 * The narrow numeric types bound what each field can hold (byte up to 255, ushort up to 65535), so
 * a producer filling it from wider values must narrow them itself. Nothing ties fields together;
 * keeping them consistent is up to callers.
 */
using System;

namespace Logbook.Code.Controller.Entities
{
    public class DiveHeader
    {

        /// <summary>
        /// Unsigned 32-bit; the default of 0 looks the same as a real id of zero, since nothing
        /// marks a header as unset.
        /// </summary>
        private UInt32 _id;

        public UInt32 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Deleted and IsViewDeleted are independent flags; setting one never changes the other, so
        /// a filter must check whichever one applies.
        /// </summary>
        private bool _deleted;

        public bool Deleted
        {
            get { return _deleted; }
            set { _deleted = value; }
        }

        private UInt32 _flag;

        public UInt32 Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        /// <summary>
        /// Serial and SerialNummer are separate strings, both null until assigned; nothing copies
        /// one into the other.
        /// </summary>
        private string _serial;

        public string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }

        /// <summary>
        /// LastDivePtr and NextDivePtr are plain numbers that this class neither checks nor
        /// follows, so walking from one header to the next is up to the caller.
        /// </summary>
        private UInt32 _lastDivePtr;

        public UInt32 LastDivePtr
        {
            get { return _lastDivePtr; }
            set { _lastDivePtr = value; }
        }

        private UInt32 _nextDivePtr;

        public UInt32 NextDivePtr
        {
            get { return _nextDivePtr; }
            set { _nextDivePtr = value; }
        }

        // Divestart time format: Hour/Minute/Day/Month/Year
        private DateTime _diveStartTime;

        /// <summary>
        /// A DateTime reads DateTime.MinValue until set, so a header that was never filled in shows
        /// that value as its start time.
        /// </summary>
        public DateTime DiveStartTime
        {
            get { return _diveStartTime; }
            set { _diveStartTime = value; }
        }

        // Data sample rate.
        private byte _storeFrequency;

        /// <summary>
        /// A single byte, so the stored rate can only range from 0 to 255.
        /// </summary>
        public byte StoreFrequency
        {
            get { return _storeFrequency; }
            set { _storeFrequency = value; }
        }

        // SN of evtetro device
        private string _serialnummer;
        public string SerialNummer
        {
            get { return _serialnummer; }
            set { _serialnummer = value; }
        }

        // Means the dive is deleted in a smartphone app.
        private bool _isViewDeleted;
        public bool IsViewDeleted
        {
            get { return _isViewDeleted; }
            set { _isViewDeleted = value; }
        }

        // row 2

        private ushort _programVersion;

        public ushort ProgramVersion
        {
            get { return _programVersion; }
            set { _programVersion = value; }
        }

        private ushort _bootCodeVersion;

        public ushort BootCodeVersion
        {
            get { return _bootCodeVersion; }
            set { _bootCodeVersion = value; }
        }

        private ushort _diveNumber;

        public ushort DiveNumber
        {
            get { return _diveNumber; }
            set { _diveNumber = value; }
        }

        /// <summary>
        /// Holds the packed byte as-is; callers extract fields by shift and mask according to the
        /// layout below. Example: 0x25 is 0010 0101, giving ScrubberTime 01 from b6–b5, DiluentType
        /// 0 from b4 and Protocol 0101 = 5 from b3–b0, that is (value &gt;&gt; 5) &amp; 3, (value
        /// &gt;&gt; 4) &amp; 1 and value &amp; 0x0F.
        /// </summary>
        private byte _diveType;

        /// <summary>
        /// b7 b6 b5 b4 b3 b2 b1 b0
        /// NOT Used (1 bit)
        /// ScrubberTime (2 bits)
        /// DiluentType (1 bit)
        /// Protocol (4 bits)
        /// </summary>
        public byte DiveType
        {
            get { return _diveType; }
            set { _diveType = value; }
        }

        private byte _extraSimStatus;

        public byte ExtraSimStatus
        {
            get { return _extraSimStatus; }
            set { _extraSimStatus = value; }
        }

        /// <summary>
        /// SurfPressure, SurfHours and SurfMinutes are stored separately; a surface interval above
        /// 255 hours does not fit the byte hours field, and minutes are not normalised against
        /// hours.
        /// </summary>
        private ushort _surfPressure;

        public ushort SurfPressure
        {
            get { return _surfPressure; }
            set { _surfPressure = value; }
        }

        private byte _surfHours;

        public byte SurfHours
        {
            get { return _surfHours; }
            set { _surfHours = value; }
        }

        private byte _surfMinutes;

        public byte SurfMinutes
        {
            get { return _surfMinutes; }
            set { _surfMinutes = value; }
        }

        private byte _numberMixes;

        public byte NumberMixes
        {
            get { return _numberMixes; }
            set { _numberMixes = value; }
        }

        private byte _numberSwitches;

        public byte NumberSwitches
        {
            get { return _numberSwitches; }
            set { _numberSwitches = value; }
        }

        private byte _units;

        public byte Units
        {
            get { return _units; }
            set { _units = value; }
        }

        private byte _rgbmRiskLevel;

        /// <summary>
        /// This gives the user the same risk level as the Petrel.
        /// </summary>
        public byte RgbmRiskLevel
        {
            get { return _rgbmRiskLevel; }
            set { _rgbmRiskLevel = value; }
        }

        private byte _alertOnOffStatus;

        /// <summary>
        /// (BeepOnOff) Status that defines if we alert or not
        /// </summary>
        public byte AlertOnOffStatus
        {
            get { return _alertOnOffStatus; }
            set { _alertOnOffStatus = value; }
        }

        private byte _audioStatus;

        /// <summary>
        /// (AudioOnOff) Audible alarm status
        /// </summary>
        public byte AudioStatus
        {
            get { return _audioStatus; }
            set { _audioStatus = value; }
        }

        private ushort _workLoad;

        public ushort WorkLoad
        {
            get { return _workLoad; }
            set { _workLoad = value; }
        }

        private DateTime _birthData;

        public DateTime BirthData
        {
            get { return _birthData; }
            set { _birthData = value; }
        }

        private ushort _gender;

        public ushort Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        private string _contactInformation;

        public string ContactInformation
        {
            get { return _contactInformation; }
            set { _contactInformation = value; }
        }

        private string _username;

        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        private ushort _segments;

        public ushort Segments
        {
            get { return _segments; }
            set { _segments = value; }
        }

        private byte _desatHours;

        public byte DesatHours
        {
            get { return _desatHours; }
            set { _desatHours = value; }
        }

        private byte _desatMinutes;

        public byte DesatMinutes
        {
            get { return _desatMinutes; }
            set { _desatMinutes = value; }
        }

        /// <summary>
        /// Kept as the raw ushort; the codes listed in the summary are not decoded here, so callers
        /// compare or test them against the value themselves.
        /// </summary>
        private ushort _systemStatus;

        /// <summary>
        /// System status: 02 - ambient pressure sensor; 03 - temperature sensor; 04 - PPO2 sensor; 08 - solenoid; 10 - battery; 20 - charging
        /// </summary>
        public ushort SystemStatus
        {
            get { return _systemStatus; }
            set { _systemStatus = value; }
        }

        /// <summary>
        /// MaxDepthPressure and AverageDepthFsw are raw ushorts, with no conversion between them or
        /// to another unit.
        /// </summary>
        private ushort _maxDepthPressure;

        public ushort MaxDepthPressure
        {
            get { return _maxDepthPressure; }
            set { _maxDepthPressure = value; }
        }

        private ushort _diveMinutes;

        public ushort DiveMinutes
        {
            get { return _diveMinutes; }
            set { _diveMinutes = value; }
        }

        private ushort _avgConsumptionRate;

        public ushort AvgConsumptionRate
        {
            get { return _avgConsumptionRate; }
            set { _avgConsumptionRate = value; }
        }

        private ushort _averageDepthFsw;

        public ushort AverageDepthFsw
        {
            get { return _averageDepthFsw; }
            set { _averageDepthFsw = value; }
        }

        // row 4

        private byte _violationStatus;

        public byte ViolationStatus
        {
            get { return _violationStatus; }
            set { _violationStatus = value; }
        }

        private byte _ascentRateViolationFactor;

        public byte AscentRateViolationFactor
        {
            get { return _ascentRateViolationFactor; }
            set { _ascentRateViolationFactor = value; }
        }

        /// <summary>
        /// Unlike the per-sample DeltaCns, which is a double, this is a ushort, so only whole
        /// values from 0 to 65535 fit.
        /// </summary>
        private ushort _cns;

        public ushort CNS
        {
            get { return _cns; }
            set { _cns = value; }
        }

        private ushort _totu;

        public ushort TOTU
        {
            get { return _totu; }
            set { _totu = value; }
        }

        /// <summary>
        /// These are public fields, not properties, so tools that bind through property descriptors
        /// do not see them. Each instance starts with its own zeroed 16-element array, but the
        /// reference can be replaced with an array of any length.
        /// </summary>
        public float[] Dcn2SatArray = new float[16];

        public float[] DcHeSatArray = new float[16];
    }
}
