/*
 * Shows a remotely loaded image in a RelativeLayout, with a centered ProgressBar while loading.
 * Setting Url clears the bitmap and, on a background task, cancels this view's earlier download
 * and calls LoadImageIfNecessary. OnLayout calls it again on size changes, since nothing loads
 * before the view has a size. A load checks one LRU bitmap cache shared by all instances. On a
 * miss it downloads via CachedHttpDownloader, decodes the bytes downsampled to the view size,
 * caches the result and sets it on the UI thread. The _ProcessingImage flag blocks a second load
 * while one is pending, and Draw can clip output to a circle or a mask bitmap.
 */
using System;
using Android.Content;
using System.Threading.Tasks;
using Android.Util;
using SelreBex.MiscUtilsXamarin;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Graphics;
using System.Collections.Concurrent;
using Serilog;
using Android.Views;
using Java.Interop;

namespace SelreBex.CachedHttpDownloaderXamarin
{
    public class NetworkImageView: RelativeLayout
    {
        public ProgressBar ActivityIndicator { get; set;}
        public RoundedCornerImageView Image { get; set;}
        /// <summary>
        /// Forwards to Image, so it relies on the constructors creating Image first.
        /// </summary>
        public float CornerRadius
        {
            get {
                return Image.CornerRadius;
            }
            set {
                Image.CornerRadius = value;
            }
        }
        public bool IsCircleCrop {
            get; set;
        }

        private string _Url;

        private readonly string TAG = "NetworkImageView";
        /// <summary>
        /// Set before a download is requested and cleared on completion, failure or URL change.
        /// While it is true, LoadImageIfNecessary returns early. It is read and written from
        /// several threads without a lock.
        /// </summary>
        private bool _ProcessingImage = false;

        private static readonly int NUM_SCREEN_PIXELS_CACHED = 2;
        private static SelreBex.MiscUtilsXamarin.LRUCache<string, Android.Graphics.Bitmap> _LruCache;

        /// <summary>
        /// Runs once, before first use, from the application context's real display size. For a
        /// 1080x1920 screen the budget is 2 x 1080 x 1920 x 4 = 16,588,800, in the same units as
        /// the ByteCount given when entries are added.
        /// </summary>
        static NetworkImageView()
        {
            var window = Android.App.Application.Context.GetSystemService(Android.Content.Context.WindowService).JavaCast<Android.Views.IWindowManager>();
            var display = window.DefaultDisplay;
            var screenSize = new Android.Graphics.Point();
            display.GetRealSize(screenSize);
            _LruCache = new SelreBex.MiscUtilsXamarin.LRUCache<string, Android.Graphics.Bitmap>(NUM_SCREEN_PIXELS_CACHED * screenSize.X * screenSize.Y * 4);
        }

        /// <summary>
        /// Empties the cache shared by every instance, then requests both a .NET and a Java
        /// collection.
        /// </summary>
        public static void ClearCache()
        {
            _LruCache.Clear();
            GC.Collect();
            Java.Lang.JavaSystem.Gc();
        }

        /// <summary>
        /// Each constructor creates Image and ActivityIndicator before SetupMask and AddViews,
        /// since AddViews adds both as children.
        /// </summary>
        public NetworkImageView (Context context)
            : base (context)
        {
            Image = new RoundedCornerImageView(context);
            ActivityIndicator = new ProgressBar(context, null, Android.Resource.Attribute.ProgressBarStyle);
            SetupMask();
            AddViews();
        }

        public NetworkImageView (Context context, IAttributeSet attrs)
            : base (context, attrs)
        {
            Image = new RoundedCornerImageView(context);
            ActivityIndicator = new ProgressBar(context, null, Android.Resource.Attribute.ProgressBarStyle);
            SetupMask();
            AddViews();
        }

        public NetworkImageView (Context context, IAttributeSet attrs, int defStyle)
            : base (context, attrs, defStyle)
        {
            Image = new RoundedCornerImageView(context);
            ActivityIndicator = new ProgressBar(context, null, Android.Resource.Attribute.ProgressBarStyle);
            SetupMask();
            AddViews();
        }
        
