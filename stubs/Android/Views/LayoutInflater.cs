// Stand-in for android.view.LayoutInflater and ViewTreeObserver. Inflating a layout resource goes
// through AndroidStandIn.Layouts, the stand-in device's one place that builds views from the app's
// Resources/layout XML.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        internal LayoutInflater(Context context) { Context = context; }

        public Context Context { get; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        /// <summary>
        /// The layout's root view, or root when the views were attached to it.
        /// </summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot) => AndroidStandIn.Layouts.Inflate(Context, resource, root, attachToRoot);
    }

    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message) { }
    }

    /// <summary>
    /// The listeners of a view's tree; DispatchOnGlobalLayout calls the layout listeners after a
    /// layout pass.
    /// </summary>
    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        readonly List<IOnGlobalLayoutListener> _GlobalLayoutListeners = new List<IOnGlobalLayoutListener>();

        public interface IOnGlobalLayoutListener : Android.Runtime.IJavaObject
        {
            void OnGlobalLayout();
        }

        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener) => _GlobalLayoutListeners.Add(listener);

        public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener victim) => _GlobalLayoutListeners.Remove(victim);

        public void DispatchOnGlobalLayout()
        {
            foreach (var listener in _GlobalLayoutListeners.ToArray())
                listener.OnGlobalLayout();
        }
    }
}

namespace AndroidStandIn
{
    /// <summary>
    /// Builds views from the app's Resources/layout XML: not an Android API. Framework views are
    /// named by their short name (android.widget, android.view, android.webkit), others by their
    /// Java name or their C# full name; each is made through its (Context, IAttributeSet)
    /// constructor with the element's attributes, then given its id, text, visibility, image,
    /// orientation, tag, clickable, click method and layout parameters. A fragment element adds
    /// its fragment through the activity's fragment manager.
    /// </summary>
    public static class Layouts
    {
        const string AndroidNs = "http://schemas.android.com/apk/res/android";

        public static Android.Views.View Inflate(Android.Content.Context context, int resource, Android.Views.ViewGroup root, bool attachToRoot)
        {
            var entry = ResourceTable.Name(resource);
            var file = entry == null || entry.Type != "layout" || Device.ResourcesDir == null ? null : System.IO.Path.Combine(Device.ResourcesDir, "layout", entry.Name + ".xml");
            if (file == null || !System.IO.File.Exists(file))
                throw new Android.Views.InflateException("Binary XML file: layout " + (entry?.Name ?? "#0x" + resource.ToString("x")) + " not found");
            var element = System.Xml.Linq.XDocument.Load(file, System.Xml.Linq.LoadOptions.SetLineInfo).Root;
            var view = Create(context, element, root, entry.Name);
            if (root == null || !attachToRoot)
                return view;
            root.AddView(view, view.LayoutParameters);
            return root;
        }

        static Android.Views.View Create(Android.Content.Context context, System.Xml.Linq.XElement element, Android.Views.ViewGroup parent, string layout)
        {
            var attrs = new AttributeSet(element);
            // Only fragment is handled specially: merge, include and view elements are looked up
            // as classes and fail with InflateException, though Android supports them.
            if (element.Name.LocalName == "fragment")
                return AddFragment(context, attrs, parent);
            Android.Views.View view;
            try
            {
                var type = ViewType(element.Name.LocalName);
                view = (Android.Views.View)Activator.CreateInstance(type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { context, attrs }, null);
            }
            catch (Exception e)
            {
                var line = ((System.Xml.IXmlLineInfo)element).LineNumber;
                throw new Android.Views.InflateException("Binary XML file " + layout + " line #" + line + ": Error inflating class " + element.Name.LocalName + ": " + (e.InnerException ?? e).Message);
            }
            Apply(view, attrs, context);
            if (parent != null)
                view.LayoutParameters = LayoutParams(parent, attrs);
            if (view is Android.Views.ViewGroup group)
            {
                foreach (var child in element.Elements())
                {
                    var made = Create(context, child, group, layout);
                    if (made != null && made.Parent == null)
                        group.AddView(made, made.LayoutParameters);
                }
            }
            view.OnFinishInflate();
            return view;
        }

        /// <summary>
        /// A short name is a framework view; a dotted one a Java class (the support library's, by
        /// the platform stand-in's capitalised name) or a C# type of the app or a library.
        /// </summary>
        static Type ViewType(string name)
        {
            var framework = typeof(Android.Views.View).Assembly;
            if (!name.Contains("."))
                return framework.GetType("Android.Widget." + name) ?? framework.GetType("Android.Views." + name) ?? framework.GetType("Android.Webkit." + name)
                    ?? throw new Android.Views.InflateException("Class not found: android.widget." + name);
            return JavaVM.FindClass(name.Replace('.', '/')).Type;
        }

