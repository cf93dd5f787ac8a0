/*
 * Build identity constants: the numeric version parts, dotted strings matching them, and
 * deployment labels.
 */
namespace SelreBex.GPUFilterManagerXamarin {
    public static class VersionInfo {
        public const int VersionMajor = 4;
        public const int VersionMinor = 7;
        public const int VersionPoint = 14;
        public const int VersionRevision = 1545;
        /// <summary>
        /// Joins all four numeric parts, while AssemblyVersionString ends in 0 in place of the
        /// revision.
        /// </summary>
        public const string FullVersionString = "4.7.14.1545";
        public const string VersionString = "4.7.14";
        public const string ShortVersionString = "4.7";
        public const string AssemblyVersionString = "4.7.14.0";
        /// <summary>
        /// Declared static readonly rather than const, so callers read these at run time instead of
        /// having them compiled in.
        /// </summary>
        public static readonly string VersionChangeset = "c51ed4691b49";
        public static readonly string VersionRelease = "";
        public static readonly string RuntimeEnvironment = "Production";
        public static readonly string DeployTag = "MakeupGenius-4.7";
        public static readonly string[] Labels = new[] {
            "PlatformXamarin",
            "Production",
            "Deployment",
            "EnvironmentXamarin",
            "ClientDelivery",
            "UnitTestingLevelCommitTests",
            "MakeupGenius",
            "UnitTestingEnabled",
        };
    }
}
