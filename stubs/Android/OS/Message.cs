// Stand-in for android.os.Message: the type a Handler.ICallback handles (its members are not
// called).
namespace Android.OS
{
    public sealed class Message : Java.Lang.Object
    {
    }
}