        /// <summary>
        /// Size is known only after layout, so a Url assigned while Width and Height were 0 is
        /// loaded here once layout reports a change.
        /// </summary>
        protected override void OnLayout (bool changed, int l, int t, int r, int b)
        {
            base.OnLayout (changed, l, t, r, b);

            if (changed) {
                LoadImageIfNecessary ();
            }
        }

        public string Url {
            get {
                return _Url;
            }
            set {
                // Re-assigning the same non-empty URL does nothing, and any other value, null
                // included, resets the view. After a failure _Url becomes empty, so assigning that
                // URL again retries.
                if (!String.IsNullOrEmpty(_Url) && _Url.Equals(value)) {
                    return;
                }
                var oldUrl = _Url;
                _Url = value;
                Image.SetImageBitmap(null);
                ActivityIndicator.Visibility = ViewStates.Invisible;

                Task.Factory.StartNew (delegate {
                    try {
                        // A previous URL's download is cancelled and the flag cleared so its
                        // pending load does not block this one.
                        if (oldUrl != null) {
                            CachedHttpDownloader.CancelDownload(this);
                            this._ProcessingImage = false;
                        }
                        LoadImageIfNecessary ();
                    } catch (Exception e) {
                        this._ProcessingImage = false;
                        _Url = String.Empty;
                        Serilog.Log.ForContext("TAG", TAG).Error(e, String.Empty);
                    }
                });
            }
        }

        /// <summary>
        /// Returns early when there is no size (both dimensions 0), no URL, or a load is pending. A
        /// single zero dimension still proceeds, and the decoder then leaves that axis
        /// unconstrained.
        /// </summary>
        private void LoadImageIfNecessary ()
        {
            var width = Width;
            var height = Height;
            var url = _Url;
            if (width == 0 && height == 0) {
                return;
            }
            if (url == null || _ProcessingImage) {
                return;
            }

            // Size is part of the key, so one URL shown at two view sizes is decoded and cached
            // separately.
            var cacheKey = GetCacheKey(url, width, height);
            Bitmap img;
            if (_LruCache.TryGetValue(cacheKey, out img)) {
                var drawable = this.Image.Drawable as BitmapDrawable;
                if (drawable != null && drawable.Bitmap == img) {
                    return;
                }

                MiscUtils.RunOnUIThread(delegate {
                    // Sets the bitmap only if the URL is unchanged and the image view's Java peer
                    // still exists, since this runs later on the UI thread.
                    if (this._Url == url && this.Image.Handle != IntPtr.Zero) {
                        this.Image.SetImageBitmap(img);
                    }
                });
            } else {
                // The flag is raised before the download request, so calls arriving from OnLayout
                // or the Url setter in the meantime return early.
                MiscUtils.RunOnUIThread(delegate {
                    ActivityIndicator.Visibility = ViewStates.Visible;
                });
                _ProcessingImage = true;
    
                // This view is the owner object that the Url setter later passes to
                // CancelDownload.
                CachedHttpDownloader.DownloadUrl(url, CachedHttpDownloader.Priority.Normal, CachedHttpDownloader.CachingPolicy.ReturnCachedThenLatest, this, (e) => {
                    if (e.Content != null) {
                        try {
                            // Re-checked because another instance with the same key may have
                            // filled the cache during the download. Decoding uses the current
                            // Width and Height, which may differ from the size in cacheKey.
                            if (!_LruCache.TryGetValue(cacheKey, out img)) {
                                img = GetBitmapOfSize(e.Content, Width, Height);
                                if (img == null) {
                                    return;
                                }
                                _LruCache.Add(cacheKey, img, img.ByteCount);
                            }
                            var drawable = this.Image.Drawable as BitmapDrawable;
                            if (drawable != null && drawable.Bitmap == img) {
                                _ProcessingImage = false;
                                SelreBex.MiscUtilsXamarin.MiscUtils.RunOnUIThread(delegate {
                                    this.ActivityIndicator.Visibility = ViewStates.Invisible;
                                });
                                return;
                            }
                            // The flag clears on the UI thread after the bitmap is set, even when
                            // the URL has changed and nothing is set.
                            MiscUtils.RunOnUIThread(delegate {
                                if (this._Url == url && this.Image.Handle != IntPtr.Zero) {
                                    this.Image.SetImageBitmap(img);
                                    this.ActivityIndicator.Visibility = ViewStates.Invisible;
                                }
                                _ProcessingImage = false;
                            });
                        } catch (Exception ex) {
                            _ProcessingImage = false;
                            Serilog.Log.ForContext("TAG", TAG).Error(ex, "Download image error");
                            throw;
                        }
                    } else {
                        _ProcessingImage = false;
                    }
                });
            }
        }

