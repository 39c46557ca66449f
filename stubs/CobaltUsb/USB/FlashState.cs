// Stand-in for the dive computer on USB.
namespace CobaltUsb.USB
{
    /// <summary>
    /// Progress of the running flash, read while it runs.
    /// </summary>
    public class FlashState
    {
        public FlashPhases State { get; set; }
        public long TotalBytes { get; set; }
        public long CurrentBytes { get; set; }
    }
}
