namespace Logbook.Code.View.Helpers
{
    /// <summary>
    /// A change of breathing gas found between two samples of a profile.
    /// </summary>
    public class GasAtDepthSwitch
    {
        public enum TYPE
        {
            DEFAULT
        }

        public TYPE Type { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The sample's Depth and Time as plotted, so the switch can be marked on the depth curve.
        /// </summary>
        public double Depth { get; set; }
        public double Time { get; set; }
    }
}
