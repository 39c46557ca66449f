/*
 * Carries the values of one dive log header as settable properties over private fields, with a
 * separate group of fields and properties in the Cobalt region. Nothing here reads or writes a
 * device or file, and no property checks or converts its value, so every field keeps its type's
 * default until a caller assigns it. The class is marked Obsolete, so each use of it produces a
 * compiler warning.
 */
using System;

namespace Logbook.Code.Controller.Entities {
    [Obsolete]
    public class Header {
        /// <summary>
        /// LastDivePtr and NextDivePtr are just stored numbers, and the class does not link headers
        /// together or check that the pointers match any other record.
        /// </summary>
        private ulong myId, myFlag, myLastDivePtr, myNextDivePtr;
        private bool myDeleted, myView;
        /// <summary>
        /// mySerialNummer and mySerial are separate fields behind SerialNummer and Serial, and
        /// writing one never updates the other.
        /// </summary>
        private string mySerialNummer;
        /// <summary>
        /// An unassigned DiveStartTime stays at DateTime.MinValue, the default for DateTime.
        /// </summary>
        private DateTime myStart;
        private int myTemp;
        private byte myStoreFrequency;
        private string mySerial;

        #region Cobalt

        private uint myProgram, myBootCode, mySurfPressure;
        private uint myNumber, myMaxDepthPressure, myDiveMinutes;
        private uint myAvgRate, myAvgDepth, myGender;
        private uint myNumSegments, mySystemStatus;

        /// <summary>
        /// These byte fields hold only 0 to 255, so a caller assigning a wider number needs an
        /// explicit cast, which wraps or throws depending on the checked context.
        /// </summary>
        private byte myUnits, mySurfHours, mySurfMinutes;
        private byte myMixes, mySwitches, myType;
        private byte myRisk;
        private byte myAlert, myAudio, myDesatHours, myDesatMinutes;
        private byte myViolation, myAscFactor;
        private byte myExtra;

        private ushort myWorkload;

        /// <summary>
        /// BirthData likewise reads as DateTime.MinValue until set.
        /// </summary>
        private DateTime myBirth;

        /// <summary>
        /// The contact and user name strings start as null, not empty.
        /// </summary>
        private string myContact, myUserName;

        public uint DiveMinutes {
            get { return myDiveMinutes; }
            set { myDiveMinutes = value; }
        }

        public uint AvgConsumptionRate {
            get { return myAvgRate; }
            set { myAvgRate = value; }
        }

        public uint AverageDepthFsw {
            get { return myAvgDepth; }
            set { myAvgDepth = value; }
        }

        public byte ViolationStatus {
            get { return myViolation; }
            set { myViolation = value; }
        }

        public byte AscentRateViolationFactor {
            get { return myAscFactor; }
            set { myAscFactor = value; }
        }

        /// <summary>
        /// CNS and TOTU are auto-properties with compiler-backed storage, unlike the hand-written
        /// fields around them, and both start at zero.
        /// </summary>
        public uint CNS { get; set; }

        public uint TOTU { get; set; }

        /// <summary>
        /// These are public fields, not properties. Each Header gets its own 16-element array
        /// filled with zeros, but a caller may replace it with an array of any length or with null,
        /// and nothing here keeps the length at 16.
        /// </summary>
        public float[] Dcn2SatArray = new float[16];

        /// <summary>
        /// This array is allocated the same way as Dcn2SatArray, but the two are independent and
        /// nothing ties their lengths together.
        /// </summary>
        public float[] DcHeSatArray = new float[16];

        public byte DiveType {
            get { return myType; }
            set { myType = value; }
        }

        public byte NumberMixes {
            get { return myMixes; }
            set { myMixes = value; }
        }

        public byte NumberSwitches {
            get { return mySwitches; }
            set { mySwitches = value; }
        }

        public byte Units {
            get { return myUnits; }
            set { myUnits = value; }
        }

        public byte RgbmRiskLevel {
            get { return myRisk; }
            set { myRisk = value; }
        }

        public byte AlertOnOffStatus {
            get { return myAlert; }
            set { myAlert = value; }
        }

        public byte AudioStatus {
            get { return myAudio; }
            set { myAudio = value; }
        }

        public byte ExtraSimStatus {
            get { return myExtra; }
            set { myExtra = value; }
        }

        public ushort WorkLoad {
            get { return myWorkload; }
            set { myWorkload = value; }
        }

        public DateTime BirthData {
            get { return myBirth; }
            set { myBirth = value; }
        }

        public uint Gender {
            get { return myGender; }
            set { myGender = value; }
        }

        public string ContactInformation {
            get { return myContact; }
            set { myContact = value; }
        }

        public string Username {
            get { return myUserName; }
            set { myUserName = value; }
        }

        public uint Segments {
            get { return myNumSegments; }
            set { myNumSegments = value; }
        }

        public uint ProgramVersion {
            get { return myProgram; }
            set { myProgram = value; }
        }

        public uint BootCodeVersion {
            get { return myBootCode; }
            set { myBootCode = value; }
        }

        public uint DiveNumber {
            get { return myNumber; }
            set { myNumber = value; }
        }

        public uint SurfPressure {
            get { return mySurfPressure; }
            set { mySurfPressure = value; }
        }

        public byte SurfHours {
            get { return mySurfHours; }
            set { mySurfHours = value; }
        }

        public byte SurfMinutes {
            get { return mySurfMinutes; }
            set { mySurfMinutes = value; }
        }

        public byte DesatHours {
            get { return myDesatHours; }
            set { myDesatHours = value; }
        }

        public byte DesatMinutes {
            get { return myDesatMinutes; }
            set { myDesatMinutes = value; }
        }

        public uint SystemStatus {
            get { return mySystemStatus; }
            set { mySystemStatus = value; }
        }

        public uint MaxDepthPressure {
            get { return myMaxDepthPressure; }
            set { myMaxDepthPressure = value; }
        }

        #endregion

        public ulong Id {
            get { return myId; }
            set { myId = value; }
        }

        /// <summary>
        /// Deleted and IsViewDeleted are stored in separate fields and never set each other.
        /// </summary>
        public bool Deleted {
            get { return myDeleted; }
            set { myDeleted = value; }
        }

        public ulong Flag {
            get { return myFlag; }
            set { myFlag = value; }
        }

        public string Serial {
            get { return mySerial; }
            set { mySerial = value; }
        }

        public ulong LastDivePtr {
            get { return myLastDivePtr; }
            set { myLastDivePtr = value; }
        }

        public ulong NextDivePtr {
            get { return myNextDivePtr; }
            set { myNextDivePtr = value; }
        }

        public DateTime DiveStartTime {
            get { return myStart; }
            set { myStart = value; }
        }

        /// <summary>
        /// Temperature is signed, so negative values can be stored, unlike the unsigned counters in
        /// the Cobalt region.
        /// </summary>
        public int Temperature {
            get { return myTemp; }
            set { myTemp = value; }
        }

        public byte StoreFrequency {
            get { return myStoreFrequency; }
            set { myStoreFrequency = value; }
        }

        public string SerialNummer {
            get { return mySerialNummer; }
            set { mySerialNummer = value; }
        }

        public bool IsViewDeleted {
            get { return myView; }
            set { myView = value; }
        }
    }
}
