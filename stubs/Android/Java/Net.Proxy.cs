// Stand-in for java.net.Proxy: the type the sign-in binding's requests take; the stand-in device
// has no proxy to describe, so it holds nothing.
namespace Java.Net
{
    public class Proxy : Java.Lang.Object
    {
    }
}
