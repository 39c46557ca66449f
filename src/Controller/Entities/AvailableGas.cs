/*
 * Holds one gas mix's numeric settings and tank readings as mutable fields behind plain get/set
 * properties, with no validation, conversion or derived values. Every value is a long except
 * PO2Limit, which is a double, so only that one can keep a fraction. GasSwitchBlock keeps
 * instances of this class in a list.
 */
namespace Logbook.Code.Controller.Entities
{
    public class AvailableGas
    {
        private long gasMixNumber;
        public long GasMixNumber
        {
            get { return gasMixNumber; }
            set { gasMixNumber = value; }
        }

        /// <summary>
        /// This is the only double here. Putting a double into any of the long properties below
        /// needs an explicit cast, which drops the fraction, so 1.6 becomes 1.
        /// </summary>
        private double pO2Limit;
        public double PO2Limit
        {
            get { return pO2Limit; }
            set { pO2Limit = value; }
        }

        private long extraByte;
        public long ExtraByte
        {
            get { return extraByte; }
            set { extraByte = value; }
        }

        private long gasMixType;
        public long GasMixType
        {
            get { return gasMixType; }
            set { gasMixType = value; }
        }

        /// <summary>
        /// FO2 and FHe, like every long field, start at 0 on a new instance, so an unset value
        /// reads the same as a real zero.
        /// </summary>
        private long fO2;
        public long FO2
        {
            get { return fO2; }
            set { fO2 = value; }
        }

        private long fHe;
        public long FHe
        {
            get { return fHe; }
            set { fHe = value; }
        }

        private long startingPressure;
        public long StartingPressure
        {
            get { return startingPressure; }
            set { startingPressure = value; }
        }

        private long tankSize;
        public long TankSize
        {
            get { return tankSize; }
            set { tankSize = value; }
        }

        private long tankPressure;
        public long TankPressure
        {
            get { return tankPressure; }
            set { tankPressure = value; }
        }

        private long sensorId;
        public long SensorId
        {
            get { return sensorId; }
            set { sensorId = value; }
        }

        private long endingPressure;
        public long EndingPressure
        {
            get { return endingPressure; }
            set { endingPressure = value; }
        }

        private long totalConsumption;
        public long TotalConsumption
        {
            get { return totalConsumption; }
            set { totalConsumption = value; }
        }
    }
}
