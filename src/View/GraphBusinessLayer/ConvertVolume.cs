/*
 * Converts litres for display under the volume unit in effect and adjusts a tank size. Lit2CuFt
 * sets Label and Format as a side effect, and TankVolume stores its arguments in TankSize and
 * TankPressure.
 */
using Logbook.Code.Controller.Entities;

namespace Logbook.Code.View.GraphBusinessLayer
{
    public class ConvertVolume : DiveCalculationsBase
    {
        /// <summary>
        /// Both hold the arguments of the latest TankVolume call.
        /// </summary>
        public double TankSize { get; set; }
        public double TankPressure { get; set; }

        public ConvertVolume(byte dcunits, byte storefrequency) : base(dcunits,storefrequency)
        {

        }

        /// <summary>
        /// Metric keeps the litres and imperial divides by 28.3168467. So 10 gives 10 in metric
        /// and 0.353 in imperial.
        /// </summary>
        public double Lit2CuFt(double lit)
        {
            if (CurrentUnit(DcUnits.Volume) == Controller.Enumerations.Units.Metric)
            {
                Label = "Lit.";
                Format = "0";
                return lit;
            }
            else
            {
                Label = "CuFt";
                Format = "0";
                return lit / 28.3168467;

            }
        }

        public double TankVolume(double tankSize, double tankPressure)
        {
            TankSize = tankSize;
            TankPressure = tankPressure;

            // Only metric with a zero pressure scales the size by ten, so 12 gives 120; imperial
            // returns the size unchanged whatever the pressure.
            if (CurrentUnit(DcUnits.Volume) == Controller.Enumerations.Units.Metric && TankPressure == 0.0)
            {
                return TankSize * 10;
            }

            return tankSize;
        }
    }
}
