/*
 * Holds one sample's readings and status values as plain int properties with no conversion or
 * checks. Every value starts at 0, and the code that reads them decides any scaling and what the
 * status codes mean.
 */
using System;

namespace Logbook.Code.Controller.Entities
{
    /// <summary>
    /// Obsolete is given with no message and no error flag, so references still build but are
    /// flagged with a warning.
    /// </summary>
    [Obsolete]
    public class Segment
    {
        private int depthPressure;
        public int DepthPressure
        {
            get { return depthPressure; }
            set { depthPressure = value; }
        }

        private int gasPress;
        public int GasPress
        {
            get { return gasPress; }
            set { gasPress = value; }
        }

        private int gasMix;
        public int GasMix
        {
            get { return gasMix; }
            set { gasMix = value; }
        }

        private int sat;
        public int Sat
        {
            get { return sat; }
            set { sat = value; }
        }

        private int o2;
        public int O2
        {
            get { return o2; }
            set { o2 = value; }
        }

        private int he;
        public int He
        {
            get { return he; }
            set { he = value; }
        }

        private int temp;
        public int Temp
        {
            get { return temp; }
            set { temp = value; }
        }

        private int pO2;
        public int PO2
        {
            get { return pO2; }
            set { pO2 = value; }
        }

        /// <summary>
        /// SwitchStatus, ViolationStatus and SystemStatus are bare ints, so this class does not fix
        /// whether a value is a single code or a set of bit flags.
        /// </summary>
        private int switchStatus;
        public int SwitchStatus
        {
            get { return switchStatus; }
            set { switchStatus = value; }
        }

        private int violationStatus;
        public int ViolationStatus
        {
            get { return violationStatus; }
            set { violationStatus = value; }
        }

        private int systemStatus;
        public int SystemStatus
        {
            get { return systemStatus; }
            set { systemStatus = value; }
        }

        private int tOTU;
        public int TOTU
        {
            get { return tOTU; }
            set { tOTU = value; }
        }
    }
}
