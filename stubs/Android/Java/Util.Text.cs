// Stand-in for java.util.HashSet and java.text.SimpleDateFormat: the types the campaign SDK's
// binding names (their members are not called).
namespace Java.Util
{
    public class HashSet : Java.Lang.Object
    {
    }
}

namespace Java.Text
{
    public class SimpleDateFormat : Java.Lang.Object
    {
    }
}
