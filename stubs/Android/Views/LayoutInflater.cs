// Stand-in for android.view.LayoutInflater and ViewTreeObserver. Inflating a layout resource goes
// through AndroidStandIn.Layouts, the stand-in device's one place that builds views from the app's
// Resources/layout XML.
using System;
using System.Collections.Generic;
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
    /// Builds views from the app's Resources/layout XML: not an Android API. The stand-in device
    /// does not read layouts yet.
    /// </summary>
    public static class Layouts
    {
        public static Android.Views.View Inflate(Android.Content.Context context, int resource, Android.Views.ViewGroup root, bool attachToRoot) =>
            throw new Android.Views.InflateException("Binary XML file: layout " + (ResourceTable.Name(resource)?.Name ?? "#0x" + resource.ToString("x")) + " cannot be inflated on the stand-in device yet");
    }
}
