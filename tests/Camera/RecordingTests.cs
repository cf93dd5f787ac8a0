/*
 * Drives the recording manager with frames from the camera engine rig. Covers a snapshot and a
 * video written with the right sizes, orientation, timestamps and audio track; a path at an older
 * SDK level whose output file is parsed by hand; a failure when no frame arrives; and a watermark
 * in the bottom-right corner of video frames and watermarked images. Recorder starts the back
 * camera and wires the engine's FrameAvailable to the recorder, Record counts five frames after
 * RecordingStarted before stopping, and Samples reads a finished file back through MediaExtractor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Media;
using AndroidStandIn;
using SelreBex.CameraManagerXamarin;
using SelreBex.RecordManagerXamarin;
using Xunit;

namespace Tests.Camera
{
    public class RecordingTests
    {
        /// <summary>
        /// The back camera's picture turned upright, in the top-left, top-right, bottom-left,
        /// bottom-right order that CameraRig.Corners returns.
        /// </summary>
        static readonly int[][] Upright = { CameraDevice.Blue, CameraDevice.Red, CameraDevice.White, CameraDevice.Green };

        /// <summary>
        /// A recording manager fed with the engine's frames, as ApplicationManagerAndroid sets it up,
        /// writing under a name of its own.
        /// </summary>
        static RecordingManager Recorder(CameraRig rig, Bitmap watermark = null)
        {
            // Previewing starts first so CurrentWidth and CurrentHeight hold the chosen, turned
            // preview size that the recorder is built with.
            rig.Camera.StartPreviewing((int)CameraManager.CameraDirection.Back);
            // A fresh name for each recorder keeps repeated or parallel runs from writing over
            // each other's files.
            var recorder = new RecordingManager(rig.Camera.CurrentWidth, rig.Camera.CurrentHeight, "recording-" + Guid.NewGuid().ToString("N"), watermark);
            rig.Engine.FrameAvailable += recorder.OnVideoSampleAvailable;
            return recorder;
        }

        /// <summary>
        /// Records five frames (none without frames); true when the recording finished, false when
        /// it failed.
        /// </summary>
        static bool Record(CameraRig rig, RecordingManager recorder, bool waitForFrames = true)
        {
            // Frames count only once RecordingStarted has fired, so the five are frames the
            // recording could take.
            var started = false;
            var frames = new CountdownEvent(5);
            // TrySetResult lets whichever of finished or failed fires first decide the result, and
            // a later event is ignored.
            var result = new TaskCompletionSource<bool>();
            recorder.RecordingStarted += () => started = true;
            recorder.RecordingFinished += () => result.TrySetResult(true);
            recorder.RecordingFailed += () => result.TrySetResult(false);
            // The IsSet check stops signalling at five, since Signal on a CountdownEvent already
            // at zero throws.
            Action<SelreBex.FacePaintSDKXamarin.FacePaintFrame> count = frame => { if (started && !frames.IsSet) frames.Signal(); };
            rig.Engine.FrameAvailable += count;
            recorder.StartRecording();
            // When false, the recording is stopped at once, which the test for a recording without
            // frames relies on.
            if (waitForFrames)
                Assert.True(frames.Wait(10000));
            // The counter is unhooked before stopping so no frame signals after the recording
            // ends.
            rig.Engine.FrameAvailable -= count;
            recorder.StopRecording();
            // Waits up to ten seconds for finished or failed; the returned value tells which.
            Assert.True(result.Task.Wait(10000));
            return result.Task.Result;
        }

        static List<(long Time, byte[] Bytes)> Samples(string path, string mimePrefix, out MediaFormat format)
        {
            var extractor = new MediaExtractor();
            extractor.SetDataSource(path);
            // Single takes the one track whose MIME type starts with the prefix and throws if
            // there is none or more than one.
            int track = Enumerable.Range(0, extractor.TrackCount).Single(t => extractor.GetTrackFormat(t).GetString(MediaFormat.KeyMime).StartsWith(mimePrefix));
            format = extractor.GetTrackFormat(track);
            extractor.SelectTrack(track);
            var samples = new List<(long, byte[])>();
            // One 1 MiB heap buffer is reused for every sample; Array() gives its backing array,
            // and only the first size bytes are copied out each time.
            var buffer = Java.Nio.ByteBuffer.Allocate(1 << 20);
            // ReadSampleData gives a negative size at the end of the track, which ends the loop.
            for (int size = extractor.ReadSampleData(buffer, 0); size >= 0; size = extractor.ReadSampleData(buffer, 0))
            {
                samples.Add((extractor.SampleTime, buffer.Array().Take(size).ToArray()));
                extractor.Advance();
            }
            return samples;
        }

        /// <summary>
        /// Frames hold four bytes per pixel in B,G,R,A order; this returns R,G,B. For x=5, y=5 in a
        /// 240-wide frame the offset is (5*240+5)*4 = 4820.
        /// </summary>
        static int[] PixelOf(byte[] bgra, int width, int x, int y)
        {
            int at = (y * width + x) * 4;
            return new[] { (int)bgra[at + 2], bgra[at + 1], bgra[at] };
        }

        [Fact]
        public async Task ASnapshotAndARecordingOfTheEnginesFramesAreWritten()
        {
            using (var rig = new CameraRig())
            {
                var recorder = Recorder(rig);

                Assert.True(await recorder.TakeSnapshot());
                Assert.Equal(RecordingMode.Snapshot, recorder.RecordingMode);
                var photo = BitmapFactory.DecodeFile(recorder.GetRecordPath());
                // The photo is 240x320 because the back camera's picture is turned upright; JPEG's
                // loss is why the tolerance widens to 24.
                Assert.Equal(new[] { 240, 320 }, new[] { photo.Width, photo.Height });
                CameraRig.AssertColours(Upright, CameraRig.Corners(photo), 24);
                File.Delete(recorder.GetRecordPath());

                Assert.True(Record(rig, recorder));
                Assert.Equal(RecordingMode.Video, recorder.RecordingMode);
                var path = recorder.GetRecordPath();
                try
                {
                    var video = Samples(path, "video/", out var videoFormat);
                    Assert.Equal("240", videoFormat.GetString(MediaFormat.KeyWidth));
                    Assert.Equal("320", videoFormat.GetString(MediaFormat.KeyHeight));
                    Assert.True(video.Count >= 5);
                    // Timestamps start at zero and rise strictly; each video sample holds
                    // 240*320*4 bytes, one four-byte pixel per point.
                    Assert.Equal(0, video[0].Time);
                    Assert.True(video.Zip(video.Skip(1), (a, b) => b.Time > a.Time).All(later => later));
                    Assert.All(video, frame => Assert.Equal(240 * 320 * 4, frame.Bytes.Length));
                    // Upright[0..1] holds only the top-left colour, blue, matched against pixel
                    // (5,5) of the first frame.
                    CameraRig.AssertColours(Upright[0..1], new[] { PixelOf(video[0].Bytes, 240, 5, 5) });

                    var audio = Samples(path, "audio/", out var audioFormat);
                    Assert.Equal("22050", audioFormat.GetString(MediaFormat.KeySampleRate));
                    Assert.NotEmpty(audio);
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void WithoutAHardwareEncoderTheSoftwareRecorderWritesTheFile()
        {
            int sdk = Device.SdkInt;
            // SDK level 17 sends the recorder down its path without a hardware encoder; the
            // previous level is put back in finally.
            Device.SdkInt = 17;
            try
            {
                using (var rig = new CameraRig())
                {
                    var recorder = Recorder(rig);
                    Assert.True(Record(rig, recorder));
                    var path = recorder.GetRecordPath();
                    var bytes = File.ReadAllBytes(path);
                    File.Delete(path);

                    // The file starts with one text header line. Each record after it is a kind
                    // byte, eight bytes not read here, a four-byte length at offset 9 and that
                    // many payload bytes, so each step advances 13 plus the length.
                    int headerEnd = Array.IndexOf(bytes, (byte)'\n');
                    Assert.StartsWith("FFMPEG-STANDIN video 240x320", System.Text.Encoding.ASCII.GetString(bytes, 0, headerEnd));
                    var kinds = new List<char>();
                    for (int at = headerEnd + 1; at < bytes.Length; at += 13 + BitConverter.ToInt32(bytes, at + 9))
                        kinds.Add((char)bytes[at]);
                    Assert.Contains('V', kinds);
                    Assert.Contains('A', kinds);
                }
            }
            finally
            {
                Device.SdkInt = sdk;
            }
        }

        [Fact]
        public void ARecordingStoppedBeforeItsFirstFrameFails()
        {
            using (var rig = new CameraRig())
            {
                var recorder = Recorder(rig);
                // With the recorder unhooked from the engine it gets no frames, so stopping at
                // once must raise RecordingFailed.
                rig.Engine.FrameAvailable -= recorder.OnVideoSampleAvailable;
                Assert.False(Record(rig, recorder, waitForFrames: false));
                // Removes whatever the failed recording left at its path.
                File.Delete(recorder.GetRecordPath());
            }
        }

        [Fact]
        public async Task TheWatermarkGoesIntoTheBottomRightCornerOfFramesAndImages()
        {
            var watermark = Bitmap.CreateBitmap(40, 40, Bitmap.Config.Argb8888);
            // Opaque magenta fills the 40x40 watermark, so any pixel inside it reads 255,0,255.
            watermark.EraseColor(unchecked((int)0xFFFF00FF));
            var magenta = new[] { 255, 0, 255 };
            using (var rig = new CameraRig())
            {
                var recorder = Recorder(rig, watermark);

                Assert.True(Record(rig, recorder));
                var video = Samples(recorder.GetRecordPath(), "video/", out _);
                File.Delete(recorder.GetRecordPath());
                // Pixel (234,314) is five in from the bottom-right of the 240x320 frame, inside
                // the 40x40 watermark, while (5,5) still shows the camera's blue.
                CameraRig.AssertColours(new[] { CameraDevice.Blue, magenta }, new[] { PixelOf(video[0].Bytes, 240, 5, 5), PixelOf(video[0].Bytes, 240, 234, 314) });

                Assert.True(await recorder.TakeSnapshot());
                var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "watermarked-" + Guid.NewGuid().ToString("N") + ".jpg");
                // The watermarked copy of the last snapshot is checked at its top-left and
                // bottom-right corners, corners[0] and corners[3].
                Assert.True(recorder.CreateWatermarkedImage(recorder.GetLastSnapshot(), path));
                var corners = CameraRig.Corners(BitmapFactory.DecodeFile(path));
                File.Delete(path);
                File.Delete(recorder.GetRecordPath());
                CameraRig.AssertColours(new[] { CameraDevice.Blue, magenta }, new[] { corners[0], corners[3] }, 24);
            }
        }
    }
}
