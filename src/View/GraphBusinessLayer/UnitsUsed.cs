namespace Logbook.Code.View.GraphBusinessLayer
{
    public static class UnitsUsed
    {
        private static Controller.Enumerations.Units GlobalUnit;

        /// <summary>
        /// The setting is read on every call, so a change takes effect on the next call.
        /// </summary>
        public static Controller.Enumerations.Units CurrentUnits(byte dcunits, SeperateUnitsOnDC unitOnDC)
        {
            GlobalUnit = (Controller.Enumerations.Units)Properties.Settings.Default.GlobalUnit;
            switch (GlobalUnit)
            {
                case Controller.Enumerations.Units.Metric:
                    return Controller.Enumerations.Units.Metric;
                case Controller.Enumerations.Units.Imperial:
                    return Controller.Enumerations.Units.Imperial;
                case Controller.Enumerations.Units.AsOnDiveComputer:
                    // Metric only when every bit of dcunits is also set in unitOnDC, so a dcunits
                    // of zero always gives metric.
                    if (((byte)unitOnDC & dcunits) == dcunits)
                    {
                        return Controller.Enumerations.Units.Metric;
                    }
                    return Controller.Enumerations.Units.Imperial;
                // Unrecognised setting values fall back to metric.
                default:
                    return Controller.Enumerations.Units.Metric;
            }
        }
    }
}