        /// <summary>
        /// Shows a caller's bitmap center-cropped to the view size, bypassing the URL, the cache
        /// and the spinner. If it gets scaled, bmp is recycled and disposed and must not be used
        /// again. Before layout it is shown unchanged.
        /// </summary>
        public void SetBitmap(Android.Graphics.Bitmap bmp) {
            var bitmap = GetBitmapOfSize(bmp, bmp.Width, bmp.Height, Width, Height);
            if (bitmap == null) {
                return;
            }

            var drawable = this.Image.Drawable as BitmapDrawable;
            if (drawable != null && drawable.Bitmap == bitmap) {
                return;
            }

            Image.SetImageBitmap(bitmap);
        }

        /// <summary>
        /// Scales by the larger ratio so the result covers the box, then crops around the center.
        /// For 1000x500 into 200x200 the ratios are 0.2 and 0.4, giving a 400x200 copy and a crop
        /// starting at x = 100, y = 0. When neither dimension would shrink, the input is returned
        /// as is, so images are not enlarged.
        /// </summary>
        private static Bitmap GetBitmapOfSize(Bitmap bitmap, int actualWidth, int actualHeight, int maxWidth, int maxHeight) {
            if (maxWidth == 0 && maxHeight == 0) {
                return bitmap;
            }

            var scaleFactor = Math.Max((float) maxWidth / (float) actualWidth, (float) maxHeight / (float) actualHeight);
        
            // dont scale up, only down
            var scaledWidth = (int) (scaleFactor * actualWidth);
            var scaledHeight = (int) (scaleFactor * actualHeight);
            if (actualWidth > scaledWidth || actualHeight > scaledHeight) {
                var scaled = Bitmap.CreateScaledBitmap(bitmap, scaledWidth, scaledHeight, true);
                bitmap.Recycle();
                bitmap.Dispose();
                bitmap = null;

                var x = (scaled.Width - maxWidth) / 2;
                x = x < 0 ? 0 : x;
                var y = (scaled.Height - maxHeight) / 2;
                y = y < 0 ? 0 : y;
                bitmap = Bitmap.CreateBitmap (scaled,
                    x,
                    y,
                    Math.Min (x + maxWidth, scaled.Width), 
                    Math.Min (y + maxHeight, scaled.Height));
                scaled.Recycle();
                scaled.Dispose();
                scaled = null;
            }
            return bitmap;
        }

        /// <summary>
        /// Shared by all instances, so only one byte-array decode runs at a time in the process.
        /// </summary>
        static private readonly object decodeLock = new object();

        /// <summary>
        /// With no target size it decodes at full size in RGB_565. Otherwise a bounds-only pass
        /// reads the dimensions, GetResizedDimension picks a covering size, FindBestSampleSize
        /// picks a power-of-two subsampling, and a final scale trims any excess. For a 4000x3000
        /// image in a 400x400 view: desired 533x400, sample size 4, a 1000x750 decode, then a scale
        /// to 533x400. Returns null for undecodable data.
        /// </summary>
        private static Bitmap GetBitmapOfSize(byte[] data, int maxWidth, int maxHeight) {
            lock (decodeLock) {
                var decodeOptions = new BitmapFactory.Options();
                decodeOptions.InMutable = false;
                Bitmap img = null;
                if (maxWidth == 0 && maxHeight == 0) {
                    decodeOptions.InPreferredConfig = Bitmap.Config.Rgb565;
                    img = BitmapFactory.DecodeByteArray (data, 0, data.Length, decodeOptions);
                } else {
                    decodeOptions.InJustDecodeBounds = true;
                    BitmapFactory.DecodeByteArray (data, 0, data.Length, decodeOptions);
                    var actualWidth = decodeOptions.OutWidth;
                    var actualHeight = decodeOptions.OutHeight;

                    var desiredWidth = GetResizedDimension (maxWidth, maxHeight, actualWidth, actualHeight);
                    var desiredHeight = GetResizedDimension (maxHeight, maxWidth, actualHeight, actualWidth);

                    decodeOptions.InJustDecodeBounds = false;

                    decodeOptions.InSampleSize = FindBestSampleSize (actualWidth, actualHeight, desiredWidth, desiredHeight);
                    var tempBitmap = BitmapFactory.DecodeByteArray (data, 0, data.Length, decodeOptions);

                    if ((tempBitmap != null) && (tempBitmap.Width > desiredWidth || tempBitmap.Height > desiredHeight)) {
                        img = Bitmap.CreateScaledBitmap (tempBitmap, desiredWidth, desiredHeight, true);
                        tempBitmap.Recycle();
                        tempBitmap.Dispose();
                        tempBitmap = null;
                    } else {
                        img = tempBitmap;
                    }
                }
                return img;
            }
        }

