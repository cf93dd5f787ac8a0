/*
 * Drives the splash screen from launch until the home feed has loaded. OnEnter plays the logo
 * animation, then InitApp requests permissions, starts location services and runs background
 * initialisation, after which a server startup action may show a message before the startup
 * sequence runs. For the MakeupGenius flavor, that sequence reuses a cached country or lets the
 * user pick one, refreshes the monolithic content and then the home feed, and only then marks the
 * app initialised and dismisses the view. Most failed network steps show a not-connected message
 * whose OK action retries that step.
 */
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.IMWebServicesAppActionXamarin;
using SelreBex.MiscUtilsXamarin;
using Plugin.Permissions.Abstractions;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SelreBex.MakeupGeniusShared {
    public class SplashViewModel : BaseViewModel {
        /// <summary>
        /// This is the view contract the splash screen relies on; calls from callbacks reach it
        /// through MiscUtils.RunOnUIThread.
        /// </summary>
        public interface ISplashView : BaseViewModel.IBaseView {
            Task<bool> AnimateLogoAsync (double duration);

            void ShowLogos ();

            void HideLogos ();

            void ShowDarkBackground ();

            void HideDarkBackground ();

            void ShowCountrySelector (CountriesModel countries);

            void HideCountrySelector ();

            void ShowActivityIndicator ();

            void HideActivityIndicator ();

            void ShowMustBeConnectedMessage (string title, string message, Action okAction);

            void ShowAppActionMessage (string title, string message, bool allowCancel, Action okAction, Action cancelAction);

            void ShowFatalErrorMessage (string title, string message);

            Task<bool> ShowPermissionRationaleMessage (string title, string message);

            void PromptToEnablePermission (string title, string message);

            void Dismiss ();
        }

        /// <summary>
        /// Filled by QueryCountries and reused when a monolithic refresh fails, so the picker can
        /// be shown again without another download.
        /// </summary>
        private CountriesModel _Countries;

        private readonly string _NotConnectedMessage;

        private const double LogoAnimationDuration = 0.3f;

        protected override string AnalyticsViewName => "SplashView";

        /// <summary>
        /// Null when the base view does not implement ISplashView.
        /// </summary>
        protected ISplashView View => base.View as ISplashView;

        public SplashViewModel (BaseViewModel.IBaseView view) : base(view) {
            _NotConnectedMessage = MiscUtils.Localized ("You must be connected to the internet to use this app.", "download_failed_message");
        }

        /// <summary>
        /// Because this is async void, OnEnter returns to its caller at the first await, and
        /// InitApp runs only after the logo animation's task completes.
        /// </summary>
        public override async void OnEnter () {
            base.OnEnter ();

            View.HideCountrySelector ();
            View.HideDarkBackground ();
            View.ShowLogos ();
            await View.AnimateLogoAsync (LogoAnimationDuration);

            View.ShowDarkBackground ();
            View.ShowActivityIndicator ();
            InitApp ();
        }

        public override void OnResume () {
            base.OnResume ();
            OpenScreenAnalytics.TagLoading ();
        }

        /// <summary>
        /// Called from the country picker. On success, the chosen code is stored in App.CountryCode
        /// before the feed is loaded; a false result or any exception offers a retry with the same
        /// country.
        /// </summary>
        public async void OnUserSelectedCountry (CountryModel country) {
            try {
                View.HideCountrySelector ();
                SetBusy (true);
                bool success = await ContentManager.RefreshMonolithicWithCountryCode (country.code);
                if (success) {
                    App.CountryCode = country.code;
                    OpenScreenAnalytics.TagOnboarding_Country ();
                    QueryHomeFeed (country.id);
                } else {
                    View.ShowMustBeConnectedMessage (MiscUtils.Localized ("Error", "alert_error_title"), _NotConnectedMessage, () => {
                        OnUserSelectedCountry (country);
                    });
                }
            } catch (Exception) {
                View.ShowMustBeConnectedMessage (MiscUtils.Localized ("Error", "alert_error_title"), _NotConnectedMessage, () => {
                    OnUserSelectedCountry (country);
                });
            }
        }

        /// <summary>
        /// Busy shows the dark background, logos and spinner; not busy hides all three.
        /// </summary>
        private void SetBusy (bool state) {
            if (state) {
                View.ShowDarkBackground ();
                View.ShowLogos ();
                View.ShowActivityIndicator ();
            } else {
                View.HideActivityIndicator ();
                View.HideLogos ();
                View.HideDarkBackground ();
            }
        }

        /// <summary>
        /// IsInitializing is set before permissions are requested, and it is cleared, together with
        /// IsInitialized being set, only when the home feed loads.
        /// </summary>
        private async void InitApp () {
            App.IsInitializing = true;
            await RequestPermissions ();
            App.InitializeLocationManager ();
            // A null error from background init means success and leads to the startup action; any
            // error ends in a fatal message with no retry.
            App.BackgroundInit (e => {
                if (e == null) {
                    QueryStartupAction ();
                } else {
                    ShowFatalErrorMessage (
                        MiscUtils.Localized ("Error", "alert_error_title"),
                        e.Message);
                }
            });
        }

        private async Task RequestPermissions () {
            Logger.Information ("RequestPermissions");
            // Maps each requested permission to its rationale text. The callback looks up the
            // message for the permission it is given and returns the view's answer as a task.
            var permissions = new Dictionary<Permission, string>
            {
                { Permission.Location, "Location needed for stickers." }
            };
            await DeviceUtils.RequestPermissionsIfNeeded (permissions.Keys.ToArray (), permission => {
                var title = "Permission";
                var message = permissions[permission];
                return View.ShowPermissionRationaleMessage (title, message);
            });
        }

        private void StartupSequence () {
            if (Config.AppFlavor == AppFlavor.MakeupGenius) {
                StartupSequenceMakeupGenius ();
            } else {
                StartupSequenceLookbook ();
            }
        }

        private void StartupSequenceMakeupGenius () {
            bool queryCountries = true;
            // The picker is skipped only when a code was saved earlier and its monolithic URL is
            // in the HTTP cache; a saved code with no cached file still shows the picker.
            string countryCode = App.CountryCode;
            if (countryCode != null) {
                // If we have monolithic data cached and user preference for country, no need to ask user for country
                var monolithicUrl = ContentManager.GetMonolithicUrl (countryCode);
                if (CachedHttpDownloader.UrlIsCached (monolithicUrl)) {
                    queryCountries = false;
                }
            }
            if (queryCountries) {
                QueryCountries ();
            } else {
                QueryMonolithic (countryCode);
            }
        }

        private void StartupSequenceLookbook () {
        }

        private void QueryStartupAction () {
            // Posted to the UI thread because this is reached from callbacks; the picker is hidden
            // and the busy state shown before the request is sent.
            MiscUtils.RunOnUIThread (() => {
                View.HideCountrySelector ();
                SetBusy (true);
            });
            var appActionManager = App.AppActionManager;
            appActionManager.GetStartupAppAction (appActionModel => {
                // A null action means the request failed, which offers a retry; a non-null action
                // with verb Unknown, or one that should not run, goes straight on to startup.
                if (appActionModel != null) {
                    if (appActionModel.verb != AppActionVerb.Unknown) {
                        // ShowAppActionAlert takes over and continues startup itself, hence the
                        // return.
                        if (appActionManager.ShouldRunAppAction (appActionModel)) {
                            ShowAppActionAlert (appActionModel);
                            return;
                        }
                    }
                    StartupSequence ();
                } else {
                    MiscUtils.RunOnUIThread (() => {
                        View.ShowMustBeConnectedMessage (
                            MiscUtils.Localized ("Error", "alert_error_title"),
                            _NotConnectedMessage,
                            QueryStartupAction);
                    });
                }
            });
        }

        /// <summary>
        /// On success the busy state is cleared and the picker shown; any exception offers a retry
        /// of the whole fetch.
        /// </summary>
        private async void QueryCountries () {
            try {
                _Countries = await ContentManager.GetCountryList (progress => { });
                MiscUtils.RunOnUIThread (() => {
                    SetBusy (false);
                    View.ShowCountrySelector (_Countries);
                });
            } catch (Exception) {
                MiscUtils.RunOnUIThread (() => {
                    View.ShowMustBeConnectedMessage (
                        MiscUtils.Localized ("Error", "alert_error_title"),
                        _NotConnectedMessage,
                        QueryCountries);
                });
            }
        }

        /// <summary>
        /// A false result without an exception offers a retry of this refresh. An
        /// AggregateException shows the picker with the country list already loaded, or fetches
        /// the list first if countries were never fetched.
        /// </summary>
        private async void QueryMonolithic (string countryCode) {
            try {
                var success = await ContentManager.RefreshMonolithicWithCountryCode (countryCode, progress => { });
                if (success) {
                    var countryId = ContentManager.GetCountry ().id;
                    QueryHomeFeed (countryId);
                } else {
                    MiscUtils.RunOnUIThread (() => {
                        View.ShowMustBeConnectedMessage (
                            MiscUtils.Localized ("Error", "alert_error_title"),
                            _NotConnectedMessage,
                            () => QueryMonolithic (countryCode));
                    });
                }
            } catch (AggregateException e) {
                Logger.Error (e, "Failed to query monolothic");
                MiscUtils.RunOnUIThread (() => {
                    View.ShowMustBeConnectedMessage (
                        MiscUtils.Localized ("Error", "alert_error_title"),
                        _NotConnectedMessage,
                        okAction: null);
                    if (_Countries != null) {
                        View.ShowCountrySelector (_Countries);
                        SetBusy (false);
                    } else {
                        QueryCountries ();
                    }
                });
            } catch (MonolithicUnavailableException e) {
                // A missing monolithic for this country sends the user back to country selection
                // with no error message.
                Logger.Error (e, "Monolothic unavailable");
                QueryCountries ();
            }
        }

        /// <summary>
        /// Only a true result finishes startup; a false result and an exception both fall through
        /// to the same retry prompt.
        /// </summary>
        private async void QueryHomeFeed (string countryId) {
            try {
                bool success = await FeedManager.RefreshFeed (countryId, progress => { });
                if (success) {
                    MiscUtils.RunOnUIThread (() => {
                        App.IsInitializing = false;
                        App.IsInitialized = true;
                        View.Dismiss ();
                    });
                    return;
                }
            } catch (Exception e) {
                Logger.Error (e, "Failed to query feed");
            }
            MiscUtils.RunOnUIThread (() => {
                View.ShowMustBeConnectedMessage (
                    MiscUtils.Localized ("Error", "alert_error_title"),
                    _NotConnectedMessage,
                    () => QueryHomeFeed (countryId));
            });
        }

        /// <summary>
        /// For a Message action the view shows the text. OK continues startup when cancelling is
        /// allowed, otherwise it shows the same alert again, and in both cases it then opens the
        /// action's okAction URL. Cancel continues startup. Any other verb continues startup
        /// directly.
        /// </summary>
        private void ShowAppActionAlert (AppActionModel appActionModel) {
            if (appActionModel.verb == AppActionVerb.Message) {
                MiscUtils.RunOnUIThread (() => {
                    View.ShowAppActionMessage (
                        MiscUtils.Localized ("Makeup Genius", "app_name"),
                        appActionModel.text,
                        appActionModel.allowCancel,
                        okAction: () => {
                            if (appActionModel.allowCancel) {
                                StartupSequence ();
                            } else {
                                ShowAppActionAlert (appActionModel);
                            }
                            MiscUtils.OpenUrl (appActionModel.okAction);
                        },
                        cancelAction: () => StartupSequence ());
                });
            } else {
                StartupSequence ();
            }
        }

        /// <summary>
        /// Logged and posted to the UI thread; unlike the other error prompts, it gives no retry
        /// action.
        /// </summary>
        private void ShowFatalErrorMessage (string title, string message) {
            Logger.Information ("ShowFatalErrorMessage");
            MiscUtils.RunOnUIThread (() => {
                View.ShowFatalErrorMessage (title, message);
            });
        }
    }
}
