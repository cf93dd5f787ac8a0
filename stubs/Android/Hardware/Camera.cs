// Stand-in for android.hardware.Camera (the first camera API) over the stand-in device's cameras
// (AndroidStandIn.Cameras). Parameters are the camera's key=value settings, as the platform keeps
// them. While previewing with a preview callback, the camera delivers its test picture as NV21
// frames at the top of its fps range, each into a buffer queued with AddCallbackBuffer; a frame
// that finds no buffer queued is dropped.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Runtime;

namespace Android.Hardware
{
    public enum CameraFacing
    {
        Back = 0,
        Front = 1,
    }

    public enum CameraError
    {
        Unknown = 1,
        ServerDied = 100,
    }

    public class Camera : Java.Lang.Object
    {
        public interface IPreviewCallback : IJavaObject
        {
            void OnPreviewFrame(byte[] data, Camera camera);
        }

        public interface IErrorCallback : IJavaObject
        {
            void OnError(CameraError error, Camera camera);
        }

        public interface IAutoFocusCallback : IJavaObject
        {
            void OnAutoFocus(bool success, Camera camera);
        }

        public class CameraInfo : Java.Lang.Object
        {
            public CameraFacing Facing;
            public int Orientation;
        }

        public class Size : Java.Lang.Object
        {
            public Size(int width, int height) { Width = width; Height = height; }
            public int Width;
            public int Height;
        }

        public class Parameters : Java.Lang.Object
        {
            public const int PreviewFpsMinIndex = 0;
            public const int PreviewFpsMaxIndex = 1;

            internal readonly Dictionary<string, string> Values;

            internal Parameters(Dictionary<string, string> values) { Values = new Dictionary<string, string>(values); }

            public string Get(string key) => Values.TryGetValue(key, out var value) ? value : null;

            public void Set(string key, string value) => Values[key] = value;

            public string Flatten() => string.Join(";", Values.Select(pair => pair.Key + "=" + pair.Value));

            public Size PreviewSize => ParseSize(Get("preview-size"));

            public void SetPreviewSize(int width, int height) => Set("preview-size", width + "x" + height);

            /// <summary>
            /// Only yuv420sp maps to a format in this stub; Android also maps yuv422sp,
            /// yuv422i-yuyv, rgb565, jpeg and yuv420p to their ImageFormat values.
            /// </summary>
            public ImageFormatType PreviewFormat => Get("preview-format") == "yuv420sp" ? ImageFormatType.Nv21 : ImageFormatType.Unknown;

            public IList<Size> SupportedPreviewSizes => Get("preview-size-values")?.Split(',').Select(ParseSize).ToList();

            /// <summary>
            /// Null on a camera that does not list video sizes apart from its preview sizes.
            /// </summary>
            public IList<Size> SupportedVideoSizes => Get("video-size-values")?.Split(',').Select(ParseSize).ToList();

            public IList<int[]> SupportedPreviewFpsRange => Get("preview-fps-range-values")?.Split(new[] { "),(" }, StringSplitOptions.None).Select(range => ParseRange(range.Trim('(', ')'))).ToList();

            public void SetPreviewFpsRange(int min, int max) => Set("preview-fps-range", min + "," + max);

            public void GetPreviewFpsRange(int[] range)
            {
                var parsed = ParseRange(Get("preview-fps-range"));
                range[PreviewFpsMinIndex] = parsed[0];
                range[PreviewFpsMaxIndex] = parsed[1];
            }

            public void SetRecordingHint(bool hint) => Set("recording-hint", hint ? "true" : "false");

            public string WhiteBalance
            {
                get => Get("whitebalance");
                set => Set("whitebalance", value);
            }

            public IList<string> SupportedWhiteBalance => Get("whitebalance-values")?.Split(',').ToList();

            static Size ParseSize(string value)
            {
                var parts = value.Split('x');
                return new Size(int.Parse(parts[0]), int.Parse(parts[1]));
            }

            static int[] ParseRange(string value) => value.Split(',').Select(int.Parse).ToArray();
        }

        readonly AndroidStandIn.CameraDevice _Device;
        Dictionary<string, string> _Settings;
        readonly Queue<byte[]> _Buffers = new Queue<byte[]>();
        IPreviewCallback _PreviewCallback;
        volatile bool _Previewing;

