/*
 * Fixed build stamp with the version numbers, their string forms and deployment metadata for this
 * assembly.
 */
namespace SelreBex.IMWebServicesAppActionXamarin
{
    public static class VersionInfo
    {
        public const int VersionMajor = 4;
        public const int VersionMinor = 7;
        public const int VersionPoint = 14;
        public const int VersionRevision = 1545;

        public const string FullVersionString = "4.7.14.1545";
        public const string VersionString = "4.7.14";
        public const string ShortVersionString = "4.7";
        public const string AssemblyVersionString = "4.7.14.0";

        public static readonly string VersionChangeset = "c51ed4691b49";
        public static readonly string VersionRelease = "";
        /// <summary>
        /// AppActionManager in this namespace switches on this value to pick its default base URL;
        /// it matches only Production, Staging and Development.
        /// </summary>
        public static readonly string RuntimeEnvironment = "Production";
        public static readonly string DeployTag = "MakeupGenius-4.7";
        public static readonly string[] Labels = new string[] { "PlatformXamarin", "Production", "Deployment", "EnvironmentXamarin", "ClientDelivery", "UnitTestingLevelCommitTests", "MakeupGenius", "UnitTestingEnabled" };
    }
}
