namespace Raptor.Shared {
    /// <summary>
    /// One link to add to the main table.
    /// </summary>
    public class DownloadInfo {
        public string Link;
        public string FileName;
        public string Folder;
    }
}
