/*
 * Tests the camera manager against replaceable device cameras: which preview size and fps range it
 * picks, how it turns and mirrors previews and samples for the camera's mounting and facing, and
 * how its static helpers rotate an NV21 buffer into I420. Each device test swaps the global camera
 * list through WithCameras, starts previewing, asserts, and stops previewing in a finally block so
 * a failed assertion does not leave the camera open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Android.Hardware;
using AndroidStandIn;
using SelreBex.CameraManagerXamarin;
using Xunit;

namespace Tests.Camera
{
    public class CameraTests
    {
        /// <summary>
        /// Runs with the stand-in device's cameras replaced, then puts the usual ones back.
        /// </summary>
        static void WithCameras(Action test, params CameraDevice[] devices)
        {
            // ToList takes a copy before Clear, because the list itself is about to be emptied and
            // the copy is the only record of the usual devices.
            var usual = Cameras.Devices.ToList();
            Cameras.Devices.Clear();
            Cameras.Devices.AddRange(devices);
            try
            {
                test();
            }
            finally
            {
                // Restored in finally so a failing test still leaves the usual cameras for the
                // tests that run after it.
                Cameras.Devices.Clear();
                Cameras.Devices.AddRange(usual);
            }
        }

        /// <summary>
        /// With a limit of 640*480 the 640x480 size fits exactly and is chosen; with a limit of 100
        /// pixels no size fits, so the largest the device offers, 1280x720, is expected.
        /// </summary>
        [Theory]
        [InlineData(640 * 480, 640, 480)]
        [InlineData(100, 1280, 720)]
        public void ThePreviewIsTheLargestSizeWithinTheLimitOrElseTheLargest(int maxResolutionInPixels, int width, int height)
        {
            WithCameras(() =>
            {
                var camera = new CameraManager(new CameraManager.CameraSettings { maxResolutionInPixels = maxResolutionInPixels });
                camera.StartPreviewing((int)CameraManager.CameraDirection.Back);
                try
                {
                    var size = camera.GetCurrentCamera().GetParameters().PreviewSize;
                    Assert.Equal(new[] { width, height }, new[] { size.Width, size.Height });
                }
                finally
                {
                    camera.StopPreviewing();
                }
            }, new CameraDevice { Facing = CameraFacing.Back, Orientation = 0 });
        }

        /// <summary>
        /// Ranges are in thousandths of a frame per second, as Android camera fps ranges are, so a
        /// framerate of 30 means 30000. In the first case the ranges reaching 30000 that vary are
        /// [7500,30000] and [10000,60000], and the higher maximum wins. In the third, nothing
        /// reaches 60000, and [7500,30000] is widest at 22500.
        /// </summary>
        public static IEnumerable<object[]> FpsChoices => new[]
        {
            // The variable ranges reaching the frame rate, the one with the highest maximum.
            new object[] { 30, new[] { new[] { 15000, 15000 }, new[] { 7500, 30000 }, new[] { 10000, 60000 }, new[] { 30000, 30000 } }, new[] { 10000, 60000 } },
            // None variable: the widest range, and of equally wide ones the higher.
            new object[] { 30, new[] { new[] { 15000, 15000 }, new[] { 30000, 30000 } }, new[] { 30000, 30000 } },
            // None reaching the frame rate: the widest range.
            new object[] { 60, new[] { new[] { 15000, 20000 }, new[] { 7500, 30000 }, new[] { 30000, 30000 } }, new[] { 7500, 30000 } },
        };

        [Theory]
        [MemberData(nameof(FpsChoices))]
        public void ThePreviewFpsRangeFollowsTheFrameRateSetting(int framerate, int[][] ranges, int[] chosen)
        {
            WithCameras(() =>
            {
                var camera = new CameraManager(new CameraManager.CameraSettings { framerate = framerate });
                camera.StartPreviewing((int)CameraManager.CameraDirection.Back);
                try
                {
                    // GetOptimalPreviewFps is compared as a min,max pair in the same thousandths
                    // as the device ranges.
                    Assert.Equal(chosen, camera.GetOptimalPreviewFps());
                }
                finally
                {
                    camera.StopPreviewing();
                }
            }, new CameraDevice { Facing = CameraFacing.Back, Orientation = 90, FpsRanges = ranges.ToList() });
        }

        /// <summary>
        /// Corners are listed top-left, top-right, bottom-left, bottom-right. A mounting of 0 keeps
        /// the 320x240 picture, while 90 or 270 swaps it to 240x320.
        /// </summary>
        [Theory]
        [InlineData(CameraFacing.Back, 0, 320, 240, new[] { "red", "green", "blue", "white" })]
        [InlineData(CameraFacing.Back, 270, 240, 320, new[] { "green", "white", "red", "blue" })]
        // The front camera adds the display's rotation and mirrors the picture.
        [InlineData(CameraFacing.Front, 270, 240, 320, new[] { "white", "green", "blue", "red" })]
        [InlineData(CameraFacing.Front, 90, 240, 320, new[] { "red", "blue", "green", "white" })]
        public void SamplesAreTurnedUprightForTheCameraMountingAndMirroredForTheFrontCamera(CameraFacing facing, int orientation, int width, int height, string[] corners)
        {
            var colours = new Dictionary<string, int[]> { ["red"] = CameraDevice.Red, ["green"] = CameraDevice.Green, ["blue"] = CameraDevice.Blue, ["white"] = CameraDevice.White };
            WithCameras(() =>
            {
                var camera = new CameraManager(new CameraManager.CameraSettings { maxResolutionInPixels = 320 * 240 });
                int sampleWidth = 0, sampleHeight = 0;
                int[][] seen = null;
                var done = new ManualResetEventSlim();
                // Only the sample size is kept, so the test can check that samples and preview
                // agree on the turned size.
                camera.VideoSampleAvailable += (sample, w, h, format) => { sampleWidth = w; sampleHeight = h; };
                camera.SetPreviewAvailableCallback(preview =>
                {
                    // Only the first preview is measured; later callbacks before StopPreviewing
                    // are ignored so seen is not overwritten while it is asserted.
                    if (!done.IsSet)
                    {
                        seen = CameraRig.Corners(preview);
                        done.Set();
                    }
                });
                camera.StartPreviewing((int)facing);
                try
                {
                    // A timeout fails here, before seen is read while still null.
                    Assert.True(done.Wait(10000));
                    Assert.Equal(new[] { width, height }, new[] { camera.CurrentWidth, camera.CurrentHeight });
                    Assert.Equal(new[] { width, height }, new[] { sampleWidth, sampleHeight });
                    CameraRig.AssertColours(corners.Select(c => colours[c]).ToArray(), seen);
                }
                finally
                {
                    camera.StopPreviewing();
                }
            }, new CameraDevice { Facing = facing, Orientation = orientation });
        }

        // A 4x2 NV21 sample: luma 1..8 in two rows, then the V,U pairs (20,10) and (21,11).
        // Out comes I420, turned clockwise and, with flip, mirrored after the turn.
        [Theory]
        [InlineData(0, false, "1,2,3,4,5,6,7,8", "10,11", "20,21")]
        [InlineData(90, false, "5,1,6,2,7,3,8,4", "10,11", "20,21")]
        [InlineData(180, false, "8,7,6,5,4,3,2,1", "11,10", "21,20")]
        [InlineData(270, false, "4,8,3,7,2,6,1,5", "11,10", "21,20")]
        [InlineData(0, true, "4,3,2,1,8,7,6,5", "11,10", "21,20")]
        [InlineData(90, true, "1,5,2,6,3,7,4,8", "10,11", "20,21")]
        [InlineData(270, true, "8,4,7,3,6,2,5,1", "11,10", "21,20")]
        public void YuvSamplesAreRotatedIntoPlanarLayout(int rotation, bool flip, string y, string u, string v)
        {
            // NV21 interleaves V before U, and the output splits them into a U plane then a V
            // plane. Unrotated, (20,10),(21,11) becomes U 10,11 and V 20,21. Turned 90 degrees
            // clockwise, the rows 1,2,3,4 and 5,6,7,8 read 5,1 then 6,2, and so on.
            var sample = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 20, 10, 21, 11 };
            // Pinned so the garbage collector cannot move the array while native code rewrites it
            // through the raw pointer; the result is read back from this same array.
            var pinned = GCHandle.Alloc(sample, GCHandleType.Pinned);
            try
            {
                if (flip)
                    CameraManager.RotateFlipYUVBuffer(pinned.AddrOfPinnedObject(), 4, 2, rotation);
                else
                    CameraManager.RotateYUVBuffer(pinned.AddrOfPinnedObject(), 4, 2, rotation);
            }
            finally
            {
                // Freed in finally so a throwing rotation does not leave the array pinned.
                pinned.Free();
            }
            // Comparing one joined string shows every byte at once when the layout is off.
            Assert.Equal(y + "," + u + "," + v, string.Join(",", sample));
        }
    }
}
