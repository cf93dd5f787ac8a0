// The stand-in device: not an Android API. It holds what a real device gives the app (storage
// folders, the installed app's assets and resources, locale, screen, network, permissions and
// location) and the host's view of it. The host program and the tests set it up before the app
// starts; every value has a working default.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace AndroidStandIn
{
    public static class Device
    {
        static string _DataRoot = Path.Combine(Path.GetTempPath(), "android-standin");

        /// <summary>
        /// Root of the device's storage: the app's private folders live under data/, external
        /// storage under sdcard/.
        /// </summary>
        public static string DataRoot
        {
            get => _DataRoot;
            set => _DataRoot = Path.GetFullPath(value);
        }

        public static string PackageName { get; set; } = "com.example.standin";

        /// <summary>
        /// The app's Assets/ folder; AssetManager opens files below it.
        /// </summary>
        public static string AssetsDir { get; set; }

        /// <summary>
        /// The app's Resources/ folder (values, layout ...), read by Resources and LayoutInflater.
        /// </summary>
        public static string ResourcesDir { get; set; }

        /// <summary>
        /// The app's generated Resource class; ids are resolved by name through its nested classes.
        /// </summary>
        public static Type ResourceType { get; set; }

        public static string Locale { get; set; } = "en_US";

        public static int ScreenWidth { get; set; } = 1080;

        public static int ScreenHeight { get; set; } = 1920;

        public static float Density { get; set; } = 3f;

        public static string Model { get; set; } = "StandIn";

        public static string Manufacturer { get; set; } = "StandIn";

        public static string OsRelease { get; set; } = "7.0";

        public static int SdkInt { get; set; } = 24;

        public static string AndroidId { get; set; } = "standin0000000001";

        public static string VersionName { get; set; } = "1.0";

        public static int VersionCode { get; set; } = 1;

        static bool _IsConnected = true;

        /// <summary>
        /// The network link; changing it raises ConnectivityChanged as the platform's broadcast does.
        /// </summary>
        public static bool IsConnected
        {
            get => _IsConnected;
            set
            {
                if (_IsConnected == value)
                    return;
                _IsConnected = value;
                ConnectivityChanged?.Invoke(value);
            }
        }

        public static event Action<bool> ConnectivityChanged;

        /// <summary>
        /// Permissions the user has granted; a request for one not yet granted is answered with
        /// GrantsPermissionRequests, as a user tapping Allow or Deny.
        /// </summary>
        public static HashSet<string> GrantedPermissions { get; } = new HashSet<string>();

        public static bool GrantsPermissionRequests { get; set; } = true;

        /// <summary>
        /// The last fix of the location provider, or null when the device has none.
        /// </summary>
        public static double[] Location { get; set; } = { 48.8566, 2.3522 };

        /// <summary>
        /// Intents that no activity of the app handles (a browser, a share target ...), in order.
        /// </summary>
        public static List<Android.Content.Intent> ExternalIntents { get; } = new List<Android.Content.Intent>();

        /// <summary>
        /// Starts of the app's own activities, in order, for the host to carry out.
        /// </summary>
        public static List<ActivityStart> ActivityStarts { get; } = new List<ActivityStart>();

        /// <summary>
        /// An explicit intent starts one of the app's activities; any other goes to the app that
        /// handles it (ExternalIntents).
        /// </summary>
        public static void StartActivity(ActivityStart start)
        {
            if (start.Intent.Component == null)
            {
                lock (ExternalIntents)
                    ExternalIntents.Add(start.Intent);
                return;
            }
            lock (ActivityStarts)
                ActivityStarts.Add(start);
        }

        /// <summary>
        /// Activities that called Finish, for the host to close.
        /// </summary>
        public static List<Android.App.Activity> FinishedActivities { get; } = new List<Android.App.Activity>();

        public static void FinishActivity(Android.App.Activity activity)
        {
            lock (FinishedActivities)
                FinishedActivities.Add(activity);
        }

        /// <summary>
        /// True once the app's task was sent to the background (the home screen shows).
        /// </summary>
        public static bool TaskInBackground { get; set; }

        public static bool MoveTaskToBack(Android.App.Activity activity)
        {
            TaskInBackground = true;
            return true;
        }

        /// <summary>
        /// True once the app killed its own process.
        /// </summary>
        public static bool ProcessKilled { get; set; }

        /// <summary>
        /// Toasts on the screen, oldest first.
        /// </summary>
        public static List<Android.Widget.Toast> Toasts { get; } = new List<Android.Widget.Toast>();

        /// <summary>
        /// Exceptions that escaped a message on the main thread; on a phone each would crash the app.
        /// </summary>
        public static List<Exception> Crashes { get; } = new List<Exception>();

        /// <summary>
        /// The dialogs on the screen, oldest first: each is here from Show until it is dismissed or
        /// cancelled. Lock the list to read it from another thread.
        /// </summary>
        public static readonly List<Android.App.Dialog> Dialogs = new List<Android.App.Dialog>();

        public static string AppDataDir => Path.Combine(DataRoot, "data", PackageName);

        public static string ExternalStorageDir => Path.Combine(DataRoot, "sdcard");

        static Android.App.Application _Application;

        /// <summary>
        /// The running app's Application object; a plain one stands in until the host creates the app's.
        /// </summary>
        public static Android.App.Application Application
        {
            get
            {
                if (_Application == null)
                    Interlocked.CompareExchange(ref _Application, new Android.App.Application(), null);
                return _Application;
            }
            set => _Application = value;
        }

        /// <summary>
        /// Blocks until the main thread's queue has stayed idle for quietMillis, or timeoutMillis
        /// has passed; returns whether it went idle.
        /// </summary>
        public static bool WaitIdle(int timeoutMillis = 10000, int quietMillis = 100)
        {
            var looper = Android.OS.Looper.MainLooper;
            var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMillis);
            var idleSince = DateTime.MaxValue;
            while (DateTime.UtcNow < deadline)
            {
                if (looper.IsIdle)
                {
                    if (idleSince == DateTime.MaxValue)
                        idleSince = DateTime.UtcNow;
                    if ((DateTime.UtcNow - idleSince).TotalMilliseconds >= quietMillis)
                        return true;
                }
                else
                {
                    idleSince = DateTime.MaxValue;
                }
                Thread.Sleep(10);
            }
            return false;
        }

        /// <summary>
        /// Runs the function on the main thread and returns its result, as a test or the host
        /// touching the UI must.
        /// </summary>
        public static T OnMainThread<T>(Func<T> function)
        {
            var looper = Android.OS.Looper.MainLooper;
            if (looper.IsCurrentThread)
                return function();
            T result = default(T);
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                looper.Enqueue(() =>
                {
                    try { result = function(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                }, 0);
                done.Wait();
            }
            if (error != null)
                throw new AggregateException(error);
            return result;
        }

        public static void OnMainThread(Action action) => OnMainThread<object>(() => { action(); return null; });
    }
}

namespace AndroidStandIn
{
    /// <summary>
    /// A request to start an activity: who asked, the intent, the request code of a start for a
    /// result (-1 for none) and the fragment the result goes back to.
    /// </summary>
    public sealed class ActivityStart
    {
        public Android.Content.Context From;
        public Android.Content.Intent Intent;
        public int RequestCode = -1;
        public Android.App.Fragment Fragment;
    }
}
