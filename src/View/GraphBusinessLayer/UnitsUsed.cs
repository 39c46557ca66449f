/*
 * Decides metric or imperial from the global unit setting, and defers to a bit in the dive
 * computer's unit byte only when the setting is AsOnDiveComputer.
 */
namespace Logbook.Code.View.GraphBusinessLayer
{
    public static class UnitsUsed
    {
        /// <summary>
        /// Overwritten from settings on every call, so it holds only the last value read.
        /// </summary>
        private static Controller.Enumerations.Units GlobalUnit;

        public static Controller.Enumerations.Units CurrentUnits(byte dcunits, SeperateUnitsOnDC unitOnDC)
        {
            // Read on each call, so a changed setting applies from the next call.
            GlobalUnit = (Controller.Enumerations.Units)Properties.Settings.Default.GlobalUnit;
            switch (GlobalUnit)
            {
                case Controller.Enumerations.Units.Metric:
                    return Controller.Enumerations.Units.Metric;
                case Controller.Enumerations.Units.Imperial:
                    return Controller.Enumerations.Units.Imperial;
                case Controller.Enumerations.Units.AsOnDiveComputer:
                    // Metric when the bit of unitOnDC is not set in dcunits, so a dcunits of zero
                    // always gives metric.
                    if (((byte)unitOnDC & dcunits) == 0)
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
