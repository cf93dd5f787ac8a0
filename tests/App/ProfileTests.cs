/*
 * Drives the app through HostRun's text commands. Each test starts at the profile tab of a first
 * run in France, then issues taps, button presses and network or server switches through Do. It
 * asserts on the screen text that Do returns, or that Screen holds afterwards. AtProfile and LogIn
 * are the shared starting paths, and LogIn leaves the host signed in with the facebook provider.
 * Later steps rely on that signed-in user, so order matters within a test: every command acts on
 * the screen the previous one left.
 */
using Tests.Helpers;
using Xunit;

namespace Tests.App
{
    /// <summary>
    /// The profile tab from the app's start: logging in through the sign-in SDK, favourites,
    /// saved looks, settings and the terms page.
    /// </summary>
    public class ProfileTests
    {
        /// <summary>
        /// A first start in France to the profile tab.
        /// </summary>
        static HostRun AtProfile()
        {
            var host = new HostRun();
            host.ToHome();
            host.Do("tap MyProfileButton");
            return host;
        }

        /// <summary>
        /// Opens the provider chooser from the profile's connect button and checks that the "Sign
        /// in with" dialog is up. It then picks facebook and returns the screen that follows: the
        /// signed-in profile on success, or the "Authentication Failed" dialog when the network is
        /// off.
        /// </summary>
        static string LogIn(HostRun host)
        {
            Assert.Contains("dialog \"Sign in with\"", host.Do("tap create_profile_screen_login_button"));
            return host.Do("item facebook");
        }

        /// <summary>
        /// The cancel path runs first, then a login with the network off, then a real one. The
        /// network is turned back on before the last LogIn, or it would fail the same way. The last
        /// two asserts show that the signed-in profile survives a switch to the products tab and
        /// back.
        /// </summary>
        [Fact]
        public void ALoginShowsTheUserOnTheProfileWhileACanceledOrFailedOneDoesNot()
        {
            using (var host = AtProfile())
            {
                Assert.Contains("create_profile_screen_country_button \"FRANCE\"", host.Screen);
                Assert.Contains("social_media_container", host.Screen);
                // The country's providers.
                Assert.DoesNotContain("item 1:", host.Do("tap create_profile_screen_login_button"));
                // Cancel on the chooser returns to the signed-out profile with its CONNECT button,
                // and leaves no dialog open.
                Assert.Contains("create_profile_screen_login_button \"CONNECT\"", host.Do("button Cancel"));
                Assert.DoesNotContain("dialog", host.Screen);

                // With the network off the login ends on the failure dialog, and OK dismisses it
                // before the network is restored.
                host.Do("network off");
                Assert.Contains("dialog \"Authentication Failed\"", LogIn(host));
                host.Do("button OK");
                host.Do("network on");

                LogIn(host);
                Assert.Contains("profile_user_profile_name_txt \"FACEBOOK\"", host.Screen);
                Assert.Contains("profile_user_browse_looks_btn \"BROWSE LOOKS\"", host.Screen);
                Assert.Contains("profile_user_create_new_look \"CREATE A LOOK\"", host.Screen);
                Assert.Contains("profile_user_social_media_section", host.Screen);
                Assert.Contains("ProductsButton (selected)", host.Do("tap profile_user_browse_products_btn"));
                Assert.Contains("profile_user_profile_name_txt \"FACEBOOK\"", host.Do("tap MyProfileButton"));
            }
        }

        /// <summary>
        /// The heart on a look asks for a login first. No keeps the heart empty, and Yes then
        /// Cancel in the chooser also leaves it empty with no dialog open. Only Yes then facebook
        /// both logs in and fills the heart. The variant is then saved too, so the profile holds
        /// one look and one product for the edit screens to remove.
        /// </summary>
        [Fact]
        public void TheHeartAsksToLogInFirstAndTheFavouritesOnTheProfileAreRemovedInTheirEditScreens()
        {
            using (var host = AtProfile())
            {
                host.Do("tap LooksButton");
                Assert.Contains("(icon story_heart_icn)", host.Do("tap LooksList 0"));
                Assert.Contains("dialog \"Login Required\"", host.Do("tap LookDetailView_SaveButton"));
                Assert.Contains("(icon story_heart_icn)", host.Do("button No"));
                Assert.DoesNotContain("dialog", host.Screen);
                host.Do("tap LookDetailView_SaveButton");
                host.Do("button Yes");
                host.Do("button Cancel");
                Assert.DoesNotContain("dialog", host.Screen);
                Assert.Contains("(icon story_heart_icn)", host.Screen);
                host.Do("tap LookDetailView_SaveButton");
                host.Do("button Yes");
                Assert.Contains("(icon story_heart_filled_icn)", host.Do("item facebook"));
                // The variant at index 0 starts unsaved, and tapping save flips its icon to
                // filled, which gives the profile a favourite product.
                Assert.Contains("saveButton \"SAVE\" (icon IconSaveEmpty)", host.Do("tap variantItems 0"));
                Assert.Contains("saveButton \"SAVE\" (icon IconSaveFilled)", host.Do("tap saveButton"));
                // Two backs return from the variant and the look before the profile tab is opened.
                host.Do("back");
                host.Do("back");

                host.Do("tap MyProfileButton");
                Assert.Contains("LooksCollectionItemView_LookName \"RED CARPET\"", host.Screen);
                Assert.Contains("variantProductName \"ROUGE VELVET\"", host.Screen);
                host.Do("tap profile_user_edit_looks");
                // With nothing selected the looks edit screen keeps DELETE disabled. Select-all
                // enables it, and DELETE then asks for confirmation before the list empties.
                Assert.Contains("edit_looks_delete_button \"DELETE\" (disabled)", host.Screen);
                host.Do("tap edit_looks_select_all_button");
                Assert.Contains("Are you sure you would like to delete these looks?", host.Do("tap edit_looks_delete_button"));
                Assert.Contains("edit_looks_list 0 items", host.Do("button Delete"));
                host.Do("tap leftButton");
                host.Do("tap profile_user_edit_products");
                host.Do("tap fav_products_list 0");
                host.Do("tap btn_delete");
                // Cancel on the product delete question keeps the single favourite, so the list
                // still has 1 item. The second attempt confirms and leaves 0.
                Assert.Contains("fav_products_list 1 items", host.Do("button Cancel"));
                host.Do("tap btn_delete");
                Assert.Contains("fav_products_list 0 items", host.Do("button Delete"));
                host.Do("tap leftButton");
                // With both lists emptied, the profile offers the browse buttons again.
                Assert.Contains("profile_user_browse_looks_btn \"BROWSE LOOKS\"", host.Screen);
                Assert.Contains("profile_user_browse_products_btn \"BROWSE PRODUCTS\"", host.Screen);
            }
        }

