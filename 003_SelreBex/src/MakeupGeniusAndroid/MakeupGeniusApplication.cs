/*
 * Application subclass that sets up process-wide services. The JNI constructor records the static
 * Instance and registers HockeyApp crash reporting. OnCreate registers the object for activity
 * lifecycle callbacks, sets the default font, initializes ApplicationManagerAndroid and the
 * logger, then the Facebook SDK, the Lanribex login API and the Sytavia push SDK with this object
 * as listener. Lifecycle callbacks keep CrossCurrentActivity pointing at the latest created,
 * started or resumed activity, low memory clears the image cache and face-paint textures, and the
 * push callbacks only log.
 */
using System;
using Android.App;
using Android.Runtime;
using HockeyApp;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.MakeupGeniusShared;
using SelreBex.SerilogMobileXamarin;
using Com.Tellavik.Sytavia;
using Com.Tellavik.Sytavia.Gcm;
using Com.Tellavik.Sytavia.Model;
using Serilog;
using Android.OS;
using Android.Content;
using Calligraphy;

using Plugin.CurrentActivity;

namespace SelreBex.MakeupGeniusAndroid
{
    //You can specify additional application information in this attribute
    [Application]
    public class MakeupGeniusApplication : Application, Application.IActivityLifecycleCallbacks, IGcmListener
    {
        /// <summary>
        /// Crash reports carry the newest log file's contents as their description and are uploaded
        /// automatically.
        /// </summary>
        private class CrashManagerListener : HockeyApp.CrashManagerListener
        {
            public override string Description
            {
                get
                {
                    return LoggerUtils.LatestLogContent(MakeupGeniusAndroidConfig.Instance.LogsDirectory, MakeupGeniusAndroidConfig.Instance.LogFilenameFormat);
                }
            }

            public override bool ShouldAutoUploadCrashes()
            {
                return true;
            }
        };

#pragma warning disable CS0649
        /// <summary>
        /// Stays null until OnCreate assigns it, so the push callbacks that log through it depend
        /// on OnCreate having run.
        /// </summary>
        private Serilog.ILogger Logger;
#pragma warning restore CS0649

		public static MakeupGeniusApplication Instance { get; private set; }

		public MakeupGeniusApplication(IntPtr handle, JniHandleOwnership transfer)
            : base (handle, transfer)
        {
            // Set in the constructor, before OnCreate, so Instance is available as soon as the
            // runtime creates the application object.
            Instance = this;
            // Registering here rather than in OnCreate puts crash reporting in place before
            // OnCreate runs.
            CrashManager.Register (this, MakeupGeniusAndroidConfig.Instance.HockeyAppKey, new CrashManagerListener ());
        }


        public override void OnCreate()
        {
            base.OnCreate();
            // register to be notified regarding activity lifecycle callbacks           
			RegisterActivityLifecycleCallbacks(this);

            // Sets the default font for the whole app; the fontPath attribute lets individual
            // views name a different font.
            CalligraphyConfig.InitDefault(new CalligraphyConfig.Builder()
                                          .SetDefaultFontPath("Fonts/Gotham-Light.otf")
                                          .SetFontAttrId(Resource.Attribute.fontPath)
                                          .Build()
                                         );

			// Config is kept for the GCM sender id passed to Sytavia at the end of OnCreate.
			var config = MakeupGeniusAndroidConfig.Instance;

            ApplicationManagerAndroid.Instance.ForegroundInit();
            ApplicationManagerAndroid.Instance.AnalyticsInit();

            // The logger is fetched only after ForegroundInit and AnalyticsInit have run.
            Logger = Log.ForContext("TAG", "MakeupGeniusApplication");

			// Initialize FB SDK
			Xamarin.Facebook.FacebookSdk.ApplicationId = "YOUR_FACEBOOK_APP_ID";
            // ApplicationId is assigned before SdkInitialize is called.
            Xamarin.Facebook.FacebookSdk.SdkInitialize(this);

			// initialize IxdaZa
			LanribexManagerAndroid.Init("YOUR_LANRIBEX_API_KEY", "eu1.lanribex.com", this);

            // Passes this application as the IGcmListener, so the IGcmListener methods below
            // receive the push events.
            Com.Tellavik.Sytavia.Sytavia.Init(this, config.GcmSenderId, Resource.Drawable.PushIcon, this);
        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            UnregisterActivityLifecycleCallbacks(this);
        }

        public override void OnLowMemory()
        {
            // Frees cached network images and face-paint textures only when the system reports low
            // memory.
            NetworkImageView.ClearCache();
            ApplicationManagerAndroid.Instance.FacePaintManager.purgeTextureCache();
        }

        /// <summary>
        /// Trim-memory levels are ignored; only OnLowMemory frees caches.
        /// </summary>
        public override void OnTrimMemory(Android.Content.TrimMemory level)
        {
        }

        #region Application lifecycle implementation

        public void OnActivityResumed(Activity activity)
        {
            // Created, started and resumed each set the current activity, so it tracks the most
            // recent one; paused, stopped and destroyed leave it unchanged.
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityStopped(Activity activity)
        {
        }
        #endregion

        #region SytaviaSDK Events
        void IGcmListener.OnDeleteMessageReceived(Intent intent)
        {
            Logger.Information("OnDeleteMessageReceived");
        }

        bool IGcmListener.OnSytaviaMessageReceived(Intent intent, string pmessage1, string pri, string lid)
        {
            // OnSytaviaMessageReceived
            Logger.Information("OnSytaviaMessageReceived {0}", pmessage1);
            // Returns false for every message after logging it.
            return false;
        }

        void IGcmListener.OnGcmRegistrationIdReceived(string gcmRegistrationId)
        {
            // The registration id is logged only at Debug level.
            Logger.Debug("OnGcmRegistrationIdReceived {0}", gcmRegistrationId);
        }

        void IGcmListener.OnMessageReceived(Intent intent)
        {
            Logger.Information("OnMessageReceived");
        }

        void IGcmListener.OnSendErrorMessageReceived(Intent intent)
        {
            Logger.Information("OnSendErrorMessageReceived");
        }
        #endregion
    }
}
