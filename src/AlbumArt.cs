namespace AlbumArtDownloader {
    /// <summary>
    /// Album art that has been found.
    /// </summary>
    internal class AlbumArt {
    }
}