        /// <summary>
        /// Builds a look in the try-on from the first product of the first category and saves it on
        /// close. It checks the look appears on the profile as MY LOOK 1, then removes it in the
        /// saved looks screen, after which the profile offers CREATE A LOOK again.
        /// </summary>
        [Fact]
        public void ALookSavedFromTheTryOnIsDeletedInTheSavedLooksScreen()
        {
            using (var host = AtProfile())
            {
                LogIn(host);
                host.Do("tap profile_user_create_new_look");
                host.Do("tap liveImageView");
                host.Do("tap addProductButton");
                host.Do("tap Categories 0");
                host.Do("tap ProductsListView 0");
                Assert.Contains("dialog \"Do you want to save your look?\"", host.Do("tap closeButton"));
                host.Do("button Save");
                // Tapping the capture image on the save screen opens the name dialog. OK without
                // typing keeps the offered name, which is why the profile then shows MY LOOK 1.
                host.Do("tap save_look_capture_image");
                host.Do("button OK");
                host.Do("tap closeButton");
                Assert.Contains("LooksCollectionItemView_LookName \"MY LOOK 1\"", host.Screen);

                host.Do("tap profile_user_edit_my_looks_button");
                Assert.Contains("item_heading \"MY LOOK 1\"", host.Screen);
                host.Do("tap fav_products_list 0");
                Assert.Contains("from your saved looks", host.Do("tap btn_delete"));
                Assert.Contains("fav_products_list 0 items", host.Do("button Delete"));
                Assert.Contains("profile_user_create_new_look \"CREATE A LOOK\"", host.Do("tap leftButton"));
            }
        }

        /// <summary>
        /// With the server down, a country change fails after its Warning dialog and the picker
        /// keeps FRANCE. With the server up, the same steps end on UNITED STATES. Until waits for
        /// text that arrives after the command returns. Disconnecting then signs out to the
        /// create-profile screen, which keeps the new country.
        /// </summary>
        [Fact]
        public void TheSettingsChangeTheCountryKeepingTheOldOneOnFailureShowTheTermsAndDisconnect()
        {
            using (var host = AtProfile())
            {
                LogIn(host);
                // On the signed-in profile the left button opens the settings screen, which shows
                // the Facebook user's name.
                Assert.Contains("profile_settings_screen_user_name_text_view \"FACEBOOK USER\"", host.Do("tap leftButton"));
                host.Do("tap profile_settings_screen_country_picker_button");
                host.Do("pick count_picker united states");
                Assert.Contains("dialog \"Warning\"", host.Do("tap select_country_picker_ok"));
                // The server goes down after the Warning appears and before it is confirmed, so
                // the country data load started by OK is the one that fails.
                host.Do("server down");
                host.Do("button OK");
                host.Until("dialog \"Error\": Error loading country data");
                Assert.Contains("profile_settings_screen_country_picker_button \"FRANCE\"", host.Screen);
                host.Do("button OK");
                host.Do("server up");
                host.Do("tap profile_settings_screen_country_picker_button");
                host.Do("pick count_picker united states");
                host.Do("tap select_country_picker_ok");
                host.Do("button OK");
                host.Until("profile_settings_screen_country_picker_button \"UNITED STATES\"");

                host.Do("tap profile_settings_screen_terms_and_conditions_button");
                Assert.Contains("link 0: \"Privacy policy\"", host.Screen);
                // The link at index 0 of the web view is followed and its page path checked. The
                // first back returns to the terms links, and the second returns to the settings
                // screen.
                Assert.Contains("/terms/privacy.html", host.Do("tap termsAndConditionsWebView 0"));
                Assert.Contains("link 0: \"Privacy policy\"", host.Do("back"));
                Assert.Contains("== ProfileSettingsActivity", host.Do("back"));

                Assert.Contains("dialog \"Are you sure you want to disconnect your profile?\"", host.Do("tap profile_settings_screen_disconnect_button"));
                // Cancel on the disconnect question stays on settings; only Disconnect signs out.
                Assert.Contains("== ProfileSettingsActivity", host.Do("button Cancel"));
                host.Do("tap profile_settings_screen_disconnect_button");
                host.Do("button Disconnect");
                Assert.Contains("create_profile_screen_country_button \"UNITED STATES\"", host.Screen);
                // The United States name no providers: the code's defaults.
                Assert.Contains("item 1: sina", host.Do("tap create_profile_screen_login_button"));
                // Cancel closes the chooser so the home tab can be tapped.
                host.Do("button Cancel");
                Assert.Contains("HomeFragmentView_CardImageLabel \"GLOSSY\"", host.Do("tap HomeButton"));
            }
        }
    }
}
