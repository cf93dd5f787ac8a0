/*
 * Opens the app's links by text command, both before and after the first start. A link opened
 * during the splash is held until the start finishes. The test first walks through the permission
 * grant, the welcome dialog, the country pick, the camera question and three onboarding pages, and
 * only then does the event detail appear. After that, each link opens its screen straight from the
 * main screen, and a link whose country differs from the chosen one shows an error and stays on
 * MainActivity.
 */
using Tests.Helpers;
using Xunit;

namespace Tests.App
{
    /// <summary>
    /// The app's links (its manifest's scheme) opened on the stand-in device, as from a browser.
    /// </summary>
    public class LinkTests
    {
        [Fact]
        public void ALinkOpenedAtTheSplashWaitsForTheStartThenEachLinkOpensItsScreenOrTheCountryError()
        {
            using (var host = new HostRun())
            {
                host.Do("open makeupgenius://us/show/event/ev-summer");
                Assert.Contains("== SplashActivity", host.Screen);
                host.Do("grant");
                host.Until("Welcome to the new season of looks.");
                host.Do("button Cancel");
                host.Until("picker: [FRANCE] | UNITED STATES");
                host.Do("pick countryPickerSpinner united states");
                host.Do("tap acceptCountryButton");
                host.Until("CameraAccessNoButton");
                host.Do("tap CameraAccessNoButton");
                // The onboarding pager has 3 pages, so two left swipes reach the last one, where
                // GetStartedButton is tapped.
                host.Until("PagerPager page 1 of 3");
                host.Do("swipe PagerPager left");
                host.Do("swipe PagerPager left");
                host.Do("tap GetStartedButton");
                host.Until("== EventDetailActivity");
                Assert.Contains("event_name_primary \"SUMMER DAYS\"", host.Screen);

                Assert.Contains("== MainActivity", host.Do("back"));
                Assert.Contains("LookDetailView_LookNamePrimaryTextView \"GLOSSY\"", host.Do("open makeupgenius://us/show/look/look-gloss"));
                host.Do("back");
                Assert.Contains("productNamePrimary \"SHINE ON\"", host.Do("open makeupgenius://us/show/variant/v-shine-01"));
                host.Do("back");
                // An apply link goes straight to try-on with the variant under a look named MY
                // LOOK, not to a detail screen.
                host.Do("open makeupgenius://us/apply/variant/v-shine-01");
                Assert.Contains("== TryItOnActivity", host.Screen);
                Assert.Contains("lookNameTextView \"MY LOOK\"", host.Screen);
                host.Do("back");
                Assert.Contains("dialog \"Error\": This look does not exist in your country", host.Do("open makeupgenius://fr/show/look/look-gloss"));
                Assert.Contains("== MainActivity", host.Screen);
            }
        }
    }
}
