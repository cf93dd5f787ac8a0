using System;
using System.IO;
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
	/// <summary>
	/// The app's configuration; a platform subclass installs itself as the instance. Values are the
	/// build constants. The service URLs and the environment can be changed by the settings of the
	/// same names, which is how a run points the app at another server.
	/// </summary>
	public abstract class MakeupGeniusConfig
	{
		protected static MakeupGeniusConfig _Instance;

		public static MakeupGeniusConfig Instance { get { return _Instance; } }

		static string Setting(string key, string defaultValue)
		{
			return PreferencesUtils.GetStringPreference(key, defaultValue);
		}

		/// <summary>
		/// The data folders exist from the start: their readers list and swap them as they stand.
		/// </summary>
		protected MakeupGeniusConfig()
		{
			Directory.CreateDirectory(RegionsDir);
			Directory.CreateDirectory(TextureDir);
			Directory.CreateDirectory(StickersDir);
		}

		public RuntimeEnvironment RuntimeEnvironment => (RuntimeEnvironment)Enum.Parse(typeof(RuntimeEnvironment), Setting("RuntimeEnvironment", IMWebServicesSupportXamarin.VersionInfo.RuntimeEnvironment));

		public AppFlavor AppFlavor => AppFlavor.MakeupGenius;

		public string AnyscanKey => MakeupGeniusSharedBuildConstants.AnyscanKey;

		public string AnyscanSecret => MakeupGeniusSharedBuildConstants.AnyscanSecret;

		public string AppActionPluginCode => MakeupGeniusSharedBuildConstants.AppActionPluginCode;

		public string FeedAppCode => MakeupGeniusSharedBuildConstants.FeedAppCode;

		public string MakeupGeniusWebServicesBrand => MakeupGeniusSharedBuildConstants.MakeupGeniusWebServicesBrand;

		public string MakeupGeniusWebServicesBaseUrl => Setting("MakeupGeniusWebServicesBaseUrl", MakeupGeniusSharedBuildConstants.MakeupGeniusWebServicesBaseUrl);

		public string MakeupGeniusFeedBaseUrl => Setting("MakeupGeniusFeedBaseUrl", MakeupGeniusSharedBuildConstants.MakeupGeniusFeedBaseUrl);

		public string MakeupGeniusTermsAndConditionsUrl => Setting("MakeupGeniusTermsAndConditionsUrl", MakeupGeniusSharedBuildConstants.MakeupGeniusTermsAndConditionsUrl);

		public string ReachabilityUrl => Setting("ReachabilityUrl", MakeupGeniusSharedBuildConstants.ReachabilityUrl);

		public int MaxRecordingTimeInSeconds => MakeupGeniusSharedBuildConstants.MaxRecordingTime;

		public int JpgImageQuality => 90;

		/// <summary>
		/// No key ships with the build constants, so the shaders are read as plain text.
		/// </summary>
		public string ShaderEncryptionKey => null;

		public string LogsDirectory => Path.Combine(FileSystemUtils.GetOfflineDataDir(), "Logs");

		/// <summary>
		/// A rolling file name: {Date} becomes the day the file was started.
		/// </summary>
		public string LogFilenameFormat => "log-{Date}.txt";

		public string RegionsDir => Path.Combine(FileSystemUtils.GetOfflineDataDir(), "Regions");

		public string TextureDir => Path.Combine(FileSystemUtils.GetOfflineDataDir(), "Textures");

		public string StickersDir => Path.Combine(FileSystemUtils.GetOfflineDataDir(), "Stickers");

		public abstract string WebServicesAccessSharedSecret { get; }

		public abstract string WebServicesAccessKeyId { get; }

		public abstract string FacePaintSDKLicense { get; }

		public abstract string HockeyAppKey { get; }

		public abstract string MainUrlScheme { get; }
	}
}
