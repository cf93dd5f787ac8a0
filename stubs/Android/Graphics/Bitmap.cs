// Stand-in for android.graphics.Bitmap and BitmapFactory: pixels live in a SkiaSharp bitmap, which
// also decodes and encodes the image files.
using System;
using System.IO;
using SkiaSharp;

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        internal SKBitmap Skia;

        internal Bitmap(SKBitmap skia, Config config)
        {
            Skia = skia;
            _Config = config;
        }

        readonly Config _Config;

        public sealed class Config : Java.Lang.Object
        {
            Config(SKColorType colorType, int bytesPerPixel) { ColorType = colorType; BytesPerPixel = bytesPerPixel; }
            internal SKColorType ColorType { get; }
            internal int BytesPerPixel { get; }
            public static readonly Config Alpha8 = new Config(SKColorType.Alpha8, 1);
            public static readonly Config Rgb565 = new Config(SKColorType.Rgb565, 2);
            public static readonly Config Argb8888 = new Config(SKColorType.Rgba8888, 4);
        }

        public sealed class CompressFormat : Java.Lang.Object
        {
            CompressFormat(SKEncodedImageFormat format) { Format = format; }
            internal SKEncodedImageFormat Format { get; }
            public static readonly CompressFormat Jpeg = new CompressFormat(SKEncodedImageFormat.Jpeg);
            public static readonly CompressFormat Png = new CompressFormat(SKEncodedImageFormat.Png);
            public static readonly CompressFormat Webp = new CompressFormat(SKEncodedImageFormat.Webp);
        }

        public int Width => Skia?.Width ?? 0;

        public int Height => Skia?.Height ?? 0;

        public int RowBytes => Width * _Config.BytesPerPixel;

        public int ByteCount => RowBytes * Height;

        public bool IsRecycled => Skia == null;

        public Config GetConfig() => _Config;

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            // No check on the size here; Android throws IllegalArgumentException when width or
            // height is not positive.
            var skia = new SKBitmap(new SKImageInfo(width, height, config.ColorType, config == Config.Rgb565 ? SKAlphaType.Opaque : SKAlphaType.Premul));
            skia.Erase(SKColors.Transparent);
            return new Bitmap(skia, config);
        }

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height)
        {
            var skia = new SKBitmap(new SKImageInfo(width, height, source.Skia.ColorType, source.Skia.AlphaType));
            if (!source.Skia.ExtractSubset(skia, SKRectI.Create(x, y, width, height)))
                throw new Java.Lang.IllegalArgumentException("x + width must be <= bitmap.width()");
            return new Bitmap(skia.Copy(), source._Config);
        }

        public static Bitmap CreateScaledBitmap(Bitmap source, int dstWidth, int dstHeight, bool filter)
        {
            var skia = source.Skia.Resize(new SKImageInfo(dstWidth, dstHeight, source.Skia.ColorType, source.Skia.AlphaType), filter ? new SKSamplingOptions(SKFilterMode.Linear) : new SKSamplingOptions(SKFilterMode.Nearest));
            return new Bitmap(skia, source._Config);
        }

        /// <summary>
        /// GetPixel, SetPixel and EraseColor on a recycled bitmap hit a null Skia here, where
        /// Android throws IllegalStateException.
        /// </summary>
        public void Recycle()
        {
            Skia?.Dispose();
            Skia = null;
        }

        public void EraseColor(int color) => Skia.Erase(new SKColor(unchecked((uint)color)));

        public int GetPixel(int x, int y) => unchecked((int)(uint)Skia.GetPixel(x, y));

        public void SetPixel(int x, int y, int color) => Skia.SetPixel(x, y, new SKColor(unchecked((uint)color)));

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            using (var image = SKImage.FromBitmap(Skia))
            using (var data = image.Encode(format.Format, quality))
            {
                if (data == null)
                    return false;
                data.SaveTo(stream);
                return true;
            }
        }

        public System.Threading.Tasks.Task<bool> CompressAsync(CompressFormat format, int quality, Stream stream) => System.Threading.Tasks.Task.Run(() => Compress(format, quality, stream));

        public static Bitmap CreateBitmap(Bitmap source) => new Bitmap(source.Skia.Copy(), source._Config);

        /// <summary>
        /// A new bitmap holding only this one's alpha channel.
        /// </summary>
        public Bitmap ExtractAlpha() => new Bitmap(Skia.Copy(SKColorType.Alpha8), Config.Alpha8);

        /// <summary>
        /// Writes unpremultiplied ARGB colours (one int a pixel, stride ints a row) into the
        /// rectangle at x, y.
        /// </summary>
        public unsafe void SetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
        {
            fixed (int* source = &pixels[offset])
            using (var pixmap = new SKPixmap(new SKImageInfo(width, height, SKColorType.Bgra8888, SKAlphaType.Unpremul), (IntPtr)source, stride * 4))
            {
                var target = new SKImageInfo(width, height, Skia.ColorType, Skia.AlphaType);
                pixmap.ReadPixels(target, Skia.GetPixels() + y * Skia.RowBytes + x * Skia.BytesPerPixel, Skia.RowBytes);
            }
            Skia.NotifyPixelsChanged();
        }

        /// <summary>
        /// Copies the pixels as they lie in memory (R, G, B, A with premultiplied alpha for
        /// Argb8888) into the buffer at its position, which moves past them.
        /// </summary>
        public void CopyPixelsToBuffer(Java.Nio.ByteBuffer dst)
        {
            var pixels = Skia.Bytes;
            dst.Put(pixels, 0, pixels.Length);
        }
    }

    public static class BitmapFactory
    {
        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds;
            public bool InMutable;
            public int InSampleSize;
            public Bitmap.Config InPreferredConfig;
            public int OutWidth;
            public int OutHeight;
            public string OutMimeType;
        }

        /// <summary>
        /// Decodes PNG, JPEG, GIF, BMP or WebP data; null when the data is not an image. Bounds
        /// only fills OutWidth/OutHeight; a sample size of 2^n shrinks each side by 2^n.
        /// </summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options opts = null)
        {
            using (var codec = SKCodec.Create(new SKMemoryStream(new ReadOnlySpan<byte>(data, offset, length).ToArray())))
            {
                if (codec == null)
                {
                    if (opts != null) { opts.OutWidth = -1; opts.OutHeight = -1; }
                    return null;
                }
                if (opts != null)
                {
                    opts.OutWidth = codec.Info.Width;
                    opts.OutHeight = codec.Info.Height;
                    opts.OutMimeType = "image/" + codec.EncodedFormat.ToString().ToLowerInvariant();
                    if (opts.InJustDecodeBounds)
                        return null;
                }
                // InMutable is ignored in this stub: every decoded bitmap can be drawn on and
                // changed, while Android makes it immutable unless InMutable is set.
                var config = opts?.InPreferredConfig ?? Bitmap.Config.Argb8888;
                var decoded = SKBitmap.Decode(codec, new SKImageInfo(codec.Info.Width, codec.Info.Height, config.ColorType, config == Bitmap.Config.Rgb565 ? SKAlphaType.Opaque : SKAlphaType.Premul));
                if (decoded == null)
                    return null;
                // Any sample size is used as given, so 3 turns 300 px into 100, whereas Android
                // rounds it down to a power of two; OutWidth and OutHeight keep the unscaled size,
                // unlike Android.
                int sample = opts == null ? 1 : Math.Max(1, opts.InSampleSize);
                if (sample > 1)
                {
                    var resized = decoded.Resize(new SKImageInfo(Math.Max(1, decoded.Width / sample), Math.Max(1, decoded.Height / sample), decoded.ColorType, decoded.AlphaType), new SKSamplingOptions(SKFilterMode.Linear));
                    decoded.Dispose();
                    decoded = resized;
                }
                return new Bitmap(decoded, config);
            }
        }

        public static Bitmap DecodeFile(string pathName, Options opts = null)
        {
            if (!File.Exists(pathName))
                return null;
            var data = File.ReadAllBytes(pathName);
            return DecodeByteArray(data, 0, data.Length, opts);
        }

        /// <summary>
        /// A drawable of the app's Resources/drawable folders, found by its resource name.
        /// </summary>
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id, Options opts = null)
        {
            // No density scaling in this stub: the file's pixel size is kept, where Android scales
            // a drawable from its folder's density to the device's.
            var path = AndroidStandIn.ResourceTable.DrawableFile(id);
            return path == null ? null : DecodeFile(path, opts);
        }
    }
}
