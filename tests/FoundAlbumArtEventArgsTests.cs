/*
 * Checks that album art passed into FoundAlbumArtEventArgs and raised through an EventHandler
 * reaches the listener as the same instance, and that null passes through too.
 */
using System;
using Xunit;

namespace AlbumArtDownloader {
    public class FoundAlbumArtEventArgsTests {
        [Fact]
        public void FoundAlbumArtReachesListeners() {
            var art = new AlbumArt();
            FoundAlbumArtEventArgs received = null;
            EventHandler<FoundAlbumArtEventArgs> found = (sender, e) => received = e;

            found(this, new FoundAlbumArtEventArgs(art));
            Assert.Same(art, received.AlbumArt);

            // Raising again overwrites received, so the null check only sees the second event's
            // value.
            found(this, new FoundAlbumArtEventArgs(null));
            Assert.Null(received.AlbumArt);
        }
    }
}
