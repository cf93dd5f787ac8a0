/*
 * Launches the app through HostRun and follows its first run: location permission, welcome dialog,
 * country picker, camera permission, a three-page onboarding, then the main screen's tabs. Until
 * waits for text that appears after asynchronous work, while Do returns the screen right after its
 * command. A second test shows that the splash recovers from a server outage once the server is
 * back.
 */
using Tests.Helpers;
using Xunit;

namespace Tests.App
{
    /// <summary>
    /// The app from its launcher icon on the stand-in device, against the replacement server.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void AFirstStartAsksThenWalksTheOnboardingToTheHomeFeedWhoseTabsAndCardsWork()
        {
            using (var host = new HostRun())
            {
                // A new host opens on the location permission prompt.
                Assert.Contains("permission prompt: allow ACCESS_FINE_LOCATION", host.Screen);
                host.Do("grant");
                host.Until("dialog \"Makeup Genius\": Welcome to the new season of looks.");
                host.Do("button Cancel");
                // The picker shows FRANCE selected until united states is picked.
                host.Until("picker: [FRANCE] | UNITED STATES");
                host.Do("pick countryPickerSpinner united states");
                host.Do("tap acceptCountryButton");
                host.Until("CameraAccessGoButton \"ALLOW CAMERA\"");
                Assert.Contains("permission prompt: allow CAMERA", host.Do("tap CameraAccessGoButton"));
                host.Do("grant");
                // The onboarding has three pages, and two left swipes reach the last one, where
                // GET STARTED shows.
                host.Until("PagerPager page 1 of 3");
                host.Do("swipe PagerPager left");
                Assert.Contains("GetStartedButton \"GET STARTED\"", host.Do("swipe PagerPager left"));
                host.Do("tap GetStartedButton");

                host.Until("== MainActivity");
                // The United States feed has one card. Tapping index 0 opens the look detail, and
                // back returns to the main activity.
                Assert.Contains("HomeFragmentView_CardsRecyclerView 1 items", host.Screen);
                Assert.Contains("HomeFragmentView_CardImageLabel \"GLOSSY\"", host.Screen);
                Assert.Contains("HomeButton (selected)", host.Screen);
                Assert.Contains("== LookDetailActivity", host.Do("tap HomeFragmentView_CardsRecyclerView 0"));
                Assert.Contains("== MainActivity", host.Do("back"));
                // Each tab tap marks its own button as selected.
                Assert.Contains("ProductsButton (selected)", host.Do("tap ProductsButton"));
                Assert.Contains("LooksButton (selected)", host.Do("tap LooksButton"));
                Assert.Contains("MyProfileButton (selected)", host.Do("tap MyProfileButton"));
                Assert.Contains("HomeFragmentView_CardImageLabel \"GLOSSY\"", host.Do("tap HomeButton"));
            }
        }

        [Fact]
        public void ASplashWithTheServerDownAsksToConnectAndItsRetryGoesOnOnceTheServerIsUp()
        {
            using (var host = new HostRun())
            {
                // The server is down and the location prompt refused before the splash loads, so
                // the app shows the connection error. The server comes up before OK, so the retry
                // goes on to the welcome dialog.
                host.Do("server down");
                host.Do("refuse");
                host.Until("dialog \"Error\": You must be connected to the internet to use this app.");
                host.Do("server up");
                host.Do("button OK");
                host.Until("Welcome to the new season of looks.");
            }
        }
    }
}
