/*
 * Names two download states; Downloading is 0, so default(DownloadState) is Downloading.
 */
namespace Logbook.Code.View
{
    /// <summary>
    /// Logbook.Code.View.DownloadState
    /// </summary>
    public enum DownloadState
    {
        Downloading,
        Stopped
    }
    
}
