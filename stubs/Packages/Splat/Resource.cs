// Stand-in for the Resource class of Splat's Xamarin.Android build (the served Splat has no Android resources): its resource ids, which the app's
// Resource.UpdateIdValues sets to the app's own ids at start.
#pragma warning disable 1591

namespace Splat
{
    public partial class Resource
    {
        public partial class String
        {
            public static int library_name;
        }
    }
}
