/*
 * Build identification for the record manager: numeric version parts, the same version as
 * formatted strings, and readonly metadata for changeset, environment, deploy tag and labels.
 */
namespace SelreBex.RecordManagerXamarin
{
    public static class VersionInfo
    {
        /// <summary>
        /// These numbers must match FullVersionString. Const values are copied into assemblies that
        /// reference them, so a change here reaches those assemblies only when they are rebuilt.
        /// </summary>
        public const int VersionMajor    = 4;
        public const int VersionMinor    = 7;
        public const int VersionPoint    = 14;
        public const int VersionRevision = 1545;
        public const string FullVersionString = "4.7.14.1545";
        public const string VersionString = "4.7.14";
        public const string ShortVersionString = "4.7";
        /// <summary>
        /// Keeps major, minor and point but fixes the revision at 0.
        /// </summary>
        public const string AssemblyVersionString = "4.7.14.0";
        
            /// <summary>
            /// Static readonly rather than const, so other assemblies read the current value at run
            /// time.
            /// </summary>
            public static readonly string VersionChangeset   = "c51ed4691b49";
            public static readonly string VersionRelease     = "";
          
    
        
	        public static readonly string RuntimeEnvironment = "Production";
	
            
	        public static readonly string DeployTag = "MakeupGenius-4.7";
	        
        
	        public static readonly string[] Labels = { "PlatformXamarin","Production","Deployment","EnvironmentXamarin","ClientDelivery","UnitTestingLevelCommitTests","MakeupGenius","UnitTestingEnabled" 
            
	        };

    }
}
