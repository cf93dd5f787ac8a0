// Stand-in for the ApxLabs.FastAndroidCamera package (not served): preview frames reach the app as
// the handle of the camera's own byte array, which native code reads in place, with no copy.
using System;
using System.Runtime.InteropServices;
using Android.Hardware;
using Android.Runtime;

namespace ApxLabs.FastAndroidCamera
{
    public interface INonMarshalingPreviewCallback : IJavaObject
    {
        void OnPreviewFrame(IntPtr data, Camera camera);
    }

    /// <summary>
    /// A Java byte array as the camera fills it. Arrays made here stay at one address, so Raw can
    /// hand their elements to native code.
    /// </summary>
    public unsafe class FastJavaByteArray : Java.Lang.Object
    {
        internal readonly byte[] Array;

        public FastJavaByteArray(int length)
        {
            Array = GC.AllocateArray<byte>(length, pinned: true);
        }

        /// <summary>
        /// Wraps the array that a preview callback's data handle refers to.
        /// </summary>
        public FastJavaByteArray(IntPtr handle, bool readOnly)
        {
            Array = GetObject<JavaByteArray>(handle, JniHandleOwnership.DoNotTransfer).Array;
        }

        public int Count => Array.Length;

        public byte* Raw => (byte*)Marshal.UnsafeAddrOfPinnedArrayElement(Array, 0);
    }

    /// <summary>
    /// The Java side of an array for the length of one callback (a JNI local reference).
    /// </summary>
    sealed class JavaByteArray : Java.Lang.Object
    {
        public byte[] Array;
    }

    public static class CameraExtensions
    {
        public static void AddCallbackBuffer(this Camera camera, FastJavaByteArray buffer) => camera.AddCallbackBuffer(buffer.Array);

        public static void SetNonMarshalingPreviewCallback(this Camera camera, INonMarshalingPreviewCallback callback) =>
            camera.SetPreviewCallbackWithBuffer(callback == null ? null : new PreviewCallback(callback));

        sealed class PreviewCallback : Java.Lang.Object, Camera.IPreviewCallback
        {
            readonly INonMarshalingPreviewCallback _Callback;

            public PreviewCallback(INonMarshalingPreviewCallback callback) { _Callback = callback; }

            public void OnPreviewFrame(byte[] data, Camera camera)
            {
                using (var array = new JavaByteArray { Array = data })
                    _Callback.OnPreviewFrame(array.Handle, camera);
            }
        }
    }
}
