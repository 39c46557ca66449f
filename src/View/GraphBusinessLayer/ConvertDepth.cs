/*
 * Converts millibar to depth by a fixed factor, and as a side effect sets Label and Format for the
 * unit chosen.
 */
using Logbook.Code.Controller.Entities;

namespace Logbook.Code.View.GraphBusinessLayer
{
    public class ConvertDepth : DiveCalculationsBase
    {
        public ConvertDepth(byte dcunits, byte storefrequency) : base(dcunits,storefrequency)
        {

        }

        public double MbarToDepth(double mbar)
        {
            if (CurrentUnit(DcUnits.Depth) == Controller.Enumerations.Units.Metric)
            {
                Label = "m";
                Format = "0.0";
                // Example: 1000 mbar gives 10.0 m.
                return mbar * 0.01;
            }
            else
            {
                Label = "ft";
                Format = "0";
                // Example: 1000 mbar gives 29.89, shown as 30 under format 0.
                return mbar * 0.02989;
            }
        }
    }
}
