/*
 * Tests the data kept per user and per country on a running app. LoggedIn logs in only when
 * needed, and LogOut waits for the logout callback, so each test starts from a known login state.
 * WaitForCatalogue subscribes to MonolithicRefreshed before triggering the refresh, so the event
 * cannot be missed. The tests check that favourites and saved looks are stored in preferences
 * under keys built from the user id and the country. They also check that changing country swaps
 * the catalogue, feed and cart, while a change whose feed fails leaves the country as it was.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AndroidStandIn;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;
using Tests.Helpers;
using Xunit;

namespace Tests.Shared
{
    /// <summary>
    /// What the app keeps for the signed-in user: favourites, saved looks and the cart of each
    /// country, and the country change that switches between them.
    /// </summary>
    public class ProfileDataTests
    {
        static ApplicationManager LoggedIn()
        {
            var app = TestApp.Start();
            // Login is skipped when already logged in, so repeated calls in one test are harmless.
            if (!app.ProfileManager.IsLoggedIn)
                Assert.Equal(ProfileManager.LoginResult.Success, app.ProfileManager.Login().Result);
            return app;
        }

        static void LogOut(ApplicationManager app)
        {
            // Logout reports completion through a callback; the completion source turns that
            // callback into a blocking wait.
            var done = new TaskCompletionSource<bool>();
            app.ProfileManager.Logout(() => done.SetResult(true));
            done.Task.Wait();
        }

        /// <summary>
        /// Waits for the managers to take in the refreshed catalogue.
        /// </summary>
        static void WaitForCatalogue(ApplicationManager app, Action refresh)
        {
            var refreshed = new TaskCompletionSource<bool>();
            Action handler = () => refreshed.TrySetResult(true);
            // The handler is attached before refresh runs, so a refresh that finishes quickly is
            // still seen.
            app.ContentManager.MonolithicRefreshed += handler;
            refresh();
            // Waits up to 30 seconds, then detaches the handler so it does not outlive this call.
            Assert.True(refreshed.Task.Wait(30000));
            app.ContentManager.MonolithicRefreshed -= handler;
        }

        [Fact]
        public void FavouritesAreKeptPerUserAndCountryAcrossLogins()
        {
            var app = LoggedIn();
            var favorites = app.FavoritesManager;
            // Clears a favourite left by an earlier run, so the toggle below always adds it.
            if (favorites.IsFavoriteLook("look-red"))
                favorites.ToggleFavoriteLook("look-red");

            favorites.ToggleFavoriteLook("look-red");
            favorites.ToggleFavoriteVariant("v-liner-01");
            Assert.Same(app.ContentManager.GetLookById("look-red"), favorites.FavoriteLooks.Single());
            // Favourites are stored as a JSON array under "FavoriteLooks" followed by the user id
            // and the country code.
            Assert.Equal("[\"look-red\"]", PreferencesUtils.GetStringPreference("FavoriteLooksuser-42FR"));

            LogOut(app);
            Assert.False(favorites.IsFavoriteLook("look-red"));
            // Once logged out, queries report false and toggling throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => favorites.ToggleFavoriteLook("look-nude"));

            // Logging back in reloads the same user's favourites from preferences, including the
            // variant.
            LoggedIn();
            Assert.True(favorites.IsFavoriteLook("look-red"));
            Assert.True(favorites.IsFavoriteVariant("v-liner-01"));
            favorites.ToggleFavoriteLook("look-red");
            Assert.Empty(favorites.FavoriteLooks);
        }

        [Fact]
        public async Task ALookIsSavedWithItsNameAndThumbnailThenRemoved()
        {
            var app = LoggedIn();
            var looks = app.UserLookManager;
            looks.SetCurrentLook(app.ContentManager.GetLookById("look-nude"));
            looks.AddProductVariant(app.ContentManager.GetProductVariantById("v-liner-01"));
            // Adding a variant to the nude look makes a custom look that is not saved yet.
            Assert.False(looks.CurrentUserLook.IsProLook);
            Assert.False(looks.IsCurrentLookSaved);

            var thumbnail = Path.Combine(TestDevice.Root, "thumbnail.png");
            // The thumbnail collector writes a file and reports success with its path; the name
            // prompt returns a unique name so runs do not collide.
            looks.CollectLookThumbnail = () =>
            {
                File.WriteAllText(thumbnail, "png");
                return Task.FromResult(Tuple.Create(true, thumbnail));
            };
            looks.PromptForLookName = (proposed, emptyNameError) => Task.FromResult(Tuple.Create(true, "Evening " + Guid.NewGuid().ToString("N")));
            Assert.True(await looks.SaveCurrentUserLook());

            var saved = looks.UserLooks.Last();
            Assert.Equal(looks.CurrentUserLook.Name, saved.Name);
            // The saved look holds the nude look's lipstick plus the added liner; the descending
            // sort only makes the comparison independent of order.
            Assert.Equal(new[] { "v-rouge-02", "v-liner-01" }, saved.ProductVariants.Select(v => v.id).OrderByDescending(id => id));
            Assert.True(File.Exists(saved.Thumbnail));
            // The thumbnail now exists at the saved look's path and no longer at the collected
            // path.
            Assert.False(File.Exists(thumbnail));
            Assert.Contains(saved.Name, PreferencesUtils.GetStringPreference("UserLooksuser-42FR"));

            Assert.True(await looks.RemoveUserLooks(new[] { saved }.ToList()));
            Assert.DoesNotContain(saved, looks.UserLooks);
            // Removal deletes the thumbnail file and the look's entry in the country's preference.
            Assert.False(File.Exists(saved.Thumbnail));
            Assert.DoesNotContain(saved.Name, PreferencesUtils.GetStringPreference("UserLooksuser-42FR"));
        }

        [Fact]
        public void EachCountryHasItsOwnCartAndChangingCountryLoadsItsCatalogueAndFeed()
        {
            var app = LoggedIn();
            var cart = app.ShoppingCartManager;
            cart.ClearCart();
            cart.AddToCart(new[] { app.ContentManager.GetProductVariantById("v-rouge-01") }.ToList());
            cart.AddToCart("v-rouge-01");
            // Adding the same variant twice gives quantity 2 in the shop URL, listed under its
            // shop reference.
            Assert.Equal("http://shop/?products=FR-ROUGE-01:2", cart.GetERetailShoppingCartUrl("http://shop/?products=", false));

            // The crash count is noted so that any crash during the country switches fails the
            // final check.
            int crashes = Device.Crashes.Count;
            // The settings screen opens from the profile screen.
            Device.OnMainThread(new ProfileViewModel(RecordingView.Create<ProfileViewModel.IProfileView>().View).OnEnter);
            var (view, settings) = RecordingView.Create<ProfileSettingsViewModel.IProfileSettingsView>();
            var viewModel = new ProfileSettingsViewModel(view);
            try
            {
                // A change whose feed fails keeps the country and its catalogue.
                var feedUrl = PreferencesUtils.GetStringPreference("MakeupGeniusFeedBaseUrl");
                // Every request gets a 500 here, so the feed refresh for the new country fails.
                using (var down = new LoopbackServer(c => LoopbackServer.Reply(c, "", status: 500)))
                {
                    PreferencesUtils.SetStringPreference("MakeupGeniusFeedBaseUrl", down.BaseUrl);
                    var (failedView, failed) = RecordingView.Create<ProfileSettingsViewModel.IProfileSettingsView>();
                    Device.OnMainThread(() => new ProfileSettingsViewModel(failedView).OnUserSelectedCountry(TestApp.Country("US")));
                    // The third argument of ShowCountrySwitchMessage is the confirm action, and
                    // running it on the main thread confirms the switch.
                    Device.OnMainThread((Action)failed.WaitFor("ShowCountrySwitchMessage")[2]);
                    // The failed feed ends in the must-be-connected message.
                    failed.WaitFor("ShowMustBeConnectedMessage");
                    PreferencesUtils.SetStringPreference("MakeupGeniusFeedBaseUrl", feedUrl);
                }
                Assert.Equal("FR", app.CountryCode);
                Assert.Equal("FR", app.ContentManager.GetCountry().code);

                Device.OnMainThread(() => viewModel.OnUserSelectedCountry(TestApp.Country("US")));
                // The switch is confirmed inside WaitForCatalogue, so the refreshed handler is in
                // place before the catalogue reload starts.
                WaitForCatalogue(app, () => Device.OnMainThread((Action)settings.WaitFor("ShowCountrySwitchMessage")[2]));
                settings.WaitFor("HideActivityIndicator");

                Assert.Equal("US", app.CountryCode);
                Assert.Equal("United States", ((CountryModel)settings.WaitFor("UpdateCurrentCountry")[0]).name);
                Assert.Equal(new[] { "Glossy" }, app.ContentManager.Looks.Select(l => l.name));
                Assert.Equal(new[] { "card-gloss" }, app.FeedManager.Cards.Select(c => c.id));
                // The US cart starts empty, and the French variant is absent from the US
                // catalogue.
                Assert.Equal(0, cart.NumOfItems);
                Assert.Null(app.ContentManager.GetProductVariantById("v-rouge-01"));
                Assert.Equal(crashes, Device.Crashes.Count);
            }
            finally
            {
                // The finally block restores the French country, catalogue and feed, even after a
                // failed assert, so later tests find the starting state.
                app.CountryCode = "FR";
                WaitForCatalogue(app, () => app.ContentManager.RefreshMonolithicWithCountryCode("FR"));
                Assert.True(app.FeedManager.RefreshFeed("c-fr").Result);
            }
            // Back in France, the earlier cart returns with its quantity of two.
            Assert.Equal(2, cart.FindShoppingCartItem("v-rouge-01").Count);
        }
    }
}
