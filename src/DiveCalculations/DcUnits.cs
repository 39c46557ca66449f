using Logbook.Code.View.GraphBusinessLayer;
using Logbook.Code.Controller.Enumerations;

namespace Logbook.Code.DiveCalculations
{
    /// <summary>
    /// Logbook.Code.DiveCalculations.DcUnits
    /// Members are distinct powers of two, so they can be combined with bitwise OR. No member
    /// is 0, so default(DcUnits) has no name.
    /// </summary>
    public enum DcUnits
    {
        /// <summary>
        /// Pressure units - Bar, PSI
        /// </summary>
        Pressure = 1,
        /// <summary>
        /// Depth (Store values in meters)
        /// </summary>
        Depth = 2,
        /// <summary>
        /// Temperature units - Celcius, Fahrenheit
        /// </summary>
        Temperature = 4,
        /// <summary>
        /// Metric l/imp Cuft
        /// </summary>
        Volume = 8,
        TimeFormat = 16,
        /// <summary>
        /// Date Format (dd/MM/yyyy, MM/dd/yyyy, yyyy/MM/dd)
        /// </summary>
        DateFormat = 32,        
    }   
}
