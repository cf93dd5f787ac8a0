/*
 * Tests the scanner binding directly. A PrimoScan built on the device application gets a Delegate
 * that turns each callback into one text line in a blocking queue. Next waits up to ten seconds
 * for the next line, so asynchronous callbacks are read in arrival order. State reads the private
 * mState field by reflection to follow the engine's state. InitializedScanner keeps the needed
 * order: set the callback, call Init, then wait for the init and sync events.
 */
using System;
using System.Collections.Concurrent;
using Android.Graphics;
using Com.Anyscan.Core;
using Com.Anyscan.Core.BarcodeUtils;
using Xunit;

namespace Tests.Bindings
{
    public class AnyscanBindingTests
    {
        /// <summary>
        /// Records the engine's callbacks, with the engine's state when each arrived.
        /// </summary>
        sealed class Delegate : Java.Lang.Object, Anyscan.IAnyscanDelegate
        {
            /// <summary>
            /// Callbacks may come from another thread, so a BlockingCollection lets Next block
            /// until one is added.
            /// </summary>
            public readonly BlockingCollection<string> Events = new BlockingCollection<string>();

            public string Next()
            {
                // TryTake with a timeout fails the test with a message instead of hanging when a
                // callback never comes.
                Assert.True(Events.TryTake(out var e, TimeSpan.FromSeconds(10)), "no callback arrived");
                return e;
            }

            void Anyscan.IAnyscanDelegate.OnInitComplete(Anyscan p0, Anyscan.ANYSCAN_ERROR_CODE p1) => Events.Add("init " + p1.Name() + " " + State(p0).Name());
            void Anyscan.IAnyscanDelegate.OnSyncComplete(Anyscan p0, Anyscan.ANYSCAN_ERROR_CODE p1) => Events.Add("sync " + p1.Name() + " " + State(p0).Name());
            /// <summary>
            /// Records the exception message if there is one, otherwise the data of every result
            /// joined with commas.
            /// </summary>
            void Anyscan.IAnyscanDelegate.OnRecognisedBarcode(Anyscan p0, Bitmap p1, BarcodeResult[] p2, Java.Lang.Exception p3) =>
                Events.Add("barcode " + (p3?.Message ?? string.Join(",", Array.ConvertAll(p2, r => r.Data))));
            void Anyscan.IAnyscanDelegate.OnRecognisedBarcode(Anyscan p0, string p1, BarcodeResult[] p2, Java.Lang.Exception p3) => Events.Add("barcode file");
            /// <summary>
            /// Records the error message, else the recognised image string, else "none" when there
            /// is neither.
            /// </summary>
            void Anyscan.IAnyscanDelegate.OnRecognisedImage(Anyscan p0, Bitmap p1, string p2, Java.Lang.Exception p3) => Events.Add("image " + (p3?.Message ?? p2 ?? "none"));
            void Anyscan.IAnyscanDelegate.OnRecognisedImage(Anyscan p0, string p1, string p2, Java.Lang.Exception p3) => Events.Add("image file");
        }

        /// <summary>
        /// The engine's state, read from its private field as the scan screen reads it.
        /// </summary>
        static Anyscan.ANYSCAN_STATE State(Anyscan anyscan)
        {
            // GetDeclaredField finds fields declared on Anyscan, private ones included, and
            // Accessible must be set before Get can read a private field.
            var field = Java.Lang.Class.FromType(typeof(Anyscan)).GetDeclaredField("mState");
            field.Accessible = true;
            return (Anyscan.ANYSCAN_STATE)field.Get(anyscan);
        }

        static (PrimoScan, Delegate) InitializedScanner()
        {
            var scanner = new PrimoScan(AndroidStandIn.Device.Application);
            var callbacks = new Delegate();
            scanner.SetCallback(callbacks);
            Assert.Same(Anyscan.ANYSCAN_STATE.NotInitialized, State(scanner));
            // Init returns pending at once, and the outcome comes later through the delegate:
            // first init, then sync, each with the state it reached.
            Assert.Same(Anyscan.ANYSCAN_ERROR_CODE.AnyscanErrorPending, scanner.Init(AndroidStandIn.Device.Application, "YOUR_ANYSCAN_KEY", "YOUR_ANYSCAN_SECRET"));
            Assert.Equal("init ANYSCAN_ERROR_NONE INITIALIZED", callbacks.Next());
            Assert.Equal("sync ANYSCAN_ERROR_NONE SYNCED", callbacks.Next());
            return (scanner, callbacks);
        }

        [Fact]
        public void ScannerInitialisesAndSyncsButRefusesTheKey()
        {
            var (scanner, _) = InitializedScanner();

            Assert.Same(Anyscan.ANYSCAN_STATE.Synced, State(scanner));
            // The key check fails even after a successful sync.
            Assert.False(scanner.CheckKey());
        }

        [Fact]
        public void RecognitionHandsTheFramesBarcodeToTheDelegate()
        {
            // The writer's pixel buffer has four bytes per pixel, and BlockCopy packs it into one
            // int per pixel for the ARGB bitmap. At the requested 320 by 200 that is 256,000 bytes
            // filling 64,000 ints.
            var writer = new ZXing.BarcodeWriterPixelData { Format = ZXing.BarcodeFormat.EAN_13, Options = { Width = 320, Height = 200 } };
            var code = writer.Write("4006381333931");
            var pixels = new int[code.Width * code.Height];
            Buffer.BlockCopy(code.Pixels, 0, pixels, 0, code.Pixels.Length);
            var frame = Bitmap.CreateBitmap(code.Width, code.Height, Bitmap.Config.Argb8888);
            frame.SetPixels(pixels, 0, code.Width, 0, 0, code.Width, code.Height);

            // A scanner never initialised still calls back, with NOT_INITIALIZED in place of the
            // data.
            var early = new Delegate();
            var unready = new PrimoScan(AndroidStandIn.Device.Application);
            unready.SetCallback(early);
            unready.RecogniseImageAsync(frame, Anyscan.FlagRecognizeBarcode);
            Assert.Equal("barcode ANYSCAN_ERROR_NOT_INITIALIZED", early.Next());

            var (scanner, callbacks) = InitializedScanner();
            // With both flags set, one frame gives a barcode callback and then an image callback,
            // in that order.
            scanner.RecogniseImageAsync(frame, Anyscan.FlagRecognizeBarcode | Anyscan.FlagRecognizeImage);

            Assert.Equal("barcode 4006381333931", callbacks.Next());
            Assert.Equal("image none", callbacks.Next());
        }
    }
}
