// Stand-in for java.lang.Object as Mono.Android binds it. Each object gets a handle in the
// process-wide handle table, which stays valid until the object is disposed. A binding's peer is
// made on the handle of its Java object (AndroidStandIn.JavaVM); an object made in C# is its own
// Java object.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IDisposable
    {
        static readonly Dictionary<IntPtr, WeakReference<Object>> Peers = new Dictionary<IntPtr, WeakReference<Object>>();
        static long _NextHandle = 0x1000;

        IntPtr _Handle;

        public Object()
        {
            _Handle = Register(this, IntPtr.Zero);
        }

        /// <summary>
        /// The peer of an existing Java object; with no handle, the subclass's constructor makes
        /// the Java object and sets the handle.
        /// </summary>
        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                _Handle = Register(this, handle);
        }

        public IntPtr Handle => _Handle;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => GetType();

        public Class Class => Class.FromType(GetType());

        internal static IntPtr NewHandle() => new IntPtr(System.Threading.Interlocked.Increment(ref _NextHandle));

        static IntPtr Register(Object peer, IntPtr handle)
        {
            lock (Peers)
            {
                if (handle == IntPtr.Zero)
                    handle = NewHandle();
                Peers[handle] = new WeakReference<Object>(peer);
                return handle;
            }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            _Handle = Register(this, value);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return (T)AndroidStandIn.JavaVM.PeerOf(handle, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return GetObject<T>(handle, transfer);
        }

        public static Object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            return (Object)AndroidStandIn.JavaVM.PeerOf(handle, type ?? typeof(Object));
        }

        internal static Object PeerFor(IntPtr handle)
        {
            lock (Peers)
            {
                return handle != IntPtr.Zero && Peers.TryGetValue(handle, out var reference) && reference.TryGetTarget(out var peer) ? peer : null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            lock (Peers)
            {
                if (_Handle != IntPtr.Zero && Peers.TryGetValue(_Handle, out var reference) && reference.TryGetTarget(out var peer) && peer == this)
                    Peers.Remove(_Handle);
                _Handle = IntPtr.Zero;
            }
        }

        public virtual int JavaHashCode() => base.GetHashCode();

        /// <summary>
        /// Java's toString of the object: the Java object's own where this is a binding's peer.
        /// </summary>
        public virtual string ToJavaString()
        {
            var java = AndroidStandIn.JavaVM.ToJava(_Handle);
            if (java != null && java != this)
                return java.ToString();
            return GetType().FullName + "@" + JavaHashCode().ToString("x");
        }

        public override string ToString() => ToJavaString();

        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static implicit operator Object(bool value) => new Boolean(value);
        public static implicit operator Object(int value) => new Integer(value);
        public static implicit operator Object(long value) => new Long(value);
        public static implicit operator Object(double value) => new Double(value);
        public static implicit operator Object(float value) => new Float(value);
    }
}
