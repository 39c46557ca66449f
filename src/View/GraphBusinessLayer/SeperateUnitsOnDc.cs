using Logbook.Code.DiveCalculations;

namespace Logbook.Code.View.GraphBusinessLayer
{
    /// <summary>
    /// Logbook.Code.View.GraphBusinessLayer.SeperateUnitsOnDC
    /// </summary>
    public enum SeperateUnitsOnDC
    {
        /// <summary>
        /// Pressure units - Bar, PSI
        /// </summary>
        PressureUnits = 1,
        /// <summary>
        /// Depth units - meters, feet
        /// </summary>
        DepthUnits = 2,
        /// <summary>
        /// Temperature units - Celcius, Fahrenheit
        /// </summary>
        TempUnits = 4,
        /// <summary>
        /// Metric l/imp Cuft
        /// </summary>
        VolumeUnits = 8,
        /// <summary>
        /// TimeFormat timestamp, Elapsed time
        /// </summary>
        TimeFormat = 16,
        /// <summary>
        /// Date Format (dd/MM/yyyy, MM/dd/yyyy, yyyy/MM/dd)
        /// </summary>
        DateFormat = 32,
        /// <summary>
        /// Invariant culture
        /// </summary>
        Invariant = 64
    }
    
}
