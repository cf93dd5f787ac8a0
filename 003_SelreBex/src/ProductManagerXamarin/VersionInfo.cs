/*
 * Holds fixed build identification values for this library as compile-time constants and static
 * read-only fields, with no behavior of its own.
 */
namespace SelreBex.ProductManagerXamarin
{
    public static class VersionInfo
    {
		public const   int VersionMajor = 4;
		public const   int VersionMinor = 7;
		public const   int VersionPoint = 14;
		public const   int VersionRevision = 1545;
        /// <summary>
        /// Joins the four numeric parts with dots. VersionString drops the revision,
        /// ShortVersionString keeps only major and minor, and AssemblyVersionString puts 0 in the
        /// revision place.
        /// </summary>
        public const   string FullVersionString = "4.7.14.1545";
        public const   string VersionString = "4.7.14";
        public const   string ShortVersionString = "4.7";
        public const   string AssemblyVersionString = "4.7.14.0";
        public static readonly string VersionChangeset = "c51ed4691b49";
        public static readonly string VersionRelease = "";
        public static readonly string RuntimeEnvironment = "Production";
        public static readonly string DeployTag = "MakeupGenius-4.7" ;
        public static readonly string[] Labels = { "PlatformXamarin", "Production", "Deployment", "EnvironmentXamarin", "ClientDelivery", "UnitTestingLevelCommitTests", "MakeupGenius", "UnitTestingEnabled" } ;
    }
}
