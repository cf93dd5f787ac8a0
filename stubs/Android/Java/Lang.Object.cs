// Stand-in for java.lang.Object as Mono.Android binds it. Each object gets a handle in the
// process-wide handle table, which stays valid until the object is disposed.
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

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            _Handle = Register(this, handle);
        }

        public IntPtr Handle => _Handle;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => GetType();

        public Class Class => Class.FromType(GetType());

        static IntPtr Register(Object peer, IntPtr handle)
        {
            lock (Peers)
            {
                if (handle == IntPtr.Zero)
                    handle = new IntPtr(++_NextHandle);
                Peers[handle] = new WeakReference<Object>(peer);
                return handle;
            }
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return PeerFor(handle) as T;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return PeerFor(handle) as T;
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
                if (_Handle != IntPtr.Zero)
                    Peers.Remove(_Handle);
                _Handle = IntPtr.Zero;
            }
        }

        public virtual int JavaHashCode() => base.GetHashCode();

        public virtual string ToJavaString() => GetType().FullName + "@" + JavaHashCode().ToString("x");

        public override string ToString() => ToJavaString();

        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static implicit operator Object(bool value) => new Boolean(value);
        public static implicit operator Object(int value) => new Integer(value);
        public static implicit operator Object(long value) => new Long(value);
        public static implicit operator Object(double value) => new Double(value);
        public static implicit operator Object(float value) => new Float(value);
    }
}
