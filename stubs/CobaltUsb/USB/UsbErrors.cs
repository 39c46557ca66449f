// Stand-in for the dive computer on USB.
namespace CobaltUsb.USB
{
    public enum UsbErrors
    {
        ERR_NONE = 0
    }
}
