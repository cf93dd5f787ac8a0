// The stand-in device's cameras: not an Android API. Each camera has a facing, a sensor
// orientation, the preview sizes and fps ranges it offers, and shows a generated test picture:
// four quadrants, red top-left, green top-right, blue bottom-left and white bottom-right, as the
// sensor sees them (before any rotation).
using System;
using System.Collections.Generic;

namespace AndroidStandIn
{
    public sealed class CameraDevice
    {
        public Android.Hardware.CameraFacing Facing;
        public int Orientation;
        public List<int[]> PreviewSizes = new List<int[]> { new[] { 1280, 720 }, new[] { 800, 600 }, new[] { 640, 480 }, new[] { 320, 240 } };
        public List<int[]> FpsRanges = new List<int[]> { new[] { 15000, 15000 }, new[] { 7500, 30000 }, new[] { 30000, 30000 } };
        public List<string> WhiteBalances = new List<string> { "auto", "daylight", "cloudy-daylight" };

        public static readonly int[] Red = { 255, 0, 0 }, Green = { 0, 255, 0 }, Blue = { 0, 0, 255 }, White = { 255, 255, 255 };

        /// <summary>
        /// The test picture as NV21 (a Y plane, then interleaved V and U for each 2x2 block).
        /// </summary>
        public static byte[] TestPictureNv21(int width, int height)
        {
            var frame = new byte[width * height * 3 / 2];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    var rgb = y < height / 2 ? (x < width / 2 ? Red : Green) : (x < width / 2 ? Blue : White);
                    frame[y * width + x] = Clamp(0.299 * rgb[0] + 0.587 * rgb[1] + 0.114 * rgb[2]);
                    if (y % 2 == 0 && x % 2 == 0)
                    {
                        int chroma = width * height + (y / 2) * width + x;
                        frame[chroma] = Clamp(128 + 0.5 * rgb[0] - 0.4187 * rgb[1] - 0.0813 * rgb[2]);
                        frame[chroma + 1] = Clamp(128 - 0.1687 * rgb[0] - 0.3313 * rgb[1] + 0.5 * rgb[2]);
                    }
                }
            }
            return frame;
        }

        static byte Clamp(double value) => (byte)Math.Max(0, Math.Min(255, Math.Round(value)));
    }

    public static class Cameras
    {
        /// <summary>
        /// The device's cameras in id order: a back camera mounted at 90 degrees and a front one at
        /// 270, as on most phones. Tests may replace them.
        /// </summary>
        public static List<CameraDevice> Devices { get; } = new List<CameraDevice>
        {
            new CameraDevice { Facing = Android.Hardware.CameraFacing.Back, Orientation = 90 },
            new CameraDevice { Facing = Android.Hardware.CameraFacing.Front, Orientation = 270 },
        };
    }
}