        static void Apply(Android.Views.View view, AttributeSet attrs, Android.Content.Context context)
        {
            var id = attrs.Android("id");
            if (id != null)
                view.Id = IdOf(id);
            switch (attrs.Android("visibility"))
            {
                case "invisible": view.Visibility = Android.Views.ViewStates.Invisible; break;
                case "gone": view.Visibility = Android.Views.ViewStates.Gone; break;
            }
            var text = attrs.Android("text");
            if (text != null && view is Android.Widget.TextView textView)
                textView.Text = ResourceTable.Resolve(text);
            var src = attrs.Android("src");
            if (src != null && view is Android.Widget.ImageView image && src.StartsWith("@"))
                image.SetImageResource(ResourceTable.Id(src.Substring(1, src.IndexOf('/') - 1), src.Substring(src.IndexOf('/') + 1)));
            if (attrs.Android("orientation") == "vertical" && view is Android.Widget.LinearLayout linear)
                linear.Orientation = Android.Widget.Orientation.Vertical;
            var tag = attrs.Android("tag");
            if (tag != null)
                view.Tag = new Java.Lang.String(ResourceTable.Resolve(tag));
            var clickable = attrs.Android("clickable");
            if (clickable != null)
                view.Clickable = clickable == "true";
            var onClick = attrs.Android("onClick");
            if (onClick != null)
                view.Click += (sender, e) => CallOnClick(context, onClick, view);
        }

        /// <summary>
        /// The activity's method named by android:onClick: its [Export] name, else its own name.
        /// </summary>
        static void CallOnClick(Android.Content.Context context, string name, Android.Views.View view)
        {
            var activity = ActivityOf(context);
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            // Besides [Export] names, any method with the C# name that takes a View is found,
            // public or not, whereas on Android android:onClick reaches only exported methods.
            var method = activity?.GetType().GetMethods(flags).FirstOrDefault(m => (m.GetCustomAttributes(typeof(Java.Interop.ExportAttribute), true).FirstOrDefault() as Java.Interop.ExportAttribute)?.Name == name)
                ?? activity?.GetType().GetMethod(name, flags, null, new[] { typeof(Android.Views.View) }, null);
            if (method == null)
                throw new Java.Lang.IllegalStateException("Could not find method " + name + "(View) in the activity " + activity?.GetType().Name + " for onClick handler on view " + view.GetType().Name);
            method.Invoke(activity, new object[] { view });
        }

        internal static Android.App.Activity ActivityOf(Android.Content.Context context)
        {
            while (context is Android.Content.ContextWrapper wrapper && !(context is Android.App.Activity))
                context = wrapper.BaseContext;
            return context as Android.App.Activity;
        }

        /// <summary>
        /// @+id/name and @id/name through the app's Resource class, @android:id/name through the
        /// platform's.
        /// </summary>
        static int IdOf(string value)
        {
            // A name with no matching field, or an app id the lookup gives as 0, becomes NoId
            // here, where Android's build rejects a layout naming an id that does not exist.
            var name = value.Substring(value.IndexOf('/') + 1);
            if (value.StartsWith("@android:"))
            {
                var field = typeof(Android.Resource.Id).GetField(char.ToUpperInvariant(name[0]) + name.Substring(1));
                return field == null ? Android.Views.View.NoId : (int)field.GetValue(null);
            }
            var id = ResourceTable.Id("id", name);
            return id == 0 ? Android.Views.View.NoId : id;
        }

