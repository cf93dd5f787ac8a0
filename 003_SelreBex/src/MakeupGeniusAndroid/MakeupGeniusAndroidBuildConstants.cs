/*
 * Compile-time settings for the Android app: keys and secrets for outside services, plugin and
 * feed codes, service base URLs, a brand code and a recording time limit. Because these are const,
 * each value is copied into calling assemblies at build time, so changing one requires rebuilding
 * those callers.
 */
namespace SelreBex.MakeupGeniusAndroid
{
    public static class MakeupGeniusAndroidBuildConstants
    {
		public const string AnyscanKey = "YOUR_ANYSCAN_KEY";
		public const string AnyscanSecret = "YOUR_ANYSCAN_SECRET";
		/// <summary>
		/// The plugin and feed codes share one value but are separate constants, so each can be
		/// changed without affecting the others.
		/// </summary>
		public const string AppActionPluginCode = "MUG";
		public const string AppUserPluginCode = "MUG";
		public const string FacebookAppId = "YOUR_FACEBOOK_APP_ID";
		public const string FeedAppCode = "MUG";
		public const string GcmSenderId = "YOUR_GCM_SENDER_ID";
		public const string LanribexApiDomain = "eu1.lanribex.com";
		public const string LanribexApiKey = "YOUR_LANRIBEX_API_KEY";
		public const string GtmContainerId = "YOUR_GTM_CONTAINER_ID";
		public const string HockeyAppId = "YOUR_HOCKEY_APP_ID";
		public const string MakeupGeniusFeedBaseUrl = "https://api.apps.vendor.example/api/feed/v1/";
		public const string MakeupGeniusTermsAndConditionsUrl = "http://tc.brand.example/";
		public const string MakeupGeniusWebServicesBaseUrl = "https://ww.app.vendor.example/api/v6/";
		public const string MakeupGeniusWebServicesBrand = "LOP";
		public const int MaxRecordingTime = 30;
		public const string ReachabilityUrl = "https://ww.app.vendor.example/health";
		public const string SinaWeiboAppKey = "YOUR_SINA_WEIBO_APP_KEY";
		public const string SinaWeiboClientSecret = "YOUR_SINA_WEIBO_CLIENT_SECRET";
		public const string WebServicesAccessKeyId = "PANDROID";
    }
}
