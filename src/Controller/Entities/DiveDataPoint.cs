/*
 * Holds one sample of a dive profile as plain get/set properties over private backing fields, with
 * no validation, conversion or cross-field logic, so whatever the producer writes is read back
 * unchanged. The System.ComponentModel attributes only shape presentation: tools that read
 * property metadata, such as a PropertyGrid or a data-bound grid generating its own columns, show
 * properties marked Browsable(true) or left unmarked and hide those marked Browsable(false).
 */
using System.ComponentModel;

namespace Logbook.Code.Controller.Entities
{
    public class DiveDataPoint
    {
        /// <summary>
        /// A double rather than an int, so fractional runtime values are kept; no unit conversion
        /// or rounding is applied here.
        /// </summary>
        private double _runtime;

        [Browsable(true)]
        public double Runtime
        {
            get { return _runtime; }
            set
            {
                _runtime = value;
            }
        }

        private int _depthPressure;

        [Browsable(true)]
        public int DepthPressure
        {
            get { return _depthPressure; }
            set
            {
                _depthPressure = value;
            }
        }

        private int _gasPressure;

        [Browsable(true)]
        public int GasPressure
        {
            get { return _gasPressure; }
            set
            {
                _gasPressure = value;
            }
        }

        /// <summary>
        /// GasMix has no Browsable attribute, so it is visible by default; it has no link to O2 or
        /// He in this class, and each is stored independently.
        /// </summary>
        private int _gasMix;

        public int GasMix
        {
            get { return _gasMix; }
            set
            {
                _gasMix = value;
            }
        }

        private int _noDecoLimitInMinutes;

        [Browsable(false)]
        public int NoDecoLimitInMinutes
        {
            get { return _noDecoLimitInMinutes; }
            set
            {
                _noDecoLimitInMinutes = value;
            }
        }

        private string _name;

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
            }
        }

        private int _O2;

        /// <summary>
        /// The DisplayName caption only appears where the property is shown, and Browsable(false)
        /// hides it by default, so the caption matters only if a consumer ignores that flag.
        /// </summary>
        [DisplayName("% O2")]
        [Browsable(false)]
        public int O2
        {
            get { return _O2; }
            set
            {
                _O2 = value;
            }
        }

        private int _He;

        [DisplayName("% He")]
        [Browsable(false)]
        public int He
        {
            get { return _He; }
            set
            {
                _He = value;
            }
        }

        private int _temperature;

        [Browsable(false)]
        public int Temperature
        {
            get { return _temperature; }
            set
            {
                _temperature = value;
            }
        }
        
        /// <summary>
        /// Pressure at a specific depth
        /// </summary>
        private double _ppO2;

        /// <summary>
        /// Stored as given and not computed from O2, He or DepthPressure here, so the producer must
        /// keep these values consistent.
        /// </summary>
        [Browsable(true)]
        public double PPO2
        {
            get
            {
                return _ppO2;
            }
            set
            {
                _ppO2 = value;
            }
        }

        /// <summary>
        /// Shown under the caption CNS; a per-sample double, separate from the header's ushort CNS,
        /// and nothing in this class sums samples into that total.
        /// </summary>
        private double _deltaCns;

        /// <summary>
        /// Central Nervous System (CNS) oxygen toxicity.
        /// </summary>
        [Browsable(true)]
        [DisplayName("CNS")]
        public double DeltaCns
        {

            get { return _deltaCns; }
            set
            {
                _deltaCns = value;
            }
        }


        private double _rmv;

        /// <summary>
        /// Respiratory minute volume
        /// </summary>
        [Browsable(true)]
        public double Rmv
        {
            get { return _rmv; }
            set
            {
                _rmv = value;
            }
        }

        /// <summary>
        /// The status fields below are raw ints; SwitchStatus and ViolationStatus are hidden, while
        /// SystemStatus and TOTU have no attribute and so stay visible.
        /// </summary>
        private int _switchStatus;

        [Browsable(false)]
        public int SwitchStatus
        {
            get { return _switchStatus; }
            set
            {
                _switchStatus = value;
            }
        }

        private int _violationStatus;

        [Browsable(false)]
        public int ViolationStatus
        {
            get { return _violationStatus; }
            set
            {
                _violationStatus = value;
            }
        }

        private int _systemStatus;

        public int SystemStatus
        {
            get { return _systemStatus; }
            set
            {
                _systemStatus = value;
            }
        }

        private int _totu;

        public int TOTU
        {
            get { return _totu; }
            set
            {
                _totu = value;
            }
        }

    }
}
