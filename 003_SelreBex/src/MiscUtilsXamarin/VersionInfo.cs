/*
 * Holds the version number parts as constants and builds the dotted version strings from them
 * once, along with fixed build metadata.
 */
namespace SelreBex.MiscUtilsXamarin
{
    public static class VersionInfo
    {
        public const int VersionMajor = 4;
        public const int VersionMinor = 7;
        public const int VersionPoint = 14;
        public const int VersionRevision = 1545;

        public static readonly string FullVersionString = VersionMajor + "." + VersionMinor + "." + VersionPoint + "." + VersionRevision;
        public static readonly string VersionString = VersionMajor + "." + VersionMinor + "." + VersionPoint;
        public static readonly string ShortVersionString = VersionMajor + "." + VersionMinor;
        public static readonly string AssemblyVersionString = VersionMajor + "." + VersionMinor + "." + VersionPoint + ".0";

        public static readonly string VersionChangeset = @"c51ed4691b49";
        public static readonly string VersionRelease = @"";
        public static readonly string RuntimeEnvironment = @"Production";
        public static readonly string DeployTag = @"MakeupGenius-4.7";
        public static readonly string[] Labels = {"PlatformXamarin", "Production", "Deployment", "EnvironmentXamarin", "ClientDelivery", "UnitTestingLevelCommitTests", "MakeupGenius", "UnitTestingEnabled"};
    }
}
