// Stand-in for android.media.ThumbnailUtils and android.provider ThumbnailKind: the device does not
// decode video, so a video's thumbnail is a blank bitmap of the kind's size.
using System.IO;
using System.Threading.Tasks;

namespace Android.Media
{
    public static class ThumbnailUtils
    {
        public static Task<Android.Graphics.Bitmap> CreateVideoThumbnailAsync(string filePath, Android.Provider.ThumbnailKind kind) =>
            Task.FromResult(File.Exists(filePath)
                ? Android.Graphics.Bitmap.CreateBitmap(kind == Android.Provider.ThumbnailKind.MicroKind ? 96 : 512, kind == Android.Provider.ThumbnailKind.MicroKind ? 96 : 384, Android.Graphics.Bitmap.Config.Argb8888)
                : null);
    }
}

namespace Android.Provider
{
    public enum ThumbnailKind
    {
        MiniKind = 1,
        MicroKind = 3,
    }
}
