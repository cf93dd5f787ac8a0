using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using SelreBex.MakeupGeniusShared;
using Xamarin.InAppBilling.Utilities;

namespace SelreBex.MakeupGeniusAndroid
{
    /// <summary>
    /// Android values for the shared config. The static constructor installs this instance, so the
    /// base Instance returns it.
    /// </summary>
    public class MakeupGeniusAndroidConfig : MakeupGeniusConfig
    {
        static MakeupGeniusAndroidConfig()
        {
            _Instance = new MakeupGeniusAndroidConfig();
        }

        public new static MakeupGeniusAndroidConfig Instance { get { return MakeupGeniusConfig.Instance as MakeupGeniusAndroidConfig; } }

        public string GcmSenderId { get { return "YOUR_GCM_SENDER_ID"; } }

        /// <summary>
        /// Shared secret used for accessing the webservices
        /// </summary>
        public override string WebServicesAccessSharedSecret => Application.Context.PackageName;

        /// <summary>
        /// Shared KeyId used for accessing the webservices
        /// </summary>
        public override string WebServicesAccessKeyId => "PANDROID";

        /// <summary>
        /// The license is assembled from three parts at the time it is read.
        /// </summary>
        public override string FacePaintSDKLicense => Security.Unify(MakeupGeniusAndroidLicense.LicenseStringObfuscated0, 
                                                                    MakeupGeniusAndroidLicense.LicenseStringObfuscated1, 
                                                                    MakeupGeniusAndroidLicense.LicenseStringObfuscated2);

        public override string HockeyAppKey => "YOUR_HOCKEYAPP_APP_ID";

        /// <summary>
        /// The URL scheme comes from a string resource that is looked up by its resource id.
        /// </summary>
        public override string MainUrlScheme => Application.Context.Resources.GetString(Resource.String.main_url_scheme);
    }
}
