using Logbook.Code.DiveCalculations;
using Logbook.Code.Controller.Enumerations;

namespace Logbook.Code.View.GraphBusinessLayer
{
    /// <summary>
    /// Logbook.Code.View.GraphBusinessLayer.DcUnits
    /// This has the same name and values as Logbook.Code.DiveCalculations.DcUnits. A cast
    /// between the two keeps the meaning, and a file importing both namespaces must qualify the
    /// name.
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
