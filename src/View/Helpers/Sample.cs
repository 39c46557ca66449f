using Logbook.Code.View.Helpers;

namespace Logbook.Code.View.Helpers
{
    /// <summary>
    /// Logbook.Code.View.Helpers.Sample
    /// Sample is a value type, so changing a copy taken from a collection leaves the stored
    /// sample unchanged.
    /// </summary>
    public struct Sample
    {
        public double Time;
        public double Depth;
        public double Temperature;
        public double GasHe;
        public double GasO2;
        public double GasPressure;
        public double CNS;
        public double OTU;
        public double PPO2;
        public double Sac;
        public double Rmv;
        public double Violation;        
    }
}
