using System;

namespace AlbumArtDownloader {
    /// <summary>
    /// Event args carrying album art that has been found.
    /// </summary>
    internal class FoundAlbumArtEventArgs : EventArgs {
        /// <summary>
        /// Set only by the constructor and never reassigned, so every listener sharing this args
        /// instance sees the same album art.
        /// </summary>
        private AlbumArt mAlbumArt = null;

        /// <summary>
        /// Instantiate args with album art given.
        /// </summary>
        /// <param name="albumArt">album art that has been found</param>
        public FoundAlbumArtEventArgs(AlbumArt albumArt) {
            // No null check here, so null passes through unchanged.
            mAlbumArt = albumArt;
        }

        /// <summary>
        /// Return album art that has been found.
        /// </summary>
        public AlbumArt AlbumArt { get { return mAlbumArt; } }
    }
}
