/*
 * Exercises the try-on screen. Live walks a new host to the Live tab, waits for a 480x640 camera
 * frame, checks that capture stays disabled before calibration, and taps the face. Later steps
 * therefore run on a calibrated view. The tests read the screen and also the Logcat lines the
 * engine writes ("Look applied: ...") to see which product lands on which face area.
 */
using System.IO;
using System.Linq;
using Tests.Helpers;
using Xunit;

namespace Tests.App
{
    /// <summary>
    /// The Live tab from the app's start: the try-on screen, its capture and share screen, and
    /// saving a look.
    /// </summary>
    public class TryOnTests
    {
        /// <summary>
        /// A first start walked to the Live tab, the face scanned.
        /// </summary>
        static HostRun Live()
        {
            var host = new HostRun();
            host.ToHome();
            host.Do("tap LiveButton");
            host.Until("liveImageView image 480x640");
            Assert.Contains("calibrationInstructions \"TAP YOUR FACE TO GET STARTED\"", host.Screen);
            Assert.Contains("captureButton (disabled)", host.Screen);
            // Tapping the live view clears the calibration prompt, and the tests go on from that
            // state.
            Assert.DoesNotContain("calibrationInstructions", host.Do("tap liveImageView"));
            return host;
        }

        [Fact]
        public void CameraFramesReachTheLiveViewAndTheLookChosenInTheCarouselReachesTheEngine()
        {
            using (var host = Live())
            {
                Assert.Contains("lookNameTextView \"RED CARPET\"", host.Screen);
                // The first pro look in the carousel is applied on entry. A left swipe moves to
                // the next look, whose products are logged in a new line.
                Assert.Contains("Look applied: liner-01 on eyes-wing, rouge-01 on lips-full", host.Logcat);
                Assert.Contains("lookNameTextView \"NUDE DAY\"", host.Do("swipe carouselRecyclerView left"));
                Assert.Contains("Look applied: rouge-02 on lips-full", host.Logcat);
                Assert.Contains("lookProductTextView \"ROUGE VELVET\"", host.Do("tap lookProductsRecyclerView 1"));
            }
        }

        [Fact]
        public void AChangedProLookAsksToBeSavedBeforeAnotherIsChosenAndDeletingItAppliesTheOther()
        {
            using (var host = Live())
            {
                // Moving the intensity slider changes the pro look, so leaving it brings the save
                // question. Delete discards the change and applies NUDE DAY.
                host.Do("slide editorIntensitySlider 80");
                Assert.Contains("dialog \"Do you want to save your custom Look?\"", host.Do("swipe carouselRecyclerView left"));
                Assert.Contains("lookNameTextView \"NUDE DAY\"", host.Do("button Delete"));
                // Only the last "Look applied" line is checked, because earlier lines still record
                // RED CARPET.
                Assert.EndsWith("Look applied: rouge-02 on lips-full", host.Logcat.Trim().Split('\n').Where(l => l.StartsWith("Look applied")).Last().Trim());
            }
        }

        [Fact]
        public void APhotoOpensTheShareScreenWhoseSwipesStepThroughTheFiltersThenTheStickersAndItsShareWritesTheFile()
        {
            using (var host = Live())
            {
                // Capture opens the share screen without the filter slider. The first swipe shows
                // the slider at 50 of 100, and the second shows a 480x640 sticker image.
                var share = host.Do("tap captureButton");
                Assert.Contains("== ShareActivity", share);
                Assert.DoesNotContain("filterAdjustSlider", share);
                Assert.Contains("filterAdjustSlider at 50 of 100", host.Do("swipe imageContainerView left"));
                Assert.Contains("stickerImageView image 480x640", host.Do("swipe imageContainerView left"));
                Assert.Contains("item 0: Mail", host.Do("tap socialShareButtonContainerView"));
                Assert.Contains("opened outside the app: Intent { act=android.intent.action.SEND  typ=image/* }", host.Do("item Mail"));
                // Sharing writes the photo into the app's cache folder under the host's device
                // directory, and exactly one IMG_*.jpg must be there.
                var cache = Path.Combine(host.Device, "sdcard", "Android", "data", "selrebex.makeupgeniusandroid", "cache");
                Assert.Single(Directory.GetFiles(cache, "IMG_*.jpg"));
            }
        }

        [Fact]
        public void ALookSavedBeforeLeavingJoinsTheCarouselAfterTheProLooks()
        {
            using (var host = Live())
            {
                // Saving asks for a login. After facebook the save screen opens, its capture image
                // offers MY LOOK 1, and the typed name replaces it, shown in upper case.
                host.Do("slide editorIntensitySlider 80");
                Assert.Contains("dialog \"Do you want to save your look?\"", host.Do("tap closeButton"));
                Assert.Contains("dialog \"Login Required\"", host.Do("button Save"));
                host.Do("button Yes");
                Assert.Contains("== SaveLookActivity", host.Do("item facebook"));
                Assert.Contains("\"MY LOOK 1\"", host.Do("tap save_look_capture_image"));
                host.Do("type dialog Sunday best");
                var live = host.Do("button OK");
                Assert.Contains("lookNameTextView \"SUNDAY BEST\"", live);
                // The saved look raises the carousel to three items, and the screen text shows a
                // separator under entry [2].
                Assert.Contains("carouselRecyclerView 3 items", live);
                Assert.Contains("[2]\n        separator", live);
            }
        }
    }
}
