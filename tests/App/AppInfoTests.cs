using Tests.Helpers;
using Xunit;

namespace Tests.App
{
    /// <summary>
    /// A run outside production (the RuntimeEnvironment setting): the campaign service and the
    /// stickers at the start, the low-memory call, and the app-info screens from the live view.
    /// </summary>
    public class AppInfoTests
    {
        [Fact]
        public void TenTapsOnTheLiveViewOpenTheAppInfoPagesWhoseSettingsAct()
        {
            using (var host = new HostRun("--environment", "Development"))
            {
                host.ToHome();
                host.Do("lowmemory");
                var log = host.Logcat;
                Assert.Contains("OnGcmRegistrationIdReceived", log);
                host.Do("push hello");
                Assert.Contains("OnMessageReceived", host.Logcat);
                Assert.Contains("/FR/stickers?platform=Android&locale=en-US&lat=48.8566&lng=2.3522", log);
                Assert.DoesNotContain("Stickers download failed", log);

                host.Do("tap LiveButton");
                host.Until("liveImageView");
                Assert.Contains("== AppInfoActivity", host.Do("taps liveImageView 10"));
                Assert.Contains("\"Version:\"", host.Screen);
                host.Do("tap left_drawer 1");
                Assert.Contains("\"[Stickers]\"", host.Do("tap android:list 2"));
                Assert.Contains("\"parentProduct id:\"", host.Do("tap left_drawer 2"));
                Assert.Contains("rbLogLevelInfoOn \"Debug\" (checked)", host.Do("tap left_drawer 3"));
                host.Do("tap rbFpsDisplayOn");
                host.Do("tap rbLogLevelWarnOn");
                host.Do("tap test_mode_manifest_button");
                Assert.Contains("rbLogLevelWarnOn \"Information\" (checked)", host.Do("tap left_drawer 3"));
                Assert.Contains("rbFpsDisplayOn \"FPS on\" (checked)", host.Screen);
                Assert.Matches("OnRefreshManifestButtonClicked\\s+RefreshMonolithicWithCountryCode: \"FR\"", host.Logcat);

                // The overlay's figures change with each frame, so the screen settles only at the
                // host's time limit.
                Assert.Contains("diagnosticsTextView \"Camera FPS:", host.Do("back"));

                // Deleting the data wipes the preferences too: the run is a production one again.
                host.Do("taps liveImageView 10");
                host.Do("tap left_drawer 3");
                host.Do("tap rbFpsDisplayOff");
                host.Do("tap test_mode_delete_all_data_button");
                host.Do("tap left_drawer 1");
                Assert.Contains("android:list 1 items", host.Do("tap android:list 2"));
                host.Do("back");
                Assert.Contains("== TryItOnActivity", host.Do("taps liveImageView 10"));
            }
        }
    }
}
