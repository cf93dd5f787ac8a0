/*
 * Holds the version numbers, build changeset, runtime environment, deploy tag and label list that
 * identify this build.
 */
namespace SelreBex.CachedHttpDownloaderXamarin
{
/// <summary>
/// Same values as the VersionInfo in the SelreBex.MakeupGeniusAndroid namespace; both must be
/// changed together.
/// </summary>
public static class VersionInfo
{
	/// <summary>
	/// FullVersionString joins major, minor, point and revision as 4.7.14.1545. VersionString drops
	/// the revision, and ShortVersionString also drops the point.
	/// </summary>
	public const int         VersionMajor         = 4;
	public const int         VersionMinor         = 7;
	public const int         VersionPoint         = 14;
	public const int         VersionRevision      = 1545;
	public const string      FullVersionString    = "4.7.14.1545";
	public const string      VersionString        = "4.7.14";
	public const string      ShortVersionString   = "4.7";
	/// <summary>
	/// Keeps major, minor and point but puts 0 in the revision slot.
	/// </summary>
	public const string      AssemblyVersionString= "4.7.14.0";
	/// <summary>
	/// These are static readonly rather than const, so callers read them at run time instead of
	/// compiling the values into their own assemblies.
	/// </summary>
	public readonly static string VersionChangeset     = "c51ed4691b49";
	public readonly static string VersionRelease       = "";
	public readonly static string RuntimeEnvironment   = "Production";
	public readonly static string DeployTag            = "MakeupGenius-4.7";
	public readonly static string[]          Labels               = new string[]{"PlatformXamarin", "Production", "Deployment", "EnvironmentXamarin", "ClientDelivery", "UnitTestingLevelCommitTests", "MakeupGenius", "UnitTestingEnabled"};
}
}
