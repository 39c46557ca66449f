namespace Logbook.Code.View.Helpers
{
    /// <summary>
    /// One firmware file as HexFilesHandling finds it: PathAndDir is the full file path, Path only
    /// its directory.
    /// </summary>
    public class HexFileInfo
    {
        public string Filename { get; set; }
        public string PathAndDir { get; set; }
        public string Ext { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
    }
}
