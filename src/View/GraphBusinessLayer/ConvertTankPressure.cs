/*
 * Converts a tank pressure given in psi to bar under metric, or keeps it as psi otherwise, and
 * sets Label and Format for the chosen unit on the way.
 */
using Logbook.Code.Controller.Entities;

namespace Logbook.Code.View.GraphBusinessLayer
{
    public class ConvertTankPressure : DiveCalculationsBase
    {
        public ConvertTankPressure(byte dcunits, byte storefrequency) : base(dcunits,storefrequency)
        {

        }
        public double Value(double psi)
        {
            if (CurrentUnit(DcUnits.Pressure) == Controller.Enumerations.Units.Metric)
            {
                Label = "Bar";
                Format = "0.0";
                // Example: 200 psi gives about 13.79 bar.
                return psi * 0.068947;
            }
            else
            {
                Label = "Psi";
                Format = "0";
                return psi;
            }
        }
    }
}
