/*
 * Checks failure paths of content loading and log lookup. A catalogue refresh for an unknown
 * country and a feed refresh for an unknown or malformed feed must fail without replacing what was
 * already loaded. LoggerUtils.LatestLogContent must return the newest file that matches a rolling
 * filename format, or an empty string when there is none.
 */
using System;
using System.IO;
using System.Linq;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;
using SelreBex.SerilogMobileXamarin;
using Tests.Helpers;
using Xunit;

namespace Tests.Shared
{
    public class ContentErrorTests
    {
        [Fact]
        public void AnUnavailableCatalogueOrFeedFailsAndKeepsTheLoadedOnes()
        {
            var app = TestApp.Start();

            // Wait wraps the task's failure in an AggregateException, so the specific type is
            // checked on InnerException.
            var catalogue = Assert.Throws<AggregateException>(() => app.ContentManager.RefreshMonolithicWithCountryCode("XX").Wait());
            Assert.IsType<MonolithicUnavailableException>(catalogue.InnerException);
            // After the failure the previous country and its looks are still loaded.
            Assert.Equal("FR", app.ContentManager.GetCountry().code);
            Assert.NotEmpty(app.ContentManager.Looks);

            Assert.Throws<AggregateException>(() => app.FeedManager.RefreshFeed("c-xx").Wait());
            Assert.Equal("card-red", app.FeedManager.Cards.First().id);

            // A feed document without its feed entry fails too.
            var feedUrl = PreferencesUtils.GetStringPreference("MakeupGeniusFeedBaseUrl");
            using (var server = new LoopbackServer(c => LoopbackServer.Reply(c, "{}")))
            {
                // The feed base URL is pointed at a server whose body is an empty object; the
                // finally block restores it so later tests see the real feed.
                PreferencesUtils.SetStringPreference("MakeupGeniusFeedBaseUrl", server.BaseUrl);
                try
                {
                    Assert.Throws<AggregateException>(() => app.FeedManager.RefreshFeed("c-fr").Wait());
                }
                finally
                {
                    PreferencesUtils.SetStringPreference("MakeupGeniusFeedBaseUrl", feedUrl);
                }
            }
            Assert.Equal("card-red", app.FeedManager.Cards.First().id);
        }

        [Fact]
        public void TheLatestLogIsTheNewestFileOfTheRollingFormat()
        {
            // A unique directory per run keeps files from earlier runs out of the newest-file
            // choice.
            var dir = Directory.CreateDirectory(Path.Combine(TestDevice.Root, "logs-" + Guid.NewGuid().ToString("N"))).FullName;
            Assert.Equal(string.Empty, LoggerUtils.LatestLogContent(dir, "log-{Date}.txt"));
            // A directory that does not exist also yields an empty string rather than an error.
            Assert.Equal(string.Empty, LoggerUtils.LatestLogContent(Path.Combine(dir, "none"), "log-{Date}.txt"));

            File.WriteAllText(Path.Combine(dir, "log-20261212.txt"), "older");
            // The older file is backdated two days, so it is older by write time as well as by
            // name; other.txt does not match the format.
            File.SetLastWriteTimeUtc(Path.Combine(dir, "log-20261212.txt"), DateTime.UtcNow.AddDays(-2));
            File.WriteAllText(Path.Combine(dir, "log-20261213.txt"), "newer");
            File.WriteAllText(Path.Combine(dir, "other.txt"), "not a log");
            Assert.Equal("newer", LoggerUtils.LatestLogContent(dir, "log-{Date}.txt"));

            // The app's own logger writes where its config says.
            TestApp.Start();
            var config = MakeupGeniusConfig.Instance;
            // Starting the app writes its launch line into the newest file of the configured
            // directory and format.
            Assert.Contains("Launching application with Log Level", LoggerUtils.LatestLogContent(config.LogsDirectory, config.LogFilenameFormat));
        }
    }
}
