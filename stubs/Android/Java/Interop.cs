// Stand-in for Java.Interop (Mono.Android): the cast helper of Java objects, the registrations of
// the bindings' Java packages and the helper that joins .NET events to a Java listener.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public static class JavaObjectExtensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject => Android.Runtime.Extensions.JavaCast<TResult>(instance);
    }

    public static class TypeManager
    {
        /// <summary>
        /// A binding's Java packages, each with the lookup from a Java class name to its type.
        /// </summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) => AndroidStandIn.JavaVM.RegisterPackages(packages, lookups);

        /// <summary>
        /// The managed type name of a Java class in "java/Name:Managed.Type" entries (nested
        /// types written Outer/Inner), or null.
        /// </summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var mapping in mappings) {
                var colon = mapping.IndexOf(':');
                if (mapping.Substring(0, colon) == javaType)
                    return mapping.Substring(colon + 1).Replace('/', '+');
            }
            return null;
        }

        /// <summary>
        /// The Java handle of a .NET exception handed to Java.
        /// </summary>
        public static IntPtr CreateException(Exception e) => AndroidStandIn.JavaVM.ToHandle(e as Java.Lang.Throwable ?? new Java.Lang.Throwable(e.Message, e));
    }

    public static class EventHelper
    {
        /// <summary>
        /// Adds an event handler to the one implementor of a listener, which is made and set as
        /// the Java listener when there is none alive.
        /// </summary>
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var current = implementor?.Target as TImplementor;
            if (current == null) {
                current = creator();
                implementor = new WeakReference(current, true);
                setListener(current);
            }
            add(current);
        }

        /// <summary>
        /// Removes an event handler; when the implementor holds none, the Java listener is cleared.
        /// </summary>
        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var current = implementor?.Target as TImplementor;
            if (current == null)
                return;
            remove(current);
            if (empty(current)) {
                unsetListener(current);
                implementor = null;
                current.Dispose();
            }
        }
    }
}
