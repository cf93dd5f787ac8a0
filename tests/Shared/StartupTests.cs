/*
 * Checks how the app starts. On a first launch the splash flow shows a startup message and a
 * country picker before the catalogue and feed load, and a second launch skips both. The catalogue
 * checks use Assert.Same to show that ids in the loaded data resolve to shared model instances, so
 * moving from a look to its variants, products and categories reaches the same objects that the id
 * lookups return.
 */
using System;
using System.IO;
using System.Linq;
using AndroidStandIn;
using SelreBex.MakeupGeniusShared;
using Tests.Helpers;
using Xunit;

namespace Tests.Shared
{
    public class StartupTests
    {
        [Fact]
        public void AFirstLaunchShowsTheStartupActionAsksTheCountryThenLoadsTheCatalogueAndFeed()
        {
            var app = TestApp.Start();
            // Records the splash view of the first launch that the test app ran, so its calls can
            // be waited on here.
            var splash = TestApp.FirstLaunch;

            // WaitFor blocks until the named call happens and returns its arguments; index 1 holds
            // the message text.
            var action = splash.WaitFor("ShowAppActionMessage");
            Assert.Equal("Welcome to the new season of looks.", action[1]);
            Assert.Equal(true, action[2]);
            var countries = (CountriesModel)splash.WaitFor("ShowCountrySelector")[0];
            Assert.Equal(new[] { "France", "United States" }, countries.availableCountries.Select(c => c.name));
            // After the picker, the app is initialized with FR as its country.
            Assert.True(app.IsInitialized);
            Assert.Equal("FR", app.CountryCode);

            // The catalogue's ids are resolved into one graph of models.
            var content = app.ContentManager;
            Assert.Equal(new[] { "Red Carpet", "Nude Day" }, content.Looks.Select(l => l.name));
            Assert.Equal(new[] { "Lips", "Eyes" }, content.ParentCategories.Select(c => c.name));
            var lipstick = content.GetCategoryById("cat-lipstick");
            Assert.Same(content.GetCategoryById("cat-lips"), lipstick.parentCategory);
            var rouge = content.GetProductById("p-rouge");
            Assert.Same(lipstick, rouge.category);
            Assert.Equal(new[] { "01 Cherry", "02 Nude" }, rouge.variants.Select(v => v.name));
            var cherry = content.GetProductVariantBySku("FR-ROUGE-01");
            Assert.Same(rouge, cherry.parentProduct);
            // The same variant is also reachable by its scan code.
            Assert.Same(cherry, content.GetProductVariantByScanCode("3600000000016"));
            Assert.Same(content.GetProductVariantById("v-rouge-02"), cherry.relatedVariants.Single());
            Assert.Equal("Center", cherry.metadata.relatedRegions[1].name);
            var red = content.GetLookById("look-red");
            Assert.Equal(new[] { cherry, content.GetProductVariantById("v-liner-01") }, red.productVariants);
            Assert.Equal("Anna", red.designer.name);
            Assert.Same(red, content.GetEventById("ev-gala").looks.Single());
            Assert.Equal("c-fr", app.ContentManager.GetCountry().id);

            // The tech files are in place and the feed is the country's.
            Assert.True(ModelDataDownloader.TechFilesDownloaded);
            // The tech files end up under the config's regions and texture directories.
            Assert.True(File.Exists(Path.Combine(MakeupGeniusConfig.Instance.RegionsDir, "regions.imbin")));
            Assert.True(File.Exists(Path.Combine(MakeupGeniusConfig.Instance.TextureDir, "pngs", "blank.png")));
            // The feed holds the cards in this order, and the first one has the wide style.
            Assert.Equal(new[] { "card-red", "card-rouge" }, app.FeedManager.Cards.Select(c => c.id));
            Assert.Equal(HomeCardStyle.Wide, app.FeedManager.Cards[0].metadata.Style);
        }

        [Fact]
        public void ASecondLaunchSkipsTheShownActionAndTheCountryPicker()
        {
            var app = TestApp.Start();
            // A new splash view model, entered on the main thread, stands for the second launch.
            var (view, splash) = RecordingView.Create<SplashViewModel.ISplashView>();
            var viewModel = new SplashViewModel(view);
            Device.OnMainThread(viewModel.OnEnter);

            // Dismiss ends the splash flow, so the checks after it see every call the flow made.
            splash.WaitFor("Dismiss");
            Assert.False(splash.Called("ShowAppActionMessage"));
            Assert.False(splash.Called("ShowCountrySelector"));
            Assert.Equal("FR", app.CountryCode);
        }
    }
}
