// Stand-in for android.content.res.AssetFileDescriptor: a file of the device that a media
// extractor can read.
namespace Android.Content.Res
{
    public class AssetFileDescriptor : Java.Lang.Object
    {
        internal string Path;
    }
}