        /// <summary>
        /// Picks the largest power of two not above the smaller shrink ratio, so the decode stays
        /// at least the desired size on both axes. A ratio of 7.5 gives 4, and anything under 2
        /// gives 1.
        /// </summary>
        private static int FindBestSampleSize(int actualWidth, int actualHeight, int desiredWidth, int desiredHeight) {
            double wr = (double) actualWidth / (double) desiredWidth;
            double hr = (double) actualHeight / (double) desiredHeight;
            double ratio = Math.Min(wr, hr);
            float n = 1.0f;
            while ((n * 2) <= ratio) {
                n *= 2;
            }

            return (int) n;
        }

        /// <summary>
        /// Returns the primary side of an aspect-preserving size that covers the box; the caller
        /// swaps the axes to get the height. For width 4000 and height 3000 in 400x400, the aspect
        /// is 0.75, and 400 x 0.75 = 300 falls short of 400, so the width becomes (int)(400 / 0.75)
        /// = 533.
        /// </summary>
        private static int GetResizedDimension(int maxPrimary, int maxSecondary, int actualPrimary, int actualSecondary) {
            // If no dominant value at all, just return the actual.
            if (maxPrimary == 0 && maxSecondary == 0) {
                return actualPrimary;
            }

            // If primary is unspecified, scale primary to match secondary's scaling ratio.
            if (maxPrimary == 0) {
                var ratio = (double) maxSecondary / (double) actualSecondary;
                return (int) (actualPrimary * ratio);
            }

            if (maxSecondary == 0) {
                return maxPrimary;
            }

            var aspectRatio = (double) actualSecondary/(double) actualPrimary;
            var resized = maxPrimary;
            if (resized * aspectRatio < maxSecondary) {
                resized = (int) (maxSecondary / aspectRatio);
            }
            return resized;
        }

        private Bitmap _MaskBitmap;
        private Paint _MainPaint;
        private Paint _MaskPaint;

