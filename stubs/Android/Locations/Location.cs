// Stand-in for android.location.Location: the type the campaign SDK's binding names (its members
// are not called).
namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
    }
}
