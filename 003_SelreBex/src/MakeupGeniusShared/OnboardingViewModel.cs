/*
 * Drives the first-run flow. On entry it checks the camera permission and shows either the
 * camera-access screen or moves on to the push-notification step. That step shows its own access
 * screen or goes straight to the tutorial pages. The OnUser handlers called by the view advance
 * the same chain, and each step shows one panel and hides the others through the view interface. A
 * stored preference records that the user was already asked about push notifications, so that
 * screen is skipped later. Tapping Get Started marks the user as onboarded and dismisses the view.
 */
using System;
using System.Threading.Tasks;
using Serilog;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
    public class OnboardingViewModel : BaseViewModel
    {
        /// <summary>
        /// The view model only toggles these panels and reads the two push-notification members to
        /// choose between the access screen and direct registration.
        /// </summary>
        public interface IOnboardingView : IBaseView
        {
            void ShowTutorialView();
            void HideTutorialView();
            void ShowAllowCameraAccessView();
            void HideAllowCameraAccessView();
            void ShowAllowPushNotificationAccessView();
            void HideAllowPushNotificationAccessView();
            void ShowGetStartedButton();
            void HideGetStartedButton();
            Task<bool> ShowPermissionRationaleMessage(string title, string message);
            bool RequiresPushNotificationPermission { get; }
            bool HasPushNotificationPermission ();
            void Dismiss();
        }
            
        /// <summary>
        /// Pages in swipe order. The last declared value is treated as the final page, so a page
        /// added after BeforeAfter would take over the Get Started button.
        /// </summary>
        public enum OnboardingTutorialPage
        {
            Welcome,
            Try,
            BeforeAfter
        };
            
        /// <summary>
        /// Set to true once the user declines the push screen or answers the system prompt;
        /// ShouldShowPushNotificationAccessView reads it to skip the screen.
        /// </summary>
        private const string UserAlreadyPromptedForPushNotificationsKey = "UserAlreadyPromptedForPushNotifications";

        /// <summary>
        /// Uses an as cast, so this is null when the view given to the constructor does not
        /// implement IOnboardingView.
        /// </summary>
        protected IOnboardingView View { get { return base.View as IOnboardingView; } }

        protected override string AnalyticsViewName {
            get {
                return "OnboardingView";
            }
        }

        public OnboardingViewModel(IBaseView view) : base(view)
        {
        }

        /// <summary>
        /// As async void, the permission check finishes after OnEnter has returned to its caller,
        /// and its exceptions are not seen by that caller.
        /// </summary>
        override public async void OnEnter() 
        { 
            base.OnEnter(); 

            await StartPermissionsOnboarding();
        }
            
        public void OnUserSwipedToTutorialPage(OnboardingTutorialPage tutorialPage)
        {
            Logger.Information("OnUserSwipedToTutorialPage {0}", tutorialPage);

            // Enum.GetValues returns the values sorted by value, so the last element is
            // BeforeAfter (2).
            var pageTypes = Enum.GetValues(typeof(OnboardingTutorialPage));
            var lastPageType = (OnboardingTutorialPage)pageTypes.GetValue(pageTypes.Length - 1);
            if(tutorialPage == lastPageType) {
                View.ShowGetStartedButton();
            }
            else {
                View.HideGetStartedButton();
            }
            // The enum ordinal is sent as the step number, for example Try sends 1.
            OpenScreenAnalytics.TagOnboardingStep((int)tutorialPage);
        }

        public void OnUserTappedGetStarted()
        {
            Logger.Information("OnUserTappedGetStarted");

            Dismiss();
        }

        public void OnUserTappedCameraAccessGoButton()
        {
            Logger.Information("OnUserTappedCameraAccessGoButton");

            PromptForCameraPermission();
        }

        /// <summary>
        /// Declining camera access moves to the push step without requesting the camera permission.
        /// </summary>
        public async void OnUserTappedCameraAccessNoButton()
        {
            Logger.Information("OnUserTappedCameraAccessNoButton");

            await ContinueWithPushNotificationPermissions();
        }

        public void OnUserTappedPushNotificationAccessGoButton()
        {
            Logger.Information("OnUserTappedPushNotificationAccessGoButton");

            // Registration is requested and the tutorial shown at once; the user's answer arrives
            // later through OnUserRespondodToPushNotificationPermission.
            PromptForPushNotificationPermission();
            ShowTutorialView();
        }

        public void OnUserTappedPushNotificationAccessNoButton()
        {
            Logger.Information("OnUserTappedPushNotificationAccessNoButton");

            ShowTutorialView();
            // With this flag stored, ShouldShowPushNotificationAccessView returns false on later
            // runs.
            PreferencesUtils.SetBoolPreference(UserAlreadyPromptedForPushNotificationsKey, true);

            App.UserRejectedPushNotifications = true;
        }

        public void OnUserRespondodToPushNotificationPermission(bool accepted)
        {
            Logger.Information("OnUserRespondodToPushNotificationPermission {0}", accepted);

            ShowTutorialView();
            PreferencesUtils.SetBoolPreference(UserAlreadyPromptedForPushNotificationsKey, true);
        }

        /// <summary>
        /// Each Show helper shows one panel and hides the other two and the Get Started button, so
        /// only one step is visible at a time. The button comes back only when the user swipes to
        /// the last page.
        /// </summary>
        void ShowTutorialView()
        {
            View.ShowTutorialView();
            View.HideAllowCameraAccessView();
            View.HideAllowPushNotificationAccessView();
            View.HideGetStartedButton();
            OpenScreenAnalytics.TagOnboarding_Step1();
        }

        void ShowAllowCameraAccessView()
        {
            View.HideTutorialView();
            View.ShowAllowCameraAccessView();
            View.HideAllowPushNotificationAccessView();
            View.HideGetStartedButton();
        }

        void ShowAllowPushNotificationAccessView ()
        {
            View.HideTutorialView();
            View.HideAllowCameraAccessView();
            View.ShowAllowPushNotificationAccessView();
            View.HideGetStartedButton();
        }

        async Task StartPermissionsOnboarding ()
        {
            if(await ShouldShowCameraAccessView ()) {
                ShowAllowCameraAccessView();
            }
            else {
                await ContinueWithPushNotificationPermissions();
            }
        }

        /// <summary>
        /// Any status other than Granted, such as Denied or Unknown, leads to the camera-access
        /// screen.
        /// </summary>
        async Task<bool> ShouldShowCameraAccessView ()
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync (Permission.Camera);
            return (status != PermissionStatus.Granted);
        }

        /// <summary>
        /// A granted camera is initialised, but the flow moves to the push step whatever the
        /// status.
        /// </summary>
        async void UserRespondedToCameraPermissionRequest (PermissionStatus status)
        {
            if (status == PermissionStatus.Granted) {
                App.InitializeCamera (false);
            }

            await ContinueWithPushNotificationPermissions ();
        }

        /// <summary>
        /// If the view needs explicit push permission, the access screen appears only while
        /// permission is missing and the user was not yet prompted. Otherwise registration is
        /// requested directly and the tutorial is shown.
        /// </summary>
        async Task ContinueWithPushNotificationPermissions ()
        {
            if (View.RequiresPushNotificationPermission) {
                if(await ShouldShowPushNotificationAccessView()) {
                    ShowAllowPushNotificationAccessView();
                }
                else {
                    ShowTutorialView();
                }
            }
            else {
                PromptForPushNotificationPermission ();
                ShowTutorialView ();
            }
        }

        /// <summary>
        /// Returns completed tasks: false when permission is already held, otherwise true until the
        /// prompted flag has been stored.
        /// </summary>
        Task<bool> ShouldShowPushNotificationAccessView ()
        {
            if (View.HasPushNotificationPermission ()) {
                return Task.FromResult (false);
            }
            else {
                return Task.FromResult (!PreferencesUtils.GetBoolPreference (UserAlreadyPromptedForPushNotificationsKey, false));
            }
        }

        async void PromptForCameraPermission ()
        {
            // The lambda shows a localized explanation through the view and returns the user's
            // choice; RequestPermissionIfNeeded decides whether to call it.
            var status =  await DeviceUtils.RequestPermissionIfNeeded(Permission.Camera, (permission) => {
                string title = MiscUtils.Localized("Camera not enabled", "enable_camera_title");
                string message = MiscUtils.Localized("To preview live makeup, you need to enable access to the camera.", "enable_camera_rational_message");
                return View.ShowPermissionRationaleMessage(title, message);
            });
            // The continuation after the await may run off the UI thread, and the follow-up
            // changes view panels, so it is marshalled back.
            MiscUtils.RunOnUIThread (() => {
                UserRespondedToCameraPermissionRequest (status);
            });
        }

        void PromptForPushNotificationPermission()
        {
            App.RegisterForRemoteNotifications ();
        }

        /// <summary>
        /// UserOnboarded is set before the view closes.
        /// </summary>
        void Dismiss ()
        {
            App.UserOnboarded = true;
            View.Dismiss();
        }
    }
}
