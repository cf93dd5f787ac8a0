using System.Globalization;
using System.IO;
using System.Threading;
using AndroidStandIn;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.MakeupGeniusShared;
using Tests.Helpers;
using Xunit;

namespace Tests.Shared
{
    public class StickersTests
    {
        static string StickersUrl(string coordinates)
        {
            var config = MakeupGeniusConfig.Instance;
            return config.MakeupGeniusWebServicesBaseUrl + config.MakeupGeniusWebServicesBrand + "/FR/stickers?platform=Android&locale=en-US" + coordinates;
        }

        /// <summary>
        /// A download is cached after its callback returns, so this waits for the entry.
        /// </summary>
        static bool Downloaded(string url)
        {
            for (int i = 0; i < 250 && !CachedHttpDownloader.UrlIsCached(url); i++)
                Thread.Sleep(20);
            return CachedHttpDownloader.UrlIsCached(url);
        }

        /// <summary>
        /// Waits for every sticker of the current list to have its file. A catalogue refresh in
        /// another test replaces the list, and its stickers are saved a moment later.
        /// </summary>
        static bool Saved(StickersManager stickers)
        {
            for (int i = 0; i < 250 && !stickers.Stickers.TrueForAll(s => File.Exists(s.filepath)); i++)
                Thread.Sleep(20);
            return stickers.Stickers.TrueForAll(s => File.Exists(s.filepath));
        }

        [Fact]
        public void ACatalogueRefreshGetsTheStickersOfWhereTheDeviceIsOrOfTheCountryWhenLocationIsOff()
        {
            var app = TestApp.Start();
            Assert.True(Downloaded(StickersUrl("&lat=48.8566&lng=2.3522")));

            var location = Device.Location;
            Device.Location = null;
            try
            {
                Assert.True(app.ContentManager.RefreshMonolithicWithCountryCode("FR").Result);
                Assert.True(Downloaded(StickersUrl("")));
            }
            finally
            {
                Device.Location = location;
            }
        }

        [Fact]
        public void CoordinatesAreSentTheSameInEveryCultureAndTheStickersAreSavedToTheirFiles()
        {
            var app = TestApp.Start();
            // The start's own refresh ends first: two refreshes writing a new sticker file at once
            // fail.
            Assert.True(Downloaded(StickersUrl("&lat=48.8566&lng=2.3522")));
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                Assert.True(app.StickersManager.RefreshStickersWithCoords(-33.8688, 151.2093, "FR").Result);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
            Assert.True(Downloaded(StickersUrl("&lat=-33.8688&lng=151.2093")));
            Assert.NotEmpty(app.StickersManager.Stickers);
            Assert.True(Saved(app.StickersManager));
        }
    }
}
