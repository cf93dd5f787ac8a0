// Stand-in for Google Play services' analytics (Android.Gms.Analytics), which the app imports
// but calls nothing from (its analytics go through the tag manager): the class with no members.
namespace Android.Gms.Analytics
{
    public sealed class GoogleAnalytics : Java.Lang.Object
    {
        GoogleAnalytics() { }
    }
}
