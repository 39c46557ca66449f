/*
 * Holds one gas mix record as a plain property bag. Each property reads and writes its own private
 * field with no validation, conversion or cross-checking, so callers may set and read values in
 * any order.
 */
using System.ComponentModel;

namespace Logbook.Code.Controller.Entities {
    public class Gasmix {
        private long myNumber;
        private string myLimit;
        private long myType;
        private string myName;
        private long myStartingPressure;
        private long myTankSize;
        private long myTankPressure;
        private long mySensorId;
        private long myEndingPressure;
        private long myTotal;

        /// <summary>
        /// Browsable(false) keeps GasMixNumber out of designer and PropertyGrid listings while
        /// leaving it readable and writable from code.
        /// </summary>
        [Browsable(false)]
        public long GasMixNumber {
            get { return myNumber; }
            set { myNumber = value; }
        }

        /// <summary>
        /// The limit is kept as text and never parsed here, so any numeric check is up to the
        /// caller.
        /// </summary>
        public string PO2LimitString {
            get { return myLimit; }
            set { myLimit = value; }
        }

        public long GasMixType {
            get { return myType; }
            set { myType = value; }
        }

        public string Name {
            get { return myName; }
            set { myName = value; }
        }

        public long StartingPressure {
            get { return myStartingPressure; }
            set { myStartingPressure = value; }
        }

        public long TankSize {
            get { return myTankSize; }
            set { myTankSize = value; }
        }

        public long TankPressure {
            get { return myTankPressure; }
            set { myTankPressure = value; }
        }

        public long SensorId {
            get { return mySensorId; }
            set { mySensorId = value; }
        }

        public long EndingPressure {
            get { return myEndingPressure; }
            set { myEndingPressure = value; }
        }

        /// <summary>
        /// TotalConsumption is stored, not derived from StartingPressure and EndingPressure, so
        /// changing either pressure leaves it unchanged.
        /// </summary>
        public long TotalConsumption {
            get { return myTotal; }
            set { myTotal = value; }
        }
    }
}
