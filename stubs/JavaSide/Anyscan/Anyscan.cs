// Stand-in for the Anyscan scanner engine's Java side (com.anyscan.core.Anyscan, PrimoScan and
// BarcodeUtils in the binding's jar). The engine keeps its state in mState. init answers pending
// and completes on the main looper through the delegate's onInitComplete, then syncs (the app
// shows its sync progress after a successful init), and a sync completes through onSyncComplete
// after the time a fetch of the engine's product data takes (SyncMillis); there is none to fetch.
// checkKey is the licence check: it always refuses. A recognition reads the barcodes the frame
// shows (ZXing) on a worker thread and answers on the main looper through onRecognisedBarcode and,
// having no image data, onRecognisedImage with no image; before init it answers with the error
// ANYSCAN_ERROR_NOT_INITIALIZED.
using System.Linq;
using System.Threading.Tasks;
using Android.Graphics;
using Android.OS;
using AndroidStandIn;
using ZXing;

namespace com.anyscan.core
{
    public class Anyscan
    {
        public const int FLAG_RECOGNIZE_IMAGE = 1;
        public const int FLAG_RECOGNIZE_BARCODE = 2;

        /// <summary>
        /// How long a sync takes, as a fetch from the engine's service would.
        /// </summary>
        const int SyncMillis = 2000;

        const string Completed = "(Lcom/anyscan/core/Anyscan;Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;)V";
        const string RecognisedBarcode = "(Lcom/anyscan/core/Anyscan;Landroid/graphics/Bitmap;[Lcom/anyscan/core/BarcodeUtils$BarcodeResult;Ljava/lang/Exception;)V";
        const string RecognisedImage = "(Lcom/anyscan/core/Anyscan;Landroid/graphics/Bitmap;Ljava/lang/String;Ljava/lang/Exception;)V";

        public enum ANYSCAN_STATE
        {
            NOT_INITIALIZED,
            INITIALIZING,
            INITIALIZED,
            SYNCING,
            SYNCED,
        }

        public enum ANYSCAN_ERROR_CODE
        {
            ANYSCAN_ERROR_NONE,
            ANYSCAN_ERROR_PENDING,
            ANYSCAN_ERROR_ARGUMENT,
            ANYSCAN_ERROR_FILE_IO,
            ANYSCAN_ERROR_IGNORED,
            ANYSCAN_ERROR_INVALID_CREDENTIALS,
            ANYSCAN_ERROR_NETWORK,
            ANYSCAN_ERROR_NOT_INITIALIZED,
            ANYSCAN_ERROR_PAUSED,
            ANYSCAN_ERROR_SYNC_FAILED,
            ANYSCAN_ERROR_UNKNOWN,
            ANYSCAN_ERROR_WITH_DATA_FILES,
            ANYSCAN_WARNING_NETWORK,
        }

        public class RecognitionResult
        {
            public object imageSource;
            public object data;
            public Java.Lang.Exception error;

            public RecognitionResult(Anyscan anyscan, object imageSource, object data, Java.Lang.Exception error)
            {
                this.imageSource = imageSource;
                this.data = data;
                this.error = error;
            }
        }

        readonly Handler mMainHandler = new Handler(Looper.MainLooper);
        volatile ANYSCAN_STATE mState = ANYSCAN_STATE.NOT_INITIALIZED;
        volatile object mCallback;
        volatile bool mPaused;

        public void setCallback(object callback) => mCallback = callback;

        public bool isPaused() => mPaused;

        public void resume() => mPaused = false;

        public bool checkKey() => false;

        public ANYSCAN_ERROR_CODE init(Android.Content.Context context, string key, string secret)
        {
            mState = ANYSCAN_STATE.INITIALIZING;
            mMainHandler.Post(() => {
                mState = ANYSCAN_STATE.INITIALIZED;
                Callback("onInitComplete", Completed, this, ANYSCAN_ERROR_CODE.ANYSCAN_ERROR_NONE);
                startSync();
            });
            return ANYSCAN_ERROR_CODE.ANYSCAN_ERROR_PENDING;
        }

        public ANYSCAN_ERROR_CODE startSync()
        {
            mState = ANYSCAN_STATE.SYNCING;
            mMainHandler.PostDelayed(() => {
                mState = ANYSCAN_STATE.SYNCED;
                Callback("onSyncComplete", Completed, this, ANYSCAN_ERROR_CODE.ANYSCAN_ERROR_NONE);
            }, SyncMillis);
            return ANYSCAN_ERROR_CODE.ANYSCAN_ERROR_PENDING;
        }

        public RecognitionResult recogniseImageAsync(Bitmap bitmap, int flags)
        {
            var initialized = mState == ANYSCAN_STATE.INITIALIZED || mState == ANYSCAN_STATE.SYNCED;
            var error = initialized ? null : new Java.Lang.Exception(ANYSCAN_ERROR_CODE.ANYSCAN_ERROR_NOT_INITIALIZED.ToString());
            Task.Run(() => {
                var barcodes = initialized && (flags & FLAG_RECOGNIZE_BARCODE) != 0 ? BarcodeUtils.Read(bitmap) : null;
                mMainHandler.Post(() => {
                    if ((flags & FLAG_RECOGNIZE_BARCODE) != 0)
                        Callback("onRecognisedBarcode", RecognisedBarcode, this, bitmap, barcodes, error);
                    if ((flags & FLAG_RECOGNIZE_IMAGE) != 0)
                        Callback("onRecognisedImage", RecognisedImage, this, bitmap, null, error);
                });
            });
            return new RecognitionResult(this, bitmap, null, error);
        }

        void Callback(string name, string signature, params object[] args)
        {
            var callback = mCallback;
            if (callback != null)
                JavaVM.Call(callback, name, signature, args);
        }
    }

    public class PrimoScan : Anyscan
    {
        public PrimoScan(Android.Content.Context context)
        {
        }
    }

    public static class BarcodeUtils
    {
        public class BarcodeResult
        {
            public string data;
        }

        /// <summary>
        /// The barcodes the bitmap shows, read from its grey levels.
        /// </summary>
        internal static BarcodeResult[] Read(Bitmap bitmap)
        {
            int width = bitmap.Width, height = bitmap.Height;
            var grey = new byte[width * height];
            for (var y = 0; y < height; y++) {
                for (var x = 0; x < width; x++) {
                    var pixel = bitmap.GetPixel(x, y);
                    grey[y * width + x] = (byte)((((pixel >> 16) & 0xff) * 299 + ((pixel >> 8) & 0xff) * 587 + (pixel & 0xff) * 114) / 1000);
                }
            }
            var reader = new BarcodeReaderGeneric { AutoRotate = true };
            reader.Options.TryHarder = true;
            var results = reader.DecodeMultiple(grey, width, height, RGBLuminanceSource.BitmapFormat.Gray8);
            return (results ?? new Result[0]).Select(r => new BarcodeResult { data = r.Text }).ToArray();
        }
    }
}