        /// <summary>
        /// SetWillNotDraw(false) is needed because a ViewGroup skips its own drawing by default,
        /// which would bypass the Draw override.
        /// </summary>
        private void SetupMask () {
            _MainPaint = new Paint(PaintFlags.AntiAlias);
            _MaskPaint = new Paint(PaintFlags.AntiAlias | PaintFlags.FilterBitmap);
            _MaskPaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.Clear));
            SetWillNotDraw(false);
        }

        /// <summary>
        /// Circle mode renders the children into a new offscreen ARGB bitmap on every draw, draws
        /// the mask over it with the Clear paint, and copies the result to the canvas; the mask is
        /// rebuilt only when the width changes. Picture-mask mode draws the mask bitmap centered in
        /// the view with a paint whose shader is the image's bitmap. Otherwise the view draws
        /// normally.
        /// </summary>
        public override void Draw (Canvas canvas)
        {
            if (this.IsCircleCrop) {
                var bitmap = Bitmap.CreateBitmap (canvas.Width, canvas.Height, Bitmap.Config.Argb8888);
                var maskCanvas = new Canvas (bitmap);
                base.Draw (maskCanvas);

                if (_MaskBitmap == null || _MaskBitmap.Width != Width) {
                    _MaskBitmap = createMask(canvas.Width, canvas.Height);
                }

                maskCanvas.DrawBitmap (_MaskBitmap, 0f, 0f, _MaskPaint);
                canvas.DrawBitmap(bitmap, 0f, 0f, _MainPaint);
            } else if (_PictureMask != null && Image.Drawable != null) {
                var bitmap = (Image.Drawable as BitmapDrawable).Bitmap;
                if (bitmap == null || bitmap.IsRecycled) {
                    base.Draw (canvas);
                    return;
                }
                var shouldRecycle = false;
                // A bitmap under 90% of the mask in both dimensions is enlarged. A 200x200 mask
                // and a 100x150 bitmap give a scale of max(2, 1.33) x 1.2 = 2.4, a 240x360 copy,
                // and a 200x200 crop at (20, 80). Only this temporary copy is recycled after
                // drawing.
                if (bitmap.Width < _PictureMask.Width * 0.9f && bitmap.Height < _PictureMask.Height * 0.9f) {
                    var scale = Math.Max((float) _PictureMask.Width / (float) bitmap.Width, (float) _PictureMask.Height / (float) bitmap.Height) * 1.2f;
                    var scaled = Bitmap.CreateScaledBitmap (bitmap, (int) (bitmap.Width * scale), (int) (bitmap.Height * scale), true);
                    bitmap = Bitmap.CreateBitmap (scaled,
                        (scaled.Width - _PictureMask.Width) / 2,
                        (scaled.Height - _PictureMask.Height) / 2,
                        _PictureMask.Width, _PictureMask.Height);
                    scaled.Recycle ();
                    scaled.Dispose ();
                    scaled = null;
                    shouldRecycle = true;
                }
                _Shader = new BitmapShader (bitmap, Shader.TileMode.Clamp, Shader.TileMode.Clamp);

                _PictureMaskPaint.SetShader (_Shader);

                var x = (Width - _PictureMask.Width) / 2;
                var y = (Height - _PictureMask.Height) / 2;
                canvas.DrawBitmap (_PictureMask, x, y, _PictureMaskPaint);

                if (shouldRecycle) {
                    bitmap.Recycle ();
                    bitmap.Dispose ();
                    bitmap = null;
                }

            } else {
                base.Draw (canvas);
            }
        }

        /// <summary>
        /// The spinner is added after Image so it draws on top, and it starts hidden.
        /// </summary>
        private void AddViews() {
            Image.SetScaleType(ImageView.ScaleType.CenterCrop);
            var imageLayoutParams = new RelativeLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            imageLayoutParams.AddRule(LayoutRules.CenterInParent);

            AddView(Image, imageLayoutParams);
            var loadingLayoutParams = new RelativeLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

            loadingLayoutParams.AddRule(LayoutRules.CenterInParent);

            AddView(ActivityIndicator, loadingLayoutParams);
            ActivityIndicator.Visibility = ViewStates.Invisible;
            IsCircleCrop = false;
        }

        /// <summary>
        /// Builds an alpha-only bitmap, opaque except for a cleared rounded rectangle of radius
        /// (min(width, height) - 1) / 2 in integer math, which is 99 for a 200x200 view.
        /// </summary>
        private Bitmap createMask(int width, int height) {
            var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Alpha8);
            var canvas = new Canvas(bitmap);
            var paint = new Paint(PaintFlags.AntiAlias);
            paint.Color = Color.White;
            canvas.DrawRect(0f, 0f, width, height, paint);
            paint.SetXfermode (new PorterDuffXfermode(Android.Graphics.PorterDuff.Mode.Clear));
            canvas.DrawRoundRect(new RectF(0f, 0f, width, height), (Math.Min(width, height)-1)/2, (Math.Min(width, height)-1)/2, paint);//画个圆
            return bitmap;
        }

        private Bitmap _PictureMask;
        private Paint _PictureMaskPaint;
        private BitmapShader _Shader;

        /// <summary>
        /// A non-null mask switches Draw to picture-mask mode unless IsCircleCrop is set.
        /// </summary>
        public void SetPictureMask (Bitmap src) {
            _PictureMask = src;
            _PictureMaskPaint = new Paint (PaintFlags.AntiAlias);
            _PictureMaskPaint.SetStyle (Paint.Style.Fill);
        }

        /// <summary>
        /// Produces #width#height#URL, such as #300#200# followed by the URL, taking the URL from
        /// the _Url field rather than the url argument.
        /// </summary>
        private string GetCacheKey(string url, int maxWidth, int maxHeight) {
            return String.Format ("#{0}#{1}#{2}", maxWidth, maxHeight, _Url);
        }
    }
}
