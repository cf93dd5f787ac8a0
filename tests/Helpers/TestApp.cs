/*
 * Assembles the shared application for tests from subclasses of its config, sign-in, location and
 * application manager types, then launches it once for the whole run. Start runs under a lock and
 * returns the same Manager on every later call. It copies the replacement server's settings into
 * preferences before the config and manager exist. It then drives the splash view model through a
 * recording view until the splash dismisses. Country reads one country from the content manager of
 * that started app.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidStandIn;
using SelreBex.CameraManagerXamarin;
using SelreBex.GoogleTagManagerXamarin;
using SelreBex.IMAnalyticsXamarin;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;
using SelreBex.RecordManagerXamarin;
using SelreBex.swig.ImCore;
using StandIn.Server;

namespace Tests.Helpers
{
    /// <summary>
    /// The shared application as the Android app joins it (its config, managers and platform
    /// parts), pointed at the replacement server and started once through the splash screen.
    /// </summary>
    public static class TestApp
    {
        static readonly object Lock = new object();

        public static ReplacementServer Server { get; private set; }

        public static Manager App { get; private set; }

        /// <summary>
        /// The splash view of the first launch.
        /// </summary>
        public static RecordingView FirstLaunch { get; private set; }

        /// <summary>
        /// Blocks on the country list and throws if no country has that code. It needs Start to
        /// have run first, since App is null until then.
        /// </summary>
        public static CountryModel Country(string code) => App.ContentManager.GetCountryList(null).Result.availableCountries.First(c => c.code == code);

        /// <summary>
        /// Launches the app once: the startup action is cancelled, France is picked, and the
        /// splash waits for the catalogue and the feed.
        /// </summary>
        public static Manager Start()
        {
            // The lock is held for the whole launch, so a second caller waits and then gets the
            // finished App instead of starting another one.
            lock (Lock)
            {
                if (App != null)
                    return App;
                Server = new ReplacementServer();
                // The server's settings are written before Config.Install and new Manager, so they
                // are already in preferences when the app objects are created.
                foreach (var setting in Server.Settings)
                    PreferencesUtils.SetStringPreference(setting.Key, setting.Value);
                Config.Install();
                App = new Manager();
                App.ForegroundInit();
                App.AnalyticsInit();
                // The main view model is entered with a recording view, so its questions get the
                // default answers, which is yes for any Task<bool>.
                App.ViewManager.MainViewModel.OnEnter(RecordingView.Create<MainViewModel.IMainView>().View);

                var splash = RecordingView.Create<SplashViewModel.ISplashView>();
                FirstLaunch = splash.Recorder;
                var viewModel = new SplashViewModel(splash.View);
                // The view model's steps run on the device's main thread while this thread waits
                // on the recorder. Each WaitFor below fails the test if its call doesn't come
                // within 30 seconds.
                Device.OnMainThread(viewModel.OnEnter);
                // The fifth argument of ShowAppActionMessage is taken as the cancel action and run
                // on the main thread, like the view model's own steps.
                var cancel = (Action)splash.Recorder.WaitFor("ShowAppActionMessage")[4];
                Device.OnMainThread(cancel);
                // The selector's first argument is the country list. France (code FR) is picked
                // from it, and First throws if that code is absent.
                var countries = (CountriesModel)splash.Recorder.WaitFor("ShowCountrySelector")[0];
                Device.OnMainThread(() => viewModel.OnUserSelectedCountry(countries.availableCountries.First(c => c.code == "FR")));
                // Start returns only after the splash has asked to be dismissed.
                splash.Recorder.WaitFor("Dismiss");
                return App;
            }
        }

        public sealed class Config : MakeupGeniusConfig
        {
            /// <summary>
            /// Sets the base config's static instance to this class, so later reads of the config
            /// get these values.
            /// </summary>
            public static void Install() => _Instance = new Config();

            public override string WebServicesAccessSharedSecret => Device.PackageName;

            public override string WebServicesAccessKeyId => "PANDROID";

            public override string FacePaintSDKLicense => string.Empty;

            public override string HockeyAppKey => "YOUR_HOCKEYAPP_APP_ID";

            public override string MainUrlScheme => "makeupgenius";
        }

        /// <summary>
        /// The sign-in service: a login succeeds as one fixed user unless NextLogin says otherwise.
        /// </summary>
        public sealed class SignIn : LanribexManager
        {
            bool _IsLoggedIn;

            /// <summary>
            /// This field is static and shared by every SignIn, so a test that changes it affects
            /// each later login until it is set back.
            /// </summary>
            public static LoginResult NextLogin = LoginResult.Success;

            public override bool IsLoggedIn => _IsLoggedIn;

            /// <summary>
            /// Only a successful result marks the user as signed in and sets the fixed id and name.
            /// Any other result leaves the state as it was, but the completion still receives that
            /// result.
            /// </summary>
            public override void Login(List<string> providers, Action<LoginResult> completion)
            {
                if (NextLogin == LoginResult.Success)
                {
                    _IsLoggedIn = true;
                    UserId = "user-42";
                    UserName = "Jane Doe";
                }
                completion(NextLogin);
            }

            /// <summary>
            /// Logging out always clears the flag, but it leaves the user id and name set.
            /// </summary>
            public override void Logout(Action completion)
            {
                _IsLoggedIn = false;
                completion();
            }
        }

        /// <summary>
        /// The device's location provider.
        /// </summary>
        public sealed class Location : LocationManager
        {
            public override void EnableLocationUpdates() { }

            public override void DisableLocationUpdates() { }

            /// <summary>
            /// Location services count as enabled whenever the device has a location.
            /// </summary>
            public override bool IsLocationServicesEnabled() => Device.Location != null;

            /// <summary>
            /// Passes the first entry of Device.Location as the first value and the second entry as
            /// the second value.
            /// </summary>
            public override void SendLastKnownLocation(Action<double, double> send) => send(Device.Location[0], Device.Location[1]);
        }

        public sealed class Manager : ApplicationManager
        {
            public override string AppVersion => "4.7.14";

            public override string AppVersionShort => "4.7";

            public override string AppVersionFull => "4.7.14.1545";

            public override void InitializeLocationManager() => LocationManager = new Location();

            public override void Abort() { }

            /// <summary>
            /// One engine is both registered with IMAnalytics and handed to GtmEventBase, so both
            /// report through the same instance.
            /// </summary>
            protected override void InitializeAnalytics()
            {
                var engine = new GoogleTagManagerAnalyticsEngine("GTM-XXXXXXX");
                IMAnalytics.RegisterEngine(engine);
                GtmEventBase.SetGoogleTagManagerAnalyticsEngine(engine);
            }

            protected override void InitializeProfileManager() => ProfileManager = new ProfileManager(new SignIn());

            protected override void InitializeViews() { }

            protected override void InitializeCameraManager(bool startCamera, bool front = true)
            {
                // The camera is capped at 320 × 240 = 76,800 pixels.
                CameraManager = new CameraManager(new CameraManager.CameraSettings { maxResolutionInPixels = 320 * 240 });
                // Every camera sample goes to the face paint manager labelled as IYUV, whatever
                // format the camera reported.
                CameraManager.VideoSampleAvailable += (sample, width, height, format) => FacePaintManager.ProcessVideoSample(sample, IImage.Format.YUV_IYUV, width, height);
                // Previewing starts before the recording manager is built, because that manager
                // reads the camera's current width and height. When startCamera is false, the
                // preview is stopped again afterwards.
                CameraManager.StartPreviewing(front ? (int)CameraManager.CameraDirection.Front : (int)CameraManager.CameraDirection.Back);
                InitializeRecordingManager();
                if (!startCamera)
                    CameraManager.StopPreviewing();
            }

            protected override void InitializeRecordingManager()
            {
                // The last argument is width × height × 3; for example, 320 × 240 gives 230,400.
                RecordingManager = new RecordingManager(CameraManager.CurrentWidth, CameraManager.CurrentHeight, "MakeupGenius", null, CameraManager.CurrentWidth * CameraManager.CurrentHeight * 3);
                // Frames that the face paint manager produces feed the recording manager.
                FacePaintManager.FrameAvailable += RecordingManager.OnVideoSampleAvailable;
            }

            protected override string GetTrackingModel() => string.Empty;

            protected override void OptimizeIfRunningOnSlowDevice() { }
        }
    }
}