        /// <summary>
        /// The parent's own kind of layout parameters (the nearest LayoutParams class its type
        /// declares), with the element's size, weight and percentages.
        /// </summary>
        static Android.Views.ViewGroup.LayoutParams LayoutParams(Android.Views.ViewGroup parent, AttributeSet attrs)
        {
            Type type = null;
            for (var owner = parent.GetType(); type == null && owner != null; owner = owner.BaseType)
                type = owner.GetNestedType("LayoutParams");
            // Only size, weight, relative rules and percentages are read, so layout_margin and
            // layout_gravity are ignored here, unlike Android, which builds the parameters through
            // the parent's GenerateLayoutParams from all of them.
            var lp = (Android.Views.ViewGroup.LayoutParams)Activator.CreateInstance(type, Size(attrs.Android("layout_width")), Size(attrs.Android("layout_height")));
            if (lp is Android.Widget.LinearLayout.LayoutParams linear && attrs.Android("layout_weight") != null)
                linear.Weight = float.Parse(attrs.Android("layout_weight"), System.Globalization.CultureInfo.InvariantCulture);
            if (lp is Android.Widget.RelativeLayout.LayoutParams relative)
            {
                foreach (var rule in Enum.GetValues<Android.Widget.LayoutRules>())
                {
                    var value = attrs.Android("layout_" + char.ToLowerInvariant(rule.ToString()[0]) + rule.ToString().Substring(1));
                    if (value == "true")
                        relative.AddRule(rule);
                    else if (value != null && value.StartsWith("@"))
                        relative.AddRule(rule, IdOf(value));
                }
            }
            if (lp is Android.Support.Percent.PercentRelativeLayout.LayoutParams percent)
            {
                percent.PercentLayoutInfo.WidthPercent = Percent(attrs.App("layout_widthPercent"), -1);
                percent.PercentLayoutInfo.HeightPercent = Percent(attrs.App("layout_heightPercent"), -1);
                percent.PercentLayoutInfo.AspectRatio = Percent(attrs.App("layout_aspectRatio"), 0);
            }
            return lp;
        }

        static int Size(string value)
        {
            switch (value)
            {
                // A missing layout_width or layout_height becomes wrap_content here, whereas
                // Android's inflater throws for either.
                case null:
                case "wrap_content": return Android.Views.ViewGroup.LayoutParams.WrapContent;
                case "match_parent":
                case "fill_parent": return Android.Views.ViewGroup.LayoutParams.MatchParent;
                default: return (int)Math.Round(ResourceTable.ParseDimension(ResourceTable.Resolve(value)));
            }
        }

        static float Percent(string value, float none) => value == null ? none : float.Parse(value.TrimEnd('%'), System.Globalization.CultureInfo.InvariantCulture) / 100;

        /// <summary>
        /// &lt;fragment android:name android:id android:tag&gt;: the fragment of that class is added
        /// through the activity's fragment manager, its view put into the parent.
        /// </summary>
        static Android.Views.View AddFragment(Android.Content.Context context, AttributeSet attrs, Android.Views.ViewGroup parent)
        {
            var activity = ActivityOf(context) ?? throw new Android.Views.InflateException("A fragment element needs an activity to inflate it");
            var name = attrs.Android("name") ?? attrs.Get("class");
            var fragment = (Android.App.Fragment)Activator.CreateInstance(JavaVM.FindClass(name.Replace('.', '/')).Type);
            var id = attrs.Android("id") == null ? Android.Views.View.NoId : IdOf(attrs.Android("id"));
            activity.FragmentManager.AddInline(fragment, parent, id, attrs.Android("tag"));
            // The fragment's view is never returned, so a fragment as the layout's root gives
            // Inflate no view, where Android returns the fragment's view; Android's demand for an
            // id, a tag or a parent with an id is not checked.
            return null;
        }

        /// <summary>
        /// An element's attributes as the views read them: "android:name", "app:name" (the app's
        /// res-auto namespace) or the plain name.
        /// </summary>
        sealed class AttributeSet : Java.Lang.Object, Android.Util.IAttributeSet
        {
            readonly List<(string Name, string Value)> _Attributes = new List<(string, string)>();

            public AttributeSet(System.Xml.Linq.XElement element)
            {
                foreach (var attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
                {
                    var ns = attribute.Name.NamespaceName;
                    var prefix = ns.Length == 0 ? null : ns == AndroidNs ? "android" : ns.StartsWith("http://schemas.android.com/apk/res") ? "app" : element.GetPrefixOfNamespace(attribute.Name.Namespace);
                    _Attributes.Add(((prefix == null ? "" : prefix + ":") + attribute.Name.LocalName, attribute.Value));
                }
            }

            public int AttributeCount => _Attributes.Count;

            /// <summary>
            /// Names keep their prefix, as android:id, whereas Android's attribute sets give the
            /// bare name with the namespace apart.
            /// </summary>
            public string GetAttributeName(int index) => _Attributes[index].Name;

            public string GetAttributeValue(int index) => _Attributes[index].Value;

            public string Get(string name) => _Attributes.FirstOrDefault(a => a.Name == name).Value;

            public string Android(string name) => Get("android:" + name);

            public string App(string name) => Get("app:" + name);
        }
    }
}
