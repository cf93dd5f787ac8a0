using System;
using System.Threading;
using Android.Graphics;
using SelreBex.CameraManagerXamarin;
using SelreBex.FacePaintSDKXamarin;
using SelreBex.swig.ImCore;
using Xunit;

namespace Tests.Camera
{
    /// <summary>
    /// The camera, engine and frame wiring as ApplicationManagerAndroid joins them, on the stand-in
    /// device's cameras, with a small preview so that frames stay cheap.
    /// </summary>
    sealed class CameraRig : IDisposable
    {
        public readonly FacePaintManagerInternal Engine = new FacePaintManagerInternal("licence string");
        public readonly CameraManager Camera = new CameraManager(new CameraManager.CameraSettings { maxResolutionInPixels = 320 * 240 });

        public CameraRig()
        {
            Engine.SetThrottleInput(true);
            Engine.Start();
            Camera.VideoSampleAvailable += (sample, width, height, format) => Engine.ProcessVideoSample(sample, IImage.Format.YUV_IYUV, width, height);
        }

        public void Dispose() => Camera.StopPreviewing();

        /// <summary>
        /// Runs the action on the first frame FrameAvailable hands out after this call.
        /// </summary>
        public void OnNextFrame(Action<FacePaintFrame> action)
        {
            var done = new ManualResetEventSlim();
            Action<FacePaintFrame> handler = null;
            handler = frame =>
            {
                Engine.FrameAvailable -= handler;
                action(frame);
                done.Set();
            };
            Engine.FrameAvailable += handler;
            Assert.True(done.Wait(10000), "no frame came out of the engine");
        }

        /// <summary>
        /// The picture's colour near each corner: top-left, top-right, bottom-left, bottom-right.
        /// </summary>
        public static int[][] Corners(Bitmap bitmap)
        {
            int right = bitmap.Width - 6, bottom = bitmap.Height - 6;
            return new[] { Rgb(bitmap.GetPixel(5, 5)), Rgb(bitmap.GetPixel(right, 5)), Rgb(bitmap.GetPixel(5, bottom)), Rgb(bitmap.GetPixel(right, bottom)) };
        }

        public static int[] Rgb(int argb) => new[] { (argb >> 16) & 255, (argb >> 8) & 255, argb & 255 };

        /// <summary>
        /// Colours match within the error of the YUV round trip (and of JPEG, given a wider tolerance).
        /// </summary>
        public static void AssertColours(int[][] expected, int[][] actual, int tolerance = 8)
        {
            for (int i = 0; i < expected.Length; i++)
                for (int c = 0; c < 3; c++)
                    Assert.True(Math.Abs(expected[i][c] - actual[i][c]) <= tolerance, $"corner {i}: expected {string.Join(",", expected[i])}, got {string.Join(",", actual[i])}");
        }
    }
}
