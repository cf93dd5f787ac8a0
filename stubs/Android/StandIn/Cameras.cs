// The stand-in device's cameras: not an Android API. Each camera has a facing, a sensor
// orientation, the preview sizes and fps ranges it offers, and shows a generated test picture:
// four quadrants, red top-left, green top-right, blue bottom-left and white bottom-right, as the
// sensor sees them (before any rotation), with what is held before the cameras in its middle.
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
        /// The test picture as NV21 (a Y plane, then interleaved V and U for each 2x2 block). What
        /// is held stands upright once the picture is turned by the sensor's orientation (90 or
        /// 270), as on the screen, and fills nine tenths of its width or height there, whichever
        /// it reaches first.
        /// </summary>
        public static byte[] TestPictureNv21(int width, int height, int orientation = 0)
        {
            var frame = new byte[width * height * 3 / 2];
            var held = Cameras.Held;
            int shownWidth = orientation % 180 == 0 ? width : height, shownHeight = orientation % 180 == 0 ? height : width;
            double scale = held == null ? 1 : 0.9 * Math.Min((double)shownWidth / held.Width, (double)shownHeight / held.Height);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    var rgb = y < height / 2 ? (x < width / 2 ? Red : Green) : (x < width / 2 ? Blue : White);
                    if (held != null)
                    {
                        int shownX = orientation == 90 ? height - 1 - y : orientation == 270 ? y : x, shownY = orientation == 90 ? x : orientation == 270 ? width - 1 - x : y;
                        int heldX = (int)Math.Floor((shownX - shownWidth / 2.0) / scale + held.Width / 2.0), heldY = (int)Math.Floor((shownY - shownHeight / 2.0) / scale + held.Height / 2.0);
                        if (heldX >= 0 && heldX < held.Width && heldY >= 0 && heldY < held.Height)
                        {
                            int grey = held.Grey[heldY * held.Width + heldX];
                            rgb = new[] { grey, grey, grey };
                        }
                    }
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

        /// <summary>
        /// What is held before the cameras (a product's barcode), or null: their test picture shows it.
        /// </summary>
        public static volatile HeldPicture Held;
    }

    /// <summary>
    /// A picture held before the cameras: grey levels, one byte a pixel, row after row.
    /// </summary>
    public sealed class HeldPicture
    {
        public int Width, Height;
        public byte[] Grey;
    }
}
