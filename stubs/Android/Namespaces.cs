// Platform namespaces that the app imports but calls nothing from. Each holds one of its real
// classes or interfaces, with no members, so that the imports resolve as against Mono.Android;
// LinkMovementMethod has its instance, which a text view takes for its links.
namespace Android.Telephony
{
    public class TelephonyManager : Java.Lang.Object { }
}

namespace Android.Net.Http
{
    public class SslError : Java.Lang.Object { }
}

namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object { }
}

namespace Android.Graphics.Drawables.Shapes
{
    public abstract class Shape : Java.Lang.Object { }
}

namespace Android.Text.Method
{
    public interface IMovementMethod : Android.Runtime.IJavaObject { }

    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}

namespace Java.Util.Logging
{
    public class Logger : Java.Lang.Object { }
}

namespace Android.App.Admin
{
    public class DevicePolicyManager : Java.Lang.Object { }
}

namespace Android.Opengl
{
    public class GLSurfaceView : Android.Views.View
    {
        public GLSurfaceView(Android.Content.Context context) : base(context) { }
    }
}

namespace Javax.Microedition.Khronos.Opengles
{
    public interface IGL10 : Android.Runtime.IJavaObject { }
}

namespace Javax.Microedition.Khronos.Egl
{
    public interface IEGL10 : Android.Runtime.IJavaObject { }
}

namespace Android.Gms.Common.Util
{
    public static class ArrayUtils { }
}
