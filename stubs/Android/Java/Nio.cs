// Stand-in for java.nio: the buffers' common base, as far as the code imports the namespace.
namespace Java.Nio
{
    public abstract class Buffer : Java.Lang.Object
    {
    }
}
