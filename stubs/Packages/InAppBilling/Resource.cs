// Stand-in for the Resource class of the Xamarin.InAppBilling component: its resource ids, which the app's
// Resource.UpdateIdValues sets to the app's own ids at start.
#pragma warning disable 1591

namespace Xamarin.InAppBilling
{
    public partial class Resource
    {
        public partial class String
        {
            public static int library_name;
        }
    }
}
