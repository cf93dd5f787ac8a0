// Stand-in for android.view.Surface and SurfaceHolder: the targets a camera preview or a codec may
// be given to draw into (the stand-in device draws nothing).
namespace Android.Views
{
    public interface ISurfaceHolder : Android.Runtime.IJavaObject
    {
    }

    public class Surface : Java.Lang.Object
    {
    }
}
