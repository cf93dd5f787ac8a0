/*
 * Shared-project counterpart of the Android constants. It has the same service keys, codes, URLs,
 * brand and recording limit, but no GCM, GTM, HockeyApp or web-services access key entries. As
 * const fields, the values are inlined into callers at build time, so an edit takes effect only
 * after those callers are recompiled.
 */
namespace SelreBex.MakeupGeniusShared
{
    public static class MakeupGeniusSharedBuildConstants
    {
		public const string AnyscanKey = "YOUR_ANYSCAN_KEY";
		public const string AnyscanSecret = "YOUR_ANYSCAN_SECRET";
		public const string AppActionPluginCode = "MUG";
		public const string AppUserPluginCode = "MUG";
		public const string FacebookAppId = "YOUR_FACEBOOK_APP_ID";
		public const string FeedAppCode = "MUG";
		public const string LanribexApiDomain = "eu1.lanribex.com";
		public const string LanribexApiKey = "YOUR_LANRIBEX_API_KEY";
		public const string MakeupGeniusFeedBaseUrl = "https://api.apps.vendor.example/api/feed/v1/";
		public const string MakeupGeniusTermsAndConditionsUrl = "http://tc.brand.example/";
		public const string MakeupGeniusWebServicesBaseUrl = "https://ww.app.vendor.example/api/v6/";
		public const string MakeupGeniusWebServicesBrand = "LOP";
		public const int MaxRecordingTime = 30;
		public const string ReachabilityUrl = "https://ww.app.vendor.example/health";
		public const string SinaWeiboAppKey = "YOUR_SINA_WEIBO_APP_KEY";
		public const string SinaWeiboClientSecret = "YOUR_SINA_WEIBO_CLIENT_SECRET";
    }
}
