/*
 * Tests the face-paint engine on its own: a camera frame coming out upright with both bitmaps, no
 * output before Start, calibration ending on the next frame, which bitmaps the extract flags and
 * diagnostics produce, and reuse of pooled frames. Push feeds one 4x2 grey I420 sample and returns
 * the frame FrameAvailable raised during ProcessVideoSample, or null if none came.
 */
using System;
using System.Runtime.InteropServices;
using AndroidStandIn;
using SelreBex.CameraManagerXamarin;
using SelreBex.FacePaintSDKXamarin;
using SelreBex.swig.ImCore;
using Tests.Camera;
using Xunit;

namespace Tests.FacePaint
{
    public class FacePaintTests
    {
        [Fact]
        public void ACameraFrameGoesThroughTheEngineToFrameAvailableUpright()
        {
            using (var rig = new CameraRig())
            {
                // The engine reports itself unlicensed with this key, yet the test still expects
                // frames from it.
                Assert.False(rig.Engine.IsLicensed());
                // Both flags are set so the painted and the source bitmap are both checked.
                rig.Engine.SetExtractImage(FacePaintManager.ExtractImage.Live | FacePaintManager.ExtractImage.Original);
                rig.Camera.StartPreviewing((int)CameraManager.CameraDirection.Back);

                int width = 0, height = 0;
                int[][] painted = null, source = null;
                long processingTime = -1;
                rig.OnNextFrame(frame =>
                {
                    width = frame.Width;
                    height = frame.Height;
                    painted = CameraRig.Corners(frame.NativeImage);
                    source = CameraRig.Corners(frame.NativeSourceImage);
                    processingTime = frame.ProcessingTime;
                });

                // The back camera is mounted at 90 degrees, so its 320x240 picture comes out turned
                // upright as 240x320: blue, red / white, green.
                Assert.Equal(240, width);
                Assert.Equal(320, height);
                var upright = new[] { CameraDevice.Blue, CameraDevice.Red, CameraDevice.White, CameraDevice.Green };
                CameraRig.AssertColours(upright, painted);
                CameraRig.AssertColours(upright, source);
                // Starting at -1 shows that the callback actually ran and set a non-negative time.
                Assert.True(processingTime >= 0);
            }
        }

        static FacePaintFrame Push(FacePaintManager manager, byte luma, Action<FacePaintFrame> onFrame = null)
        {
            // A 4x2 grey I420 sample: eight luma bytes, then one U and one V pair at 128.
            var sample = new byte[12];
            // Every Y byte takes the luma and U and V sit at 128, so the picture is grey with R, G
            // and B near the luma, which the pool test reads through Rgb(...)[0].
            for (int i = 0; i < sample.Length; i++)
                sample[i] = i < 8 ? luma : (byte)128;
            FacePaintFrame seen = null;
            Action<FacePaintFrame> handler = frame => { seen = frame; onFrame?.Invoke(frame); };
            manager.FrameAvailable += handler;
            // Pinned so the array stays in place while native code reads it through the pointer.
            var pinned = GCHandle.Alloc(sample, GCHandleType.Pinned);
            try
            {
                manager.ProcessVideoSample(pinned.AddrOfPinnedObject(), IImage.Format.YUV_IYUV, 4, 2);
            }
            finally
            {
                pinned.Free();
                // The handler is removed in finally so frames from later Pushes do not overwrite
                // seen.
                manager.FrameAvailable -= handler;
            }
            return seen;
        }

        [Fact]
        public void NoFrameComesOutBeforeTheEngineStartsAndCalibrationEndsOnTheNextFrame()
        {
            var engine = new FacePaintManagerInternal("licence string");
            engine.SetThrottleInput(true);
            // Before Start the sample is dropped and no frame is raised, so Push returns null.
            Assert.Null(Push(engine, 100));

            engine.Start();
            string calibration = "";
            engine.CalibrationStarted += () => calibration += "started;";
            engine.CalibrationFinished += () => calibration += "finished;";
            engine.Calibrate();
            // Calibrate raises CalibrationStarted at once; CalibrationFinished waits for the next
            // processed frame.
            Assert.Equal("started;", calibration);

            // A sample dropped before the start does not hold back the later ones.
            Assert.NotNull(Push(engine, 100));
            Assert.Equal("started;finished;", calibration);
        }

        [Fact]
        public void ExtractFlagsChooseTheBitmapsAndDiagnosticsForceBoth()
        {
            var engine = new FacePaintManagerInternal("licence string");
            engine.Start();

            // The constructor leaves only the painted image extracted.
            var frame = Push(engine, 100);
            Assert.NotNull(frame.NativeImage);
            Assert.Null(frame.NativeSourceImage);

            engine.SetExtractImage(FacePaintManager.ExtractImage.Live | FacePaintManager.ExtractImage.Original);
            frame = Push(engine, 100);
            Assert.NotNull(frame.NativeImage);
            Assert.NotNull(frame.NativeSourceImage);

            // This turns the source bitmap off again although the Original flag is still set.
            engine.SetExtractSourceImage(false);
            frame = Push(engine, 100);
            Assert.NotNull(frame.NativeImage);
            Assert.Null(frame.NativeSourceImage);

            // With diagnostics on, the source bitmap comes out even though only Live is requested.
            engine.CollectDiagnostics = true;
            engine.SetExtractImage(FacePaintManager.ExtractImage.Live);
            frame = Push(engine, 100);
            Assert.NotNull(frame.NativeSourceImage);
        }

        [Fact]
        public void AFrameStillReferencedIsNotRefilledAndReturnsToThePoolOnRelease()
        {
            var engine = new FacePaintManagerInternal("licence string");
            engine.Start();

            // AddRef in the callback keeps this frame referenced, so the next Push must fill a
            // different frame and the kept pixels still read 60.
            var kept = Push(engine, 60, frame => frame.AddRef());
            var next = Push(engine, 200);
            Assert.NotSame(kept, next);
            Assert.Equal(60, CameraRig.Rgb(kept.NativeImage.GetPixel(0, 0))[0]);
            Assert.Equal(200, CameraRig.Rgb(next.NativeImage.GetPixel(0, 0))[0]);

            // After Release the frame goes back to the pool, and the next Push reuses that same
            // object and overwrites its pixels with 120.
            kept.Release();
            Assert.Same(kept, Push(engine, 120));
            Assert.Equal(120, CameraRig.Rgb(kept.NativeImage.GetPixel(0, 0))[0]);
        }
    }
}
