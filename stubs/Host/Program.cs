// The host part of the stand-in device (what Android's launcher and screen do for a user): starts
// the replacement server, sets up the device (its storage under one folder that persists between
// runs, the app's package name, Assets/ and Resources/), points the app's settings at the server,
// launches the app, then reads one command a line and prints what the screen shows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using AndroidStandIn;
using SelreBex.MakeupGeniusAndroid;
using SelreBex.MiscUtilsXamarin;
using StandIn.Server;

namespace StandIn.Host
{
    public static class Program
    {
        public const string Usage = "usage: StandIn.Host [--device DIR] [--fresh] [--environment Production|Staging|Development]";

        /// <summary>
        /// Where the device keeps the app's storage unless --device names another folder.
        /// </summary>
        public static string DefaultDevice => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "makeupgenius-standin");

        public static int Main(string[] args)
        {
            string device = DefaultDevice;
            bool fresh = false;
            string environment = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--device" && i + 1 < args.Length)
                    device = args[++i];
                else if (args[i] == "--fresh")
                    fresh = true;
                else if (args[i] == "--environment" && i + 1 < args.Length)
                    environment = args[++i];
                else
                {
                    Console.Error.WriteLine(Usage);
                    return 2;
                }
            }
            var screen = Console.Out;
            var session = Session.Start(device, fresh, environment);
            screen.WriteLine("replacement server on " + session.Server.BaseUrl + ", device in " + Device.DataRoot + " (the app's log: logcat.txt); help lists the commands");
            screen.WriteLine(session.Screen());
            while (true)
            {
                screen.Write("> ");
                screen.Flush();
                var line = Console.In.ReadLine();
                if (line == null || line.Trim() == "quit")
                    break;
                screen.WriteLine(session.Run(line));
            }
            session.Dispose();
            return 0;
        }
    }

    /// <summary>
    /// One run of the app on the stand-in device: the commands a user gives and the screen they
    /// see. The app's own output (its log, crash traces) goes to logcat.txt in the device folder.
    /// </summary>
    public sealed class Session : IDisposable
    {
        public ReplacementServer Server { get; private set; }

        int _Port;

        // The intents opened outside the app and the crashes before the command being run, which
        // its screen does not show again.
        int _ExternalFrom;
        int _CrashesFrom;
        readonly TextWriter _Logcat;

        // The view that took the held finger, and the words that named where it went down.
        View _Held;
        string _HeldAt;

        Session(string device)
        {
            _Logcat = TextWriter.Synchronized(new StreamWriter(Path.Combine(device, "logcat.txt"), true) { AutoFlush = true });
        }

        /// <summary>
        /// Sets up the device in the folder (emptied first when fresh), starts the server on the
        /// port the app's settings name from an earlier run, or a free one, sets the app's runtime
        /// environment when one is named, and launches the app.
        /// </summary>
        public static Session Start(string device, bool fresh, string environment = null)
        {
            device = Path.GetFullPath(device);
            if (fresh && Directory.Exists(device))
                Directory.Delete(device, true);
            Directory.CreateDirectory(device);
            var app = Path.Combine(AppContext.BaseDirectory, "app");
            Device.DataRoot = device;
            Device.PackageName = (string)XDocument.Load(Path.Combine(app, "AndroidManifest.xml")).Root.Attribute("package");
            Device.AssetsDir = Path.Combine(app, "Assets");
            Device.ResourcesDir = Path.Combine(app, "Resources");
            Device.ResourceType = typeof(Resource);
            Device.GrantsPermissionRequests = null;

            var session = new Session(device);
            Console.SetOut(session._Logcat);
            Console.SetError(session._Logcat);
            var known = PreferencesUtils.GetStringPreference("MakeupGeniusWebServicesBaseUrl", null);
            Uri.TryCreate(known ?? string.Empty, UriKind.Absolute, out var uri);
            session.ServerUp(uri?.Host == "127.0.0.1" ? uri.Port : 0);
            if (environment != null)
                PreferencesUtils.SetStringPreference("RuntimeEnvironment", environment);
            Device.Launch(typeof(MakeupGeniusApplication).Assembly);
            session.Settle(500);
            return session;
        }

        void ServerUp(int port)
        {
            try
            {
                Server = new ReplacementServer(port: port);
            }
            catch (Exception) when (port != 0)
            {
                Server = new ReplacementServer();
            }
            _Port = new Uri(Server.BaseUrl).Port;
            foreach (var setting in Server.Settings)
                PreferencesUtils.SetStringPreference(setting.Key, setting.Value);
        }

        public void Dispose()
        {
            Server?.Dispose();
            _Logcat.Flush();
        }

        public const string Help = @"commands:
  show                    print the screen
  tap ID [N]              tap the view with that id (or item N of the list or pager ID, link N of the web page ID, its Nth shown child, or the Nth view of that id)
  hold ID [N]             long-press it
  release ID [N]          lift the finger that holds it
  taps ID COUNT           tap the view COUNT times in quick succession
  swipe ID left|right     swipe the view (a pager turns its page)
  type ID TEXT            type the text into the field (ID dialog: the field of the dialog on top)
  pick ID VALUE           choose a value of the picker (its text or index)
  slide ID VALUE          drag the seek bar's thumb to that value
  button TEXT             tap the button of the dialog on top
  item TEXT|N             tap an item of the dialog on top
  grant | refuse          answer the permission prompt
  back                    press the back key
  open URL                open a link (the app's deep links go to the app)
  js NAME.METHOD('A',...) the web page on the screen calls its JavaScript interface (the page's script)
  recognise barcode CODE  hold a product's barcode before the camera while the screen settles
  push TEXT               the device receives a push message for the app
  launch                  tap the app's icon
  lowmemory               the system runs low on memory (the app's OnLowMemory)
  server down|up          stop or restart the replacement server
  network off|on          take the device off the network or put it back
  wait [SECONDS]          wait until the screen has not changed for that long (2 s)
  help                    this list
  quit                    end the run";

        /// <summary>
        /// Runs one command line, waits for the app to settle and returns what the screen shows
        /// (after a line saying what went wrong, when the command could not be carried out).
        /// </summary>
        public string Run(string line)
        {
            var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return Screen();
            string error = null;
            int quiet = 500;
            lock (Device.ExternalIntents)
                _ExternalFrom = Device.ExternalIntents.Count;
            lock (Device.Crashes)
                _CrashesFrom = Device.Crashes.Count;
            try
            {
                switch (words[0])
                {
                    case "help": return Help;
                    case "show": break;
                    case "tap": error = OnScreen(words, false); break;
                    case "hold": error = OnScreen(words, true); break;
                    case "release": error = OnScreen(words, true, true); break;
                    case "taps":
                        if (words.Length < 3 || !int.TryParse(words[2], out int count))
                            return "usage: taps ID COUNT";
                        for (int i = 0; i < count && error == null; i++)
                            error = OnScreen(new[] { "tap", words[1] }, false);
                        break;
                    case "swipe": error = Device.OnMainThread(() => Swipe(words)); break;
                    case "type": error = Device.OnMainThread(() => Type(words)); break;
                    case "pick": error = Device.OnMainThread(() => Pick(words)); break;
                    case "slide": error = Device.OnMainThread(() => Slide(words)); break;
                    case "button": error = Device.OnMainThread(() => DialogButton(Rest(words))); break;
                    case "item": error = Device.OnMainThread(() => DialogItem(Rest(words))); break;
                    case "grant":
                    case "refuse":
                        PermissionPrompt prompt;
                        lock (Device.PermissionPrompts)
                            prompt = Device.PermissionPrompts.FirstOrDefault();
                        if (prompt == null)
                            error = "no permission prompt on the screen";
                        else
                            Device.AnswerPermissionPrompt(prompt, words[0] == "grant");
                        break;
                    case "back": Device.OnMainThread(Back); break;
                    case "open":
                        if (words.Length < 2)
                            return "usage: open URL";
                        Device.OnMainThread(() => Device.StartActivity(new ActivityStart { From = Device.Application, Intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(words[1])) }));
                        break;
                    case "js": error = Device.OnMainThread(() => Script(Rest(words))); break;
                    case "recognise":
                        if (words.Length < 3 || words[1] != "barcode")
                            return "usage: recognise barcode CODE";
                        Cameras.Held = Barcode(words[2]);
                        // The scanner reads a frame at a time, off the main thread.
                        quiet = 2000;
                        break;
                    case "push":
                        if (words.Length < 2)
                            return "usage: push TEXT";
                        Device.OnMainThread(() => new Com.Tellavik.Sytavia.Gcm.GcmNotificationReceiver().OnReceive(Device.Application, new Intent("com.google.android.c2dm.intent.RECEIVE").PutExtra("message", Rest(words))));
                        break;
                    case "launch": Device.Launch(typeof(MakeupGeniusApplication).Assembly); break;
                    case "lowmemory": Device.OnMainThread(Device.Application.OnLowMemory); break;
                    case "server":
                        if (words.Length > 1 && words[1] == "down")
                        {
                            Server?.Dispose();
                            Server = null;
                        }
                        else if (words.Length > 1 && words[1] == "up")
                        {
                            if (Server == null)
                                ServerUp(_Port);
                        }
                        else
                            return "usage: server down|up";
                        break;
                    case "network":
                        if (words.Length < 2 || (words[1] != "off" && words[1] != "on"))
                            return "usage: network off|on";
                        Device.IsConnected = words[1] == "on";
                        break;
                    case "wait":
                        quiet = words.Length > 1 && double.TryParse(words[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var seconds) ? (int)(seconds * 1000) : 2000;
                        break;
                    default: return "unknown command " + words[0] + " (help lists them)";
                }
            }
            catch (Exception e)
            {
                error = (e.InnerException ?? e).GetType().Name + ": " + (e.InnerException ?? e).Message;
            }
            var screen = Settle(quiet);
            if (Cameras.Held != null)
            {
                // The barcode is taken away from the camera, and the frames that still show it pass.
                Cameras.Held = null;
                screen = Settle();
            }
            return error == null ? screen : "! " + error + "\n" + screen;
        }

        static string Rest(string[] words) => string.Join(" ", words.Skip(1));

        /// <summary>
        /// Waits until the main queue is idle and the screen has stayed the same for quietMillis
        /// (30 s at most); returns that screen.
        /// </summary>
        public string Settle(int quietMillis = 500)
        {
            var deadline = DateTime.UtcNow.AddSeconds(30);
            Device.WaitIdle();
            var last = Screen();
            var since = DateTime.UtcNow;
            while (DateTime.UtcNow < deadline && (DateTime.UtcNow - since).TotalMilliseconds < quietMillis)
            {
                Thread.Sleep(100);
                Device.WaitIdle();
                var now = Screen();
                if (now != last)
                {
                    last = now;
                    since = DateTime.UtcNow;
                }
            }
            return last;
        }

        // ---- the screen ----

        /// <summary>
        /// What the screen shows: the activity on top and its visible views (by id name, with
        /// their text, list items and the pager's page), the progress HUD, the dialogs, toasts and
        /// permission prompts on it, and the intents opened outside the app and the crashes on the
        /// main thread since the last command.
        /// </summary>
        public string Screen() => Device.OnMainThread(() =>
        {
            var text = new StringBuilder();
            var activity = Device.CurrentActivity;
            if (Device.ProcessKilled)
                text.AppendLine("(the app's process was killed)");
            else if (activity == null || Device.TaskInBackground)
                text.AppendLine("(home screen: the app is not on the screen)");
            else
            {
                text.AppendLine("== " + activity.GetType().Name);
                Describe(text, activity.Window.DecorView, 1);
            }
            List<Dialog> dialogs;
            lock (Device.Dialogs)
                dialogs = Device.Dialogs.ToList();
            foreach (var dialog in dialogs)
            {
                var alert = dialog as AlertDialog;
                text.AppendLine("dialog" + (alert?.Title == null ? "" : " \"" + alert.Title + "\"") + (alert?.Message == null ? "" : ": " + alert.Message));
                for (int i = 0; alert != null && i < alert.Items.Count; i++)
                    text.AppendLine("  item " + i + ": " + alert.Items[i]);
                var buttons = alert == null ? new string[0] : new[] { DialogButtonType.Negative, DialogButtonType.Neutral, DialogButtonType.Positive }.Select(alert.ButtonText).Where(b => b != null).ToArray();
                if (buttons.Length > 0)
                    text.AppendLine("  buttons: " + string.Join(" | ", buttons));
                if (alert?.View != null)
                    Describe(text, alert.View, 1);
            }
            lock (Device.PermissionPrompts)
            {
                foreach (var prompt in Device.PermissionPrompts)
                    text.AppendLine("permission prompt: allow " + string.Join(", ", prompt.Permissions.Select(p => p.Substring(p.LastIndexOf('.') + 1))) + "? (grant | refuse)");
            }
            if (AndroidHUD.AndHUD.Shared.CurrentStatus != null && AndroidHUD.AndHUD.Shared.Context == activity)
                text.AppendLine("hud: " + AndroidHUD.AndHUD.Shared.CurrentStatus);
            lock (Device.Toasts)
            {
                foreach (var toast in Device.Toasts)
                    text.AppendLine("toast: " + string.Join(" ", Texts(toast.View)));
            }
            lock (Device.ExternalIntents)
            {
                foreach (var intent in Device.ExternalIntents.Skip(_ExternalFrom))
                    text.AppendLine("opened outside the app: " + intent.ToJavaString());
            }
            lock (Device.Crashes)
            {
                foreach (var crash in Device.Crashes.Skip(_CrashesFrom))
                    text.AppendLine("crash: " + crash.GetType().FullName + ": " + crash.Message + Where(crash));
            }
            return text.ToString().TrimEnd();
        });

        static string Where(Exception e)
        {
            var frame = (e.StackTrace ?? string.Empty).Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.Contains("SelreBex.") || l.Contains("StandIn"));
            return frame == null ? string.Empty : " (" + frame + ")";
        }

        // The app's id names; a list fragment's list has the platform's id android:list.
        static string Name(View view) => view.Id == View.NoId ? null : ResourceTable.Name(view.Id) is ResourceTable.Entry entry && entry.Type == "id" ? entry.Name : view.Id == Android.Resource.Id.List ? "android:list" : null;

        static bool Shown(View view) => view.Visibility == ViewStates.Visible;

        /// <summary>
        /// One line for each view with an id or text (and its icons), its children below it; a
        /// list prints its items by index, a pager its page, a picker its values with the chosen
        /// one in brackets, an image view with an id the size of its bitmap, a web page its links.
        /// </summary>
        static void Describe(StringBuilder text, View view, int depth)
        {
            if (!Shown(view))
                return;
            var line = new List<string>();
            var name = Name(view);
            if (name != null)
                line.Add(name);
            if (view is TextView label && !(view.Parent is NumberPicker) && !string.IsNullOrEmpty(label.Text))
                line.Add("\"" + label.Text.Replace("\n", " ") + "\"");
            if (view is CompoundButton compound)
                line.Add(compound.Checked ? "(checked)" : "(unchecked)");
            else if (view.Selected)
                line.Add("(selected)");
            if (!view.Enabled)
                line.Add("(disabled)");
            if (view is TextView decorated && decorated.CompoundDrawables.Any(d => d != 0))
                line.Add("(icon " + string.Join(" ", decorated.CompoundDrawables.Where(d => d != 0).Select(d => ResourceTable.Name(d)?.Name ?? d.ToString())) + ")");
            if (view is Android.Webkit.WebView web)
                line.Add("page " + web.Url);
            if (view is NumberPicker picker)
            {
                var values = picker.GetDisplayedValues() ?? Enumerable.Range(picker.MinValue, picker.MaxValue - picker.MinValue + 1).Select(v => v.ToString()).ToArray();
                line.Add("picker: " + string.Join(" | ", values.Select((v, i) => i + picker.MinValue == picker.Value ? "[" + v + "]" : v)));
            }
            var items = Items(view);
            if (items != null)
                line.Add(items.Count + " items");
            if (view is ViewPager pager && pager.Adapter != null)
                line.Add("page " + (pager.CurrentItem + 1) + " of " + pager.Adapter.Count);
            if (view is AbsSeekBar bar)
                line.Add("at " + bar.Progress + " of " + bar.Max);
            if (name != null && view is ImageView image && image.Drawable is Android.Graphics.Drawables.BitmapDrawable bitmap && bitmap.Bitmap != null)
                line.Add("image " + bitmap.Bitmap.Width + "x" + bitmap.Bitmap.Height);
            if (line.Count > 0)
                text.AppendLine(new string(' ', depth * 2) + string.Join(" ", line));
            int inner = line.Count > 0 ? depth + 1 : depth;
            if (view is Android.Webkit.WebView shownWeb)
            {
                for (int i = 0; i < shownWeb.Links.Count; i++)
                    text.AppendLine(new string(' ', inner * 2) + "link " + i + ": \"" + shownWeb.Links[i].Text + "\" " + shownWeb.Links[i].Url);
            }
            if (items != null)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    text.AppendLine(new string(' ', inner * 2) + "[" + i + "]");
                    Describe(text, items[i], inner + 1);
                }
            }
            else if (view is ViewPager shownPager)
            {
                var page = shownPager.GetChildAt(shownPager.CurrentItem);
                if (page != null)
                    Describe(text, page, inner);
            }
            else if (view is ViewGroup group && !(view is NumberPicker))
            {
                for (int i = 0; i < group.ChildCount; i++)
                    Describe(text, group.GetChildAt(i), inner);
            }
        }

        /// <summary>
        /// The item views of a list (RecyclerView, ListView) in adapter order; null for other views.
        /// </summary>
        static List<View> Items(View view)
        {
            if (!(view is RecyclerView) && !(view is AdapterView))
                return null;
            var group = (ViewGroup)view;
            return Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt).ToList();
        }

        static IEnumerable<string> Texts(View view)
        {
            if (view == null || !Shown(view))
                yield break;
            if (view is TextView label && !string.IsNullOrEmpty(label.Text))
                yield return label.Text;
            if (view is ViewGroup group)
            {
                for (int i = 0; i < group.ChildCount; i++)
                {
                    foreach (var inner in Texts(group.GetChildAt(i)))
                        yield return inner;
                }
            }
        }

        // ---- finding and touching views ----

        /// <summary>
        /// The visible views of the screen: the activity's, then those of the dialogs on it.
        /// </summary>
        static IEnumerable<View> Visible()
        {
            var roots = new List<View>();
            if (Device.CurrentActivity != null && !Device.TaskInBackground)
                roots.Add(Device.CurrentActivity.Window.DecorView);
            lock (Device.Dialogs)
                roots.AddRange(Device.Dialogs.OfType<AlertDialog>().Where(d => d.View != null).Select(d => d.View));
            var pending = new Stack<View>(roots.AsEnumerable().Reverse());
            while (pending.Count > 0)
            {
                var view = pending.Pop();
                if (!Shown(view))
                    continue;
                yield return view;
                foreach (var child in Children(view).Reverse())
                    pending.Push(child);
            }
        }

        // A group's children in drawing order (a pager's page only).
        static View[] Children(View view) => (view is ViewPager pager ? new[] { pager.GetChildAt(pager.CurrentItem) } : view is ViewGroup group ? Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt).ToArray() : new View[0]).Where(c => c != null).ToArray();

        static View Find(string name) => Visible().FirstOrDefault(v => Name(v) == name);

        /// <summary>
        /// A tap (a touch put down and lifted) or long press at the middle of the view of that id,
        /// or of item N of the list or pager of that id (a tap on link N of a web page), given as
        /// on a device from the root of the window that holds it (see Touch), so a view that does
        /// not take it leaves it to those beneath; a disabled view takes it without acting. Item N
        /// of another group is its Nth shown child (a tab of a tab strip). A held finger is lifted
        /// on the view that took it, wherever that is now.
        /// </summary>
        string OnScreen(string[] words, bool hold, bool release = false)
        {
            if (words.Length < 2)
                return "usage: " + words[0] + " ID [N]";
            var rest = words.Length > 2 ? words[2].Split(' ') : new string[0];
            var named = string.Join(" ", words.Skip(1));
            return Device.OnMainThread(() =>
            {
                var held = release && _HeldAt == named ? _Held : null;
                var view = held ?? Find(words[1]);
                if (view == null)
                    return "no view " + words[1] + " on the screen";
                if (rest.Length > 0 && held == null)
                {
                    if (!int.TryParse(rest[0], out int index))
                        return "not an item number: " + rest[0];
                    if (view is AdapterView list && !hold)
                    {
                        if (index < 0 || index >= list.ChildCount)
                            return words[1] + " has no item " + index;
                        list.PerformItemClick(list.GetChildAt(index), index, index);
                        return null;
                    }
                    if (view is Android.Webkit.WebView page && !hold)
                    {
                        if (index < 0 || index >= page.Links.Count)
                            return words[1] + " has no link " + index;
                        page.TapLink(index);
                        return null;
                    }
                    var same = Visible().Where(v => Name(v) == words[1]).ToList();
                    var items = Items(view) ?? (view is ViewPager pager ? Enumerable.Range(0, pager.ChildCount).Select(pager.GetChildAt).ToList()
                        : same.Count < 2 && view is ViewGroup group ? Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt).Where(Shown).ToList() : same);
                    if (items == null || index < 0 || index >= items.Count)
                        return words[1] + " has no item " + index;
                    view = items[index];
                }
                long now = Java.Lang.JavaSystem.CurrentTimeMillis();
                var at = new int[2];
                view.GetLocationOnScreen(at);
                int x = at[0] + view.Width / 2, y = at[1] + view.Height / 2;
                Func<View, bool> takes = target =>
                {
                    target.GetLocationOnScreen(at);
                    float inX = x - at[0], inY = y - at[1];
                    if (release)
                        return target.DispatchTouchEvent(MotionEvent.Obtain(now, now, MotionEventActions.Up, inX, inY, 0));
                    if (hold)
                    {
                        if (!target.Enabled || !target.PerformLongClick())
                            return false;
                        (_Held, _HeldAt) = (target, named);
                        return true;
                    }
                    if (!target.DispatchTouchEvent(MotionEvent.Obtain(now, now, MotionEventActions.Down, inX, inY, 0)))
                        return false;
                    target.DispatchTouchEvent(MotionEvent.Obtain(now, now + 100, MotionEventActions.Up, inX, inY, 0));
                    return true;
                };
                if (held != null)
                {
                    _Held = null;
                    takes(held);
                    return null;
                }
                var root = view;
                while (root.Parent is View parent)
                    root = parent;
                return Touch(root, x, y, takes) ? null : words[1] + " does not respond to a " + (release ? "lifted finger" : hold ? "long press" : "tap");
            });
        }

        /// <summary>
        /// A touch at a point of the window whose root is the view goes as on a device: down to the
        /// innermost shown view there, then up to the first that takes it; of a group's children
        /// under the point, the topmost is offered it first, and one that does not take it leaves
        /// it to those beneath.
        /// </summary>
        static bool Touch(View view, int x, int y, Func<View, bool> takes)
        {
            var at = new int[2];
            view.GetLocationOnScreen(at);
            if (!Shown(view) || x < at[0] || x >= at[0] + view.Width || y < at[1] || y >= at[1] + view.Height)
                return false;
            return Children(view).Reverse().Any(child => Touch(child, x, y, takes)) || takes(view);
        }

        /// <summary>
        /// A pager turns to the next (left) or previous (right) page, a list scrolls by half its
        /// size, any other view gets a fling across its middle.
        /// </summary>
        static string Swipe(string[] words)
        {
            if (words.Length < 3 || (words[2] != "left" && words[2] != "right"))
                return "usage: swipe ID left|right";
            var view = Find(words[1]);
            if (view == null)
                return "no view " + words[1] + " on the screen";
            int direction = words[2] == "left" ? 1 : -1;
            if (view is ViewPager pager)
                pager.CurrentItem += direction;
            else if (view is RecyclerView list)
                list.SmoothScrollBy(direction * Math.Max(1, list.Width / 2), direction * Math.Max(1, list.Height / 2));
            else
            {
                long now = Java.Lang.JavaSystem.CurrentTimeMillis();
                float y = view.Height / 2f, from = view.Width / 2f + direction * Math.Max(100, view.Width / 4f);
                view.DispatchTouchEvent(MotionEvent.Obtain(now, now, MotionEventActions.Down, from, y, 0));
                view.DispatchTouchEvent(MotionEvent.Obtain(now, now + 50, MotionEventActions.Move, from - direction * 100, y, 0));
                view.DispatchTouchEvent(MotionEvent.Obtain(now, now + 100, MotionEventActions.Up, from - direction * 2 * Math.Max(100, view.Width / 4f), y, 0));
            }
            return null;
        }

        static string Type(string[] words)
        {
            if (words.Length < 2)
                return "usage: type ID TEXT";
            var dialog = TopDialog()?.View;
            var field = words[1] == "dialog" ? Visible().OfType<EditText>().FirstOrDefault(v => dialog != null && (v == dialog || IsWithin(v, dialog))) : Find(words[1]) as TextView;
            if (field == null)
                return "no text field " + words[1] + " on the screen";
            field.Text = words.Length > 2 ? words[2] : string.Empty;
            return null;
        }

        static string Pick(string[] words)
        {
            if (words.Length < 3)
                return "usage: pick ID VALUE";
            var view = Find(words[1]);
            var picker = view as NumberPicker ?? (view as ViewGroup == null ? null : Visible().OfType<NumberPicker>().FirstOrDefault(p => IsWithin(p, view)));
            if (picker == null)
                return "no picker " + words[1] + " on the screen";
            var values = picker.GetDisplayedValues();
            int index = values == null ? -1 : Array.FindIndex(values, v => string.Equals(v, words[2], StringComparison.OrdinalIgnoreCase));
            if (index >= 0)
                picker.Value = picker.MinValue + index;
            else if (int.TryParse(words[2], out int value))
                picker.Value = value;
            else
                return words[1] + " has no value " + words[2];
            return null;
        }

        /// <summary>
        /// The thumb is put down where it is, moved to the value's place along the track and lifted.
        /// </summary>
        static string Slide(string[] words)
        {
            if (words.Length < 3 || !int.TryParse(words[2], out int value))
                return "usage: slide ID VALUE";
            if (!(Find(words[1]) is AbsSeekBar bar))
                return "no seek bar " + words[1] + " on the screen";
            float track = bar.Width - bar.PaddingLeft - bar.PaddingRight, from = bar.PaddingLeft + track * bar.Progress / Math.Max(1, bar.Max), to = bar.PaddingLeft + track * value / Math.Max(1, bar.Max);
            long now = Java.Lang.JavaSystem.CurrentTimeMillis();
            if (!bar.DispatchTouchEvent(MotionEvent.Obtain(now, now, MotionEventActions.Down, from, bar.Height / 2f, 0)))
                return words[1] + " does not respond to a touch";
            bar.DispatchTouchEvent(MotionEvent.Obtain(now, now + 50, MotionEventActions.Move, to, bar.Height / 2f, 0));
            bar.DispatchTouchEvent(MotionEvent.Obtain(now, now + 100, MotionEventActions.Up, to, bar.Height / 2f, 0));
            return null;
        }

        static bool IsWithin(View view, View ancestor)
        {
            for (var parent = view.Parent as View; parent != null; parent = parent.Parent as View)
            {
                if (parent == ancestor)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A call of the page's script on a JavaScript interface of the web view on the screen,
        /// with string arguments: JSinterceptor.request('addQuantity','FR-ROUGE-01').
        /// </summary>
        static string Script(string call)
        {
            var match = System.Text.RegularExpressions.Regex.Match(call, @"^(\w+)\.(\w+)\((.*)\);?$");
            if (!match.Success)
                return "usage: js NAME.METHOD('ARG', ...)";
            var web = Visible().OfType<Android.Webkit.WebView>().FirstOrDefault();
            if (web == null)
                return "no web page on the screen";
            if (!web.JavascriptInterfaces.TryGetValue(match.Groups[1].Value, out var bridge))
                return "the page has no JavaScript interface " + match.Groups[1].Value;
            var args = System.Text.RegularExpressions.Regex.Matches(match.Groups[3].Value, "'([^']*)'").Select(a => a.Groups[1].Value).ToArray();
            var method = bridge.GetType().GetMethods().FirstOrDefault(m => m.Name == match.Groups[2].Value);
            if (method == null)
                return match.Groups[1].Value + " has no method " + match.Groups[2].Value;
            var parameters = method.GetParameters();
            var values = new object[parameters.Length];
            for (int i = 0; i < values.Length; i++)
                values[i] = parameters[i].ParameterType == typeof(string[]) ? args.Skip(i).ToArray() : args.ElementAtOrDefault(i);
            method.Invoke(bridge, values);
            return null;
        }

        /// <summary>
        /// A product's barcode as printed on it, drawn with ZXing's writer: EAN-13 for 13 digits,
        /// UPC-A for 12, else Code 128.
        /// </summary>
        static HeldPicture Barcode(string code)
        {
            var format = code.Length == 13 ? ZXing.BarcodeFormat.EAN_13 : code.Length == 12 ? ZXing.BarcodeFormat.UPC_A : ZXing.BarcodeFormat.CODE_128;
            var drawn = new ZXing.BarcodeWriterPixelData { Format = format, Options = { Width = 400, Height = 200 } }.Write(code);
            var grey = new byte[drawn.Width * drawn.Height];
            for (int i = 0; i < grey.Length; i++)
                grey[i] = drawn.Pixels[i * 4];
            return new HeldPicture { Width = drawn.Width, Height = drawn.Height, Grey = grey };
        }

        static AlertDialog TopDialog()
        {
            lock (Device.Dialogs)
                return Device.Dialogs.OfType<AlertDialog>().LastOrDefault();
        }

        static string DialogButton(string text)
        {
            var dialog = TopDialog();
            if (dialog == null)
                return "no dialog on the screen";
            foreach (var which in new[] { DialogButtonType.Positive, DialogButtonType.Negative, DialogButtonType.Neutral })
            {
                if (string.Equals(dialog.ButtonText(which), text, StringComparison.OrdinalIgnoreCase) || string.Equals(which.ToString(), text, StringComparison.OrdinalIgnoreCase))
                {
                    dialog.ClickButton(which);
                    return null;
                }
            }
            return "the dialog has no button " + text;
        }

        static string DialogItem(string text)
        {
            var dialog = TopDialog();
            if (dialog == null)
                return "no dialog on the screen";
            int index = dialog.Items.ToList().FindIndex(i => string.Equals(i, text, StringComparison.OrdinalIgnoreCase));
            if (index < 0 && !int.TryParse(text, out index))
                return "the dialog has no item " + text;
            if (index < 0 || index >= dialog.Items.Count)
                return "the dialog has no item " + text;
            dialog.ClickItem(index);
            return null;
        }

        /// <summary>
        /// The back key: the dialog on top is cancelled when it may be, else the activity handles it.
        /// </summary>
        static void Back()
        {
            var dialog = TopDialog();
            if (dialog != null)
            {
                if (dialog.Cancelable)
                    dialog.Cancel();
                return;
            }
            if (!Device.TaskInBackground)
                Device.CurrentActivity?.OnBackPressed();
        }
    }
}
