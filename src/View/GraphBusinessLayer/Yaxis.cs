using ZedGraph;

namespace Logbook.Code.View.GraphBusinessLayer
{
    /// <summary>
    /// Logbook.Code.View.GraphBusinessLayer.Yaxis
    /// The values run 0 to 9 with no gaps, so each axis can index a ten-slot array.
    /// </summary>
    public enum Yaxis
    {
        Temperature = 0,
        PPO2 = 1,
        RMV = 2,
        SAC = 3,
        OTU = 4,
        CNS = 5,
        Gas = 6,
        TankPressure = 7,
        Violation = 8,
        Depth = 9
    }
    
}
