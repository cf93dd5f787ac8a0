// Stand-in for Xamarin.Facebook's FacebookSdk (not served): the app id and its initialisation.
using Android.Content;

namespace Xamarin.Facebook
{
    public static class FacebookSdk
    {
        public static string ApplicationId { get; set; }

        public static bool IsInitialized { get; private set; }

        public static void SdkInitialize(Context applicationContext) => IsInitialized = true;
    }
}
