/*
 * Holds the build's version numbers and release metadata as static values; the numeric parts match
 * the version strings, for example 2, 4, 0 and 34018 form 2.4.0.34018.
 */
namespace SelreBex.FacePaintSDKXamarin
{
	public static class VersionInfo
	{
		public const int VersionMajor = 2;
		public const int VersionMinor = 4;
		public const int VersionPoint = 0;
		public const int VersionRevision = 34018;
		public const string FullVersionString = "2.4.0.34018";
		public const string VersionString = "2.4.0";
		public const string ShortVersionString = "2.4";
		public const string AssemblyVersionString = "2.4.0.0";
		/// <summary>
		/// Unlike the const fields above, whose values are copied into calling assemblies at
		/// compile time, these static readonly fields are read at run time.
		/// </summary>
		public static readonly string VersionChangeset = "38940e1557e4";
		public static readonly string VersionRelease = "";
		public static readonly string RuntimeEnvironment = "Production";
		public static readonly string DeployTag = "SDK 2.4.0";
		public static readonly string[] Labels = new[]{"PlatformDarwin","EnvironmentXCode","LiveDriverSDKModels-MakeupGenius","CreateFrameworkThirdParty","XamarinBindings","HockeyApp","Production","Deployment","TargetPlatformiOS","DynamicFramework","FacePaintSDKDemo"};
	}
}
