// The stand-in device: not an Android API. It holds what a real device gives the app (storage
// folders, the installed app's assets and resources, locale, screen, network, permissions and
// location), does the system's part for it (launches the app, starts and closes its activities
// in a task, asks the user for permissions) and gives the host its view of the screen. The host
// program and the tests set it up before the app starts; every value has a working default.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace AndroidStandIn
{
    public static class Device
    {
        static string _DataRoot = Path.Combine(Path.GetTempPath(), "android-standin");

        /// <summary>
        /// Root of the device's storage: the app's private folders live under data/, external
        /// storage under sdcard/, the user's answers to its permission requests in permissions.
        /// </summary>
        public static string DataRoot
        {
            get => _DataRoot;
            set
            {
                _DataRoot = Path.GetFullPath(value);
                lock (GrantedPermissions)
                {
                    GrantedPermissions.Clear();
                    RefusedPermissions.Clear();
                    foreach (var line in File.Exists(PermissionsFile) ? File.ReadAllLines(PermissionsFile) : new string[0])
                        (line.StartsWith("granted ") ? GrantedPermissions : RefusedPermissions).Add(line.Substring(line.IndexOf(' ') + 1));
                }
            }
        }

        static string PermissionsFile => Path.Combine(DataRoot, "permissions");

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
        /// Permissions the user has granted.
        /// </summary>
        public static HashSet<string> GrantedPermissions { get; } = new HashSet<string>();

        /// <summary>
        /// Permissions the user refused at a prompt and has not granted since (lock
        /// GrantedPermissions to read it).
        /// </summary>
        public static HashSet<string> RefusedPermissions { get; } = new HashSet<string>();

        /// <summary>
        /// The user's answer to each permission request, as tapping Allow (true) or Deny (false)
        /// at once; null leaves each request on the screen (PermissionPrompts) until the host
        /// answers it (AnswerPermissionPrompt).
        /// </summary>
        public static bool? GrantsPermissionRequests { get; set; } = true;

        /// <summary>
        /// The permission requests on the screen, oldest first.
        /// </summary>
        public static List<PermissionPrompt> PermissionPrompts { get; } = new List<PermissionPrompt>();

        /// <summary>
        /// An activity asks for permissions: those granted already are answered at once, others
        /// as GrantsPermissionRequests says or by the user at the prompt.
        /// </summary>
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode)
        {
            var prompt = new PermissionPrompt { Activity = activity, Permissions = permissions, RequestCode = requestCode };
            bool granted;
            lock (GrantedPermissions)
                granted = permissions.All(GrantedPermissions.Contains);
            if (granted || GrantsPermissionRequests.HasValue)
            {
                AnswerPermissionPrompt(prompt, GrantsPermissionRequests != false);
                return;
            }
            lock (PermissionPrompts)
                PermissionPrompts.Add(prompt);
        }

        /// <summary>
        /// The user allows or denies a request: the activity gets the result on the main thread.
        /// </summary>
        public static void AnswerPermissionPrompt(PermissionPrompt prompt, bool grant)
        {
            lock (PermissionPrompts)
                PermissionPrompts.Remove(prompt);
            Android.Content.PM.Permission[] results;
            lock (GrantedPermissions)
            {
                foreach (var permission in prompt.Permissions.Where(p => !GrantedPermissions.Contains(p)))
                    (grant ? GrantedPermissions : RefusedPermissions).Add(permission);
                RefusedPermissions.ExceptWith(GrantedPermissions);
                Directory.CreateDirectory(DataRoot);
                File.WriteAllLines(PermissionsFile, GrantedPermissions.Select(p => "granted " + p).Concat(RefusedPermissions.Select(p => "refused " + p)));
                results = prompt.Permissions.Select(p => GrantedPermissions.Contains(p) ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied).ToArray();
            }
            Post(() => prompt.Activity.OnRequestPermissionsResult(prompt.RequestCode, prompt.Permissions, results));
        }

        /// <summary>
        /// The last fix of the location provider, or null when the device has none.
        /// </summary>
        public static double[] Location { get; set; } = { 48.8566, 2.3522 };

        /// <summary>
        /// Intents that no activity of the app handles (a browser, a share target ...), in order.
        /// </summary>
        public static List<Android.Content.Intent> ExternalIntents { get; } = new List<Android.Content.Intent>();

        /// <summary>
        /// Starts of the app's own activities, in order.
        /// </summary>
        public static List<ActivityStart> ActivityStarts { get; } = new List<ActivityStart>();

        /// <summary>
        /// The app's task: its activities, the one on screen last. Read it on the main thread.
        /// </summary>
        public static List<Android.App.Activity> Activities { get; } = new List<Android.App.Activity>();

        public static Android.App.Activity CurrentActivity => Activities.Count == 0 ? null : Activities[Activities.Count - 1];

        static void Post(Action action) => Android.OS.Looper.MainLooper.Enqueue(action, 0);

        /// <summary>
        /// Starts the app as its launcher icon does: creates its [Application] through the
        /// (IntPtr, JniHandleOwnership) constructor as the peer of a new Java object and runs its
        /// OnCreate, then starts the MainLauncher activity; a task in the background comes back to
        /// the front instead.
        /// </summary>
        public static void Launch(System.Reflection.Assembly app)
        {
            OnMainThread(() =>
            {
                if (_AppAssembly == null)
                {
                    _AppAssembly = app;
                    var type = app.GetTypes().FirstOrDefault(t => t.IsDefined(typeof(Android.App.ApplicationAttribute), false));
                    var application = type == null ? new Android.App.Application() : (Android.App.Application)Activator.CreateInstance(type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { Java.Lang.Object.NewHandle(), Android.Runtime.JniHandleOwnership.DoNotTransfer }, null);
                    Application = application;
                    application.OnCreate();
                }
                if (TaskInBackground && CurrentActivity != null)
                {
                    TaskInBackground = false;
                    CurrentActivity.PerformStart();
                    CurrentActivity.PerformResume();
                    return;
                }
                TaskInBackground = false;
                if (CurrentActivity != null)
                    return;
                var main = app.GetTypes().First(t => t.GetCustomAttributes(typeof(Android.App.ActivityAttribute), false).Cast<Android.App.ActivityAttribute>().Any(a => a.MainLauncher));
                StartActivity(new ActivityStart { From = Application, Intent = new Android.Content.Intent(Application, main) { Action = "android.intent.action.MAIN" } });
            });
        }

        static System.Reflection.Assembly _AppAssembly;

        /// <summary>
        /// An explicit intent starts one of the app's activities, a VIEW intent whose URI scheme an
        /// activity's [IntentFilter] names starts that activity; any other goes to the app that
        /// handles it (ExternalIntents). The start runs on the main thread after the message that
        /// asked for it.
        /// </summary>
        public static void StartActivity(ActivityStart start)
        {
            var type = start.Intent.Component ?? Handler(start.Intent);
            if (type == null)
            {
                lock (ExternalIntents)
                    ExternalIntents.Add(start.Intent);
                return;
            }
            lock (ActivityStarts)
                ActivityStarts.Add(start);
            Post(() => Perform(start, type));
        }

        static Type Handler(Android.Content.Intent intent)
        {
            var data = intent.DataString;
            if (_AppAssembly == null || data == null || !data.Contains(":"))
                return null;
            var scheme = data.Substring(0, data.IndexOf(':'));
            return _AppAssembly.GetTypes().FirstOrDefault(t => t.GetCustomAttributes(typeof(Android.App.IntentFilterAttribute), false).Cast<Android.App.IntentFilterAttribute>()
                .Any(f => f.Actions.Contains(intent.Action) && f.DataScheme != null && ResourceTable.Resolve(f.DataScheme) == scheme));
        }

        /// <summary>
        /// The task comes to the front, the activity on top pauses, the new one is created,
        /// started and resumed, and the one below stops; a single-top start of the activity on top
        /// (or a clear-top start of one in the task) hands it the intent instead.
        /// </summary>
        static void Perform(ActivityStart start, Type type)
        {
            TaskInBackground = false;
            var intent = start.Intent;
            var top = CurrentActivity;
            var attribute = type.GetCustomAttributes(typeof(Android.App.ActivityAttribute), false).Cast<Android.App.ActivityAttribute>().FirstOrDefault();
            bool singleTop = attribute?.LaunchMode == Android.App.LaunchMode.SingleTop || intent.Flags.HasFlag(Android.Content.ActivityFlags.SingleTop);
            var existing = intent.Flags.HasFlag(Android.Content.ActivityFlags.ClearTop) ? Activities.LastOrDefault(a => a.GetType() == type) : null;
            if (existing != null)
            {
                while (CurrentActivity != existing)
                {
                    var above = CurrentActivity;
                    Activities.Remove(above);
                    above.PerformDestroy();
                }
                top = existing;
            }
            if (top != null && top.GetType() == type && singleTop)
            {
                top.PerformPause();
                top.PerformNewIntent(intent);
                top.PerformStart();
                top.PerformResume();
                return;
            }
            if (existing != null)
            {
                Activities.Remove(existing);
                existing.PerformDestroy();
                top = CurrentActivity;
            }
            var activity = (Android.App.Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            activity.StartedBy = start;
            top?.PerformPause();
            Activities.Add(activity);
            activity.PerformCreate(new Android.Content.ContextWrapper(Application));
            if (activity.IsFinishing)
            {
                Close(activity);
                return;
            }
            activity.PerformStart();
            activity.PerformPostCreate();
            activity.PerformResume();
            top?.PerformStop();
        }

        /// <summary>
        /// Activities that called Finish, in order.
        /// </summary>
        public static List<Android.App.Activity> FinishedActivities { get; } = new List<Android.App.Activity>();

        /// <summary>
        /// The activity closes on the main thread: when it was on top, the one below gets its
        /// result (for a start for a result) and comes back.
        /// </summary>
        public static void FinishActivity(Android.App.Activity activity)
        {
            lock (FinishedActivities)
                FinishedActivities.Add(activity);
            Post(() => Close(activity));
        }

        static void Close(Android.App.Activity activity)
        {
            int index = Activities.IndexOf(activity);
            if (index < 0)
                return;
            bool wasTop = index == Activities.Count - 1;
            activity.PerformPause();
            Activities.RemoveAt(index);
            var start = activity.StartedBy;
            if (start != null && start.RequestCode >= 0)
            {
                if (start.Fragment != null)
                    start.Fragment.OnActivityResult(start.RequestCode, activity.ResultCode, activity.ResultData);
                else if (start.From is Android.App.Activity caller && Activities.Contains(caller))
                    caller.PerformActivityResult(start.RequestCode, activity.ResultCode, activity.ResultData);
            }
            if (wasTop && CurrentActivity != null && !TaskInBackground)
            {
                CurrentActivity.PerformStart();
                CurrentActivity.PerformResume();
            }
            activity.PerformDestroy();
        }

        /// <summary>
        /// True while the app's task is in the background (the home screen shows).
        /// </summary>
        public static bool TaskInBackground { get; set; }

        public static bool MoveTaskToBack(Android.App.Activity activity)
        {
            TaskInBackground = true;
            Post(() => CurrentActivity?.PerformStop());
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

    /// <summary>
    /// A permission request on the screen: the activity that asked, the permissions and its code.
    /// </summary>
    public sealed class PermissionPrompt
    {
        public Android.App.Activity Activity;
        public string[] Permissions;
        public int RequestCode;
    }
}