        Camera(AndroidStandIn.CameraDevice device)
        {
            _Device = device;
            var size = device.PreviewSizes[0];
            var fps = device.FpsRanges[device.FpsRanges.Count - 1];
            _Settings = new Dictionary<string, string>
            {
                ["preview-size"] = size[0] + "x" + size[1],
                ["preview-size-values"] = string.Join(",", device.PreviewSizes.Select(s => s[0] + "x" + s[1])),
                ["preview-format"] = "yuv420sp",
                ["preview-fps-range"] = fps[0] + "," + fps[1],
                ["preview-fps-range-values"] = string.Join(",", device.FpsRanges.Select(r => "(" + r[0] + "," + r[1] + ")")),
                ["whitebalance"] = device.WhiteBalances[0],
                ["whitebalance-values"] = string.Join(",", device.WhiteBalances),
            };
        }

        public static int NumberOfCameras => AndroidStandIn.Cameras.Devices.Count;

        public static void GetCameraInfo(int cameraId, CameraInfo cameraInfo)
        {
            var device = AndroidStandIn.Cameras.Devices[cameraId];
            cameraInfo.Facing = device.Facing;
            cameraInfo.Orientation = device.Orientation;
        }

        /// <summary>
        /// Opening an already open camera succeeds in this stub, while Android's Camera.open throws
        /// a RuntimeException when the camera is in use.
        /// </summary>
        public static Camera Open(int cameraId) => new Camera(AndroidStandIn.Cameras.Devices[cameraId]);

        public Parameters GetParameters()
        {
            lock (_Buffers)
                return new Parameters(_Settings);
        }

        /// <summary>
        /// A preview size or fps range the camera does not offer is refused, as the platform does.
        /// </summary>
        public void SetParameters(Parameters parameters)
        {
            var size = parameters.Get("preview-size");
            var fps = parameters.Get("preview-fps-range");
            if (!_Device.PreviewSizes.Any(s => s[0] + "x" + s[1] == size) || !_Device.FpsRanges.Any(r => r[0] + "," + r[1] == fps))
                throw new Java.Lang.RuntimeException("setParameters failed");
            lock (_Buffers)
                _Settings = new Dictionary<string, string>(parameters.Values);
        }

        public void AddCallbackBuffer(byte[] callbackBuffer)
        {
            lock (_Buffers)
                _Buffers.Enqueue(callbackBuffer);
        }

        public void SetPreviewCallbackWithBuffer(IPreviewCallback callback) => _PreviewCallback = callback;

        /// <summary>
        /// The callback is dropped, so no error is ever reported here, unlike Android, which calls
        /// it when the camera fails or its media server dies.
        /// </summary>
        public void SetErrorCallback(IErrorCallback callback) { }

        public void SetPreviewTexture(SurfaceTexture surfaceTexture) { }

        public void SetPreviewDisplay(Android.Views.ISurfaceHolder holder) { }

        public void StartPreview()
        {
            if (_Previewing)
                return;
            _Previewing = true;
            new System.Threading.Thread(DeliverFrames) { Name = "camera preview", IsBackground = true }.Start();
        }

        /// <summary>
        /// Stops the frames without waiting: a frame already being delivered still reaches the callback.
        /// </summary>
        public void StopPreview() => _Previewing = false;

        /// <summary>
        /// Calls made after release keep working in this stub, unlike Android, where the camera's
        /// methods then throw a RuntimeException.
        /// </summary>
        public void Release()
        {
            StopPreview();
            Dispose();
        }

        /// <summary>
        /// Focusing always reports success in this stub; Android reports whether focusing actually
        /// succeeded.
        /// </summary>
        public void AutoFocus(IAutoFocusCallback callback) => System.Threading.ThreadPool.QueueUserWorkItem(_ => callback.OnAutoFocus(true, this));

        void DeliverFrames()
        {
            var parameters = GetParameters();
            var size = parameters.PreviewSize;
            var fps = new int[2];
            parameters.GetPreviewFpsRange(fps);
            AndroidStandIn.HeldPicture held = null;
            byte[] picture = null;
            while (_Previewing)
            {
                if (picture == null || held != AndroidStandIn.Cameras.Held)
                {
                    held = AndroidStandIn.Cameras.Held;
                    picture = AndroidStandIn.CameraDevice.TestPictureNv21(size.Width, size.Height, _Device.Orientation);
                }
                byte[] buffer = null;
                lock (_Buffers)
                {
                    if (_Buffers.Count > 0)
                        buffer = _Buffers.Dequeue();
                }
                // A buffer too small for the frame is used up without a frame, as on the platform.
                if (buffer != null && buffer.Length >= picture.Length && _PreviewCallback != null)
                {
                    Buffer.BlockCopy(picture, 0, buffer, 0, picture.Length);
                    _PreviewCallback.OnPreviewFrame(buffer, this);
                }
                System.Threading.Thread.Sleep(1000000 / fps[Parameters.PreviewFpsMaxIndex]);
            }
        }
    }
}
