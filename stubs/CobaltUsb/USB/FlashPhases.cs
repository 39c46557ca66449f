// Stand-in for the dive computer on USB.
namespace CobaltUsb.USB
{
    public enum FlashPhases
    {
        Idle,
        Erasing,
        Writing,
        Done
    }
}
