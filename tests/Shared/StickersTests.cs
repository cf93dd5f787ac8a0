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
            Assert.All(app.StickersManager.Stickers, s => Assert.True(File.Exists(s.filepath)));
        }
    }
}
