/*
 * Acts as the app-wide root object. The constructor registers the static instance, sets up Serilog
 * logging and builds the managers that need no platform work, and it adds the AppInfo view
 * managers outside Production. Startup then comes in stages: ForegroundInit creates the face paint
 * manager, and BackgroundInit later configures and starts it on a task along with the remaining
 * managers. AnalyticsInit and InitializeCamera are guarded so that repeat calls do nothing.
 * Platform subclasses supply versions, views, camera, profile, analytics and location. Content
 * refreshes feed makeup assets and stickers onward, look changes are reapplied to the face paint
 * model, and deep links wait until the app is initialized.
 */
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.CameraManagerXamarin;
using SelreBex.FacePaintSDKXamarin;
using SelreBex.GPUFilterManagerXamarin;
using Serilog;
using Serilog.Core;
using System;
using System.IO;
using System.Threading.Tasks;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json.Linq;
using SelreBex.RecordManagerXamarin;
using SelreBex.SerilogMobileXamarin;
using SelreBex.IMWebServicesAppActionXamarin;

namespace SelreBex.MakeupGeniusShared
{
	public abstract class ApplicationManager
	{
		/// <summary>
		/// Stores itself in _Instance first, so Instance already returns this object while the
		/// managers below are built. InitializeLogger runs before any manager constructor, so
		/// Log.Logger is configured by then.
		/// </summary>
		protected ApplicationManager()
		{
			_Instance = this;
			var config = MakeupGeniusConfig.Instance;
			this.InitializeLogger();
			this.AppActionManager = new AppActionManager(config.AppActionPluginCode);
			this.Reachability = new Reachability(config.ReachabilityUrl, 5000);
			this.ContentManager = new ContentManager();
			this.FeedManager = new FeedManager();
			this.ViewManager = new ViewManager();
			this.StickersManager = new StickersManager();
			this.StickerFilterManager = new StickerFilterManager();

			// The AppInfo view managers are created only outside Production. In Production these
			// properties stay null, so callers must check them before use.
			if (MakeupGeniusConfig.Instance.RuntimeEnvironment != RuntimeEnvironment.Production)
			{
				AppInfoViewManager = new AppInfoViewManager(this);
				AppInfoGeneralInfoViewManager = new AppInfoGeneralInfoViewManager(this);
				AppInfoExplorerViewManager = new AppInfoExplorerViewManager(this);
				AppInfoGeneralViewManager = new AppInfoGeneralViewManager(this);
				AppInfoSettingsCenterViewManager = new AppInfoSettingsCenterViewManager(this);
				AppInfoCurrentLookViewManager = new AppInfoCurrentLookViewManager(this);
			}
		}

		/// <summary>
		/// Each new instance overwrites this, so a second instance would replace the first as
		/// Instance.
		/// </summary>
		protected static ApplicationManager _Instance;
		public FacePaintManagerInternal FacePaintManager { get; private set; }
		public CameraManager CameraManager { get; protected set; }

		// Managers
		public ContentManager ContentManager { get; protected set; }
		public FeedManager FeedManager { get; protected set; }
		public StickersManager StickersManager { get; protected set; }
		public LocationManager LocationManager { get; protected set; }
		public StickerFilterManager StickerFilterManager { get; protected set; }
		public UserLookManager UserLookManager { get; protected set; }
		public ShoppingCartManager ShoppingCartManager { get; protected set; }
		public FavoritesManager FavoritesManager { get; protected set; }
		public ProfileManager ProfileManager { get; protected set; }
		public ViewManager ViewManager { get; private set; }
		public AppActionManager AppActionManager { get; private set; }
		public RecordingManager RecordingManager { get; protected set; }
		public FilterManager FilterManager { get; protected set; }
		public Reachability Reachability { get; protected set; }
		public LoggingLevelSwitch LoggingLevelSwitch { get; protected set; }

		public DeepLinkData DeepLinkData { get; private set; }

		public static ApplicationManager Instance
		{
			get
			{
				return _Instance;
			}
		}

		public bool IsInitialized {
			get;
			set;
		}
		public bool IsInitializing
		{
			get;
			set;
		}
		public bool IsCalibrated { get; set; }
		
		/// <summary>
		/// These flags limit AnalyticsInit and InitializeCamera to one real run each. A flag is set
		/// only after its setup returns, so a setup that throws leaves the flag false and a later
		/// call tries again.
		/// </summary>
		private bool _HasInitializedCamera = false;
		private bool _HasInitializedAnalytics = false;

		protected ILogger Logger { get; set; }
		protected ILogger FacePaintLogger { get; set; }

		public AppInfoViewManager AppInfoViewManager { get; private set; }
		public AppInfoGeneralInfoViewManager AppInfoGeneralInfoViewManager { get; private set; }
		public AppInfoExplorerViewManager AppInfoExplorerViewManager { get; private set; }
		public AppInfoGeneralViewManager AppInfoGeneralViewManager { get; private set; }
		public AppInfoSettingsCenterViewManager AppInfoSettingsCenterViewManager { get; private set; }
		public AppInfoCurrentLookViewManager AppInfoCurrentLookViewManager { get; private set; }

		public abstract string AppVersion { get; }
		public abstract string AppVersionShort { get; }
		public abstract string AppVersionFull { get; }
		public abstract void InitializeLocationManager();
		public abstract void Abort();

		/// <summary>
		/// UserOnboarded compares the stored version with this value. If it were raised to 2, a
		/// stored 1 would read as not onboarded until the setter stores 2.
		/// </summary>
		private const int CurrentOnboardingVersion = 1;
		private const string UserOnboardingVersionKey = "UserOnboardingVersion";
		private const string UserRejectedPushNotificationsKey = "UserRejectedPushNotifications";
		private const string CountryCodeKey = "CountryCodeNew";

		/// <summary>
		/// The Lookbook flavor always reads as "US", whatever is stored. The setter still writes
		/// the preference for every flavor.
		/// </summary>
		public string CountryCode
		{
			get
			{
				if (MakeupGeniusConfig.Instance.AppFlavor == AppFlavor.MakeupGeniusLookbook)
				{
					return "US";
				}
				return PreferencesUtils.GetStringPreference(CountryCodeKey);
			}
			set
			{
				PreferencesUtils.SetStringPreference(CountryCodeKey, value);
			}
		}

		public bool UserOnboarded
		{
			get
			{
				// A stored 0 gives false; a stored 1 or higher gives true.
				return PreferencesUtils.GetIntPreference(UserOnboardingVersionKey) >= CurrentOnboardingVersion;
			}
			set
			{
				if (value)
				{
					PreferencesUtils.SetIntPreference(UserOnboardingVersionKey, CurrentOnboardingVersion);
					return;
				}
				// Onboarding can only be marked, never unmarked, so passing false throws.
				throw new ArgumentException("Can only pass true to UserOnboarded");
			}
		}

		public bool UserRejectedPushNotifications
		{
			get
			{
				return PreferencesUtils.GetBoolPreference(UserRejectedPushNotificationsKey);
			}
			set
			{
				PreferencesUtils.SetBoolPreference(UserRejectedPushNotificationsKey, value);
			}
		}

		/// <summary>
		/// Registers the unobserved-task logger, lets the subclass build its views, then creates
		/// FacePaintManager. BackgroundInit configures and starts that manager, so this method must
		/// run first.
		/// </summary>
		public void ForegroundInit()
		{
			InitUnobservedTaskExceptionHandler();
			InitializeViews();
			CreateFacePaintManager();
		}

		public void AnalyticsInit()
		{
			if (!_HasInitializedAnalytics)
			{
				InitializeAnalytics();
				_HasInitializedAnalytics = true;
			}
		}

		public void InitializeCamera(bool startCamera)
		{
			if (!_HasInitializedCamera)
			{
				InitializeCameraManager(startCamera);
				_HasInitializedCamera = true;
			}
		}

		/// <summary>
		/// Runs DoBackgroundInitialization on a new task and returns at once, before that work is
		/// done. completeAction receives null on success or the caught exception on failure.
		/// </summary>
		public void BackgroundInit(Action<Exception> completeAction)
		{
			Task task = new Task(() =>
			{
				// Reachability setup is handed to the UI thread outside the try block, so it is
				// not part of what completeAction reports.
				MiscUtils.RunOnUIThread(InitializeReachability);
				try
				{
					DoBackgroundInitialization();

					if (completeAction != null)
					{
						completeAction(null);
					}
				}
				catch (Exception ex)
				{
					if (completeAction != null)
					{
						Logger.Error(ex, "Exception in BackgroundInit");
						completeAction(ex);
					}
				}
			});
			task.Start();
		}

		public virtual void RegisterForRemoteNotifications()
		{
			// No-op
		}

		/// <summary>
		/// Returns false only when the URL cannot be parsed. A parsed link is kept in DeepLinkData
		/// and dispatched at once if the app is initialized; otherwise it waits for
		/// HandlePendingDeepLinks. Only one link is held, so a second link arriving before
		/// initialization replaces the first.
		/// </summary>
		public bool HandleDeepLink(Uri url)
		{
			Logger.Debug("HandleDeepLink {0}", url);
			DeepLinkParser parser = new DeepLinkParser(MakeupGeniusConfig.Instance.MainUrlScheme);

			DeepLinkData deepLinkData;
			if (!parser.TryParseDeepLink(url, out deepLinkData))
			{
				Logger.Debug("Failed to parse deep link {0}", url);
				return false;
			}
			this.DeepLinkData = deepLinkData;
			
			if (IsInitialized)
			{
				Logger.Debug("App is initialized. Handling Pending Deep Link {0}", url);
				this.HandlePendingDeepLinks();
			} else {
				Logger.Debug("App is not yet initialized. Deferring handling pending Deep Link {0}", url);
			}

			return true;
		}

		public void HandlePendingDeepLinks()
		{
			Logger.Debug("HandlePendingDeepLinks");
			if (this.DeepLinkData == null)
			{
				Logger.Debug("HandlePendingDeepLinks No deep link");
				return;
			}
			
			// The stored link is cleared after it is passed to the main view model, so a repeat
			// call finds nothing and returns.
			this.ViewManager.MainViewModel.HandleDeepLink(this.DeepLinkData);
			Logger.Debug("Clearing deep link");
			this.DeepLinkData = null;
		}

		public virtual void DidEnterBackground()
		{
			// No-op
		}

		public virtual void WillEnterForeground()
		{
			// No-op
		}

		public virtual void OnActivated()
		{
			// No-op
		}

		/// <summary>
		/// Order matters here. UserLookManager must exist before InitializeNotifications subscribes
		/// to CurrentUserLookChanged. FacePaintManager is started before the refresh handlers that
		/// feed it are attached. The subclass must also have assigned LocationManager before a
		/// content refresh reaches AddStickers.
		/// </summary>
		private void DoBackgroundInitialization()
		{
			this.InitializeUserDefaults();
			this.InitializeFacePaintManager();
			this.InitializeFilterManager();
			this.InitializeProfileManager();
			this.InitializeFavoritesManager();
			this.InitializeUserLookManager();
			this.InitializeShoppingCartManager();
			this.InitializeNotifications();
			SeedCache();
		}

		private void InitUnobservedTaskExceptionHandler()
		{
			// Logs every task exception that was never observed, using an empty message template.
			TaskScheduler.UnobservedTaskException += (object sender, UnobservedTaskExceptionEventArgs e) => Logger.Error(e.Exception, string.Empty);
		}

		/// <summary>
		/// Both sinks accept every level from Verbose up, so LoggingLevelSwitch alone decides what
		/// gets written: Information in Production and Debug elsewhere. The file template prints
		/// the TAG property that Logger and FacePaintLogger attach.
		/// </summary>
		private void InitializeLogger()
		{
			var config = MakeupGeniusConfig.Instance;
			var logpath = Path.Combine(config.LogsDirectory, config.LogFilenameFormat);
			
			this.LoggingLevelSwitch = new LoggingLevelSwitch(Serilog.Events.LogEventLevel.Information);
			switch (MakeupGeniusConfig.Instance.RuntimeEnvironment)
			{
				case RuntimeEnvironment.Production:
					LoggingLevelSwitch.MinimumLevel = Serilog.Events.LogEventLevel.Information;
					break;
				default:
					LoggingLevelSwitch.MinimumLevel = Serilog.Events.LogEventLevel.Debug;
					break;
			}
			
			Log.Logger = new LoggerConfiguration()
				.MinimumLevel.ControlledBy(LoggingLevelSwitch)
				.WriteTo.Console(outputTemplate: "{Message}{NewLine}{Exception}",  restrictedToMinimumLevel: Serilog.Events.LogEventLevel.Verbose)
				.WriteTo.RollingFile(
				logpath, outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss} {TAG:l}: [{Level}] {Message}{NewLine}{Exception}", restrictedToMinimumLevel: Serilog.Events.LogEventLevel.Verbose)
				.CreateLogger();

			// TAG is the runtime type name, so entries show the platform subclass rather than
			// ApplicationManager.
			Logger = Log.ForContext("TAG", GetType().Name);
			FacePaintLogger = Log.ForContext("TAG", "FacePaintSDK");
			Logger.Information("Launching application with Log Level set to {LogLevel}", LoggingLevelSwitch.MinimumLevel);
		}

		private void CreateFacePaintManager()
		{
			FacePaintManager = new FacePaintManagerInternal(MakeupGeniusConfig.Instance.FacePaintSDKLicense);
		}

		protected virtual void InitializeUserDefaults()
		{
			// No-op
		}

		private void InitializeReachability()
		{
			this.Reachability.ReachabilityChanged += OnReachabilityChanged;
			this.Reachability.Init();
		}

		protected virtual void InitializeNotifications()
		{
			this.ContentManager.MonolithicRefreshed += AddMakeupAssets;
			this.ContentManager.MonolithicRefreshed += AddStickers;
			this.UserLookManager.CurrentUserLookChanged += OnCurrentUserLookChanged;
		}

		protected void InitializeFilterManager()
		{
			FilterManager = new FilterManager(MakeupGeniusConfig.Instance.ShaderEncryptionKey);
		}

		protected void InitializeFavoritesManager()
		{
			FavoritesManager = new FavoritesManager();
		}

		protected void InitializeUserLookManager()
		{
			UserLookManager = new UserLookManager();
		}

		protected void InitializeShoppingCartManager()
		{
			ShoppingCartManager = new ShoppingCartManager();
		}

		/// <summary>
		/// Relays the SDK's info, warning and error messages to FacePaintLogger. It then applies
		/// input throttling, any slow-device settings and the subclass's tracking model, and all of
		/// these are set before Start is called.
		/// </summary>
		private void InitializeFacePaintManager()
		{
			FacePaintManager.LogInfo += s => FacePaintLogger.Information(s);
			FacePaintManager.LogWarning += s => FacePaintLogger.Warning(s);
			FacePaintManager.LogError += s => FacePaintLogger.Error(s);
			FacePaintManager.SetThrottleInput (true);
			OptimizeIfRunningOnSlowDevice ();
			FacePaintManager.SetTrackingModel (GetTrackingModel());
			FacePaintManager.Start();
		}

		/// <summary>
		/// Runs on each MonolithicRefreshed event. It registers region and texture assets from the
		/// configured directories, then sends every variant's renderParameters entries to the SDK
		/// as one indented JSON object, {"products": [...]}, skipping variants whose parameters are
		/// null.
		/// </summary>
		private void AddMakeupAssets()
		{
			var config = MakeupGeniusConfig.Instance;
			FacePaintManager.addRegionAssets(config.RegionsDir);
			FacePaintManager.addTextureAssets(config.TextureDir);
			Action AddProductDefinitionsAction = () => {
				JObject root = new JObject();
				JArray productsArray = new JArray();
				root.Add("products", productsArray);
				foreach (var productVariant in ContentManager.ProductVariants)
				{
					if (productVariant.renderParameters != null)
					{
						foreach (var element in productVariant.renderParameters)
						{
							productsArray.Add(element);
						}
					}
				}
				string renderParametersString = root.ToString(Newtonsoft.Json.Formatting.Indented);
				FacePaintManager.addProductDefinitions(renderParametersString);
			};
			// On the main thread, building the JSON and calling the SDK move to a background task,
			// so this handler returns before the definitions are added. Off the main thread they
			// run inline.
			if (MiscUtils.IsMainThread())
			{
				Task.Factory.StartNew(AddProductDefinitionsAction);
			}
			else
			{
				AddProductDefinitionsAction();
			}
		}

		/// <summary>
		/// With location services on, the last known position triggers one sticker refresh and the
		/// next location update triggers another, after which updates are switched off. The update
		/// handler is reassigned on each content refresh. Without location services, stickers
		/// refresh by CountryCode alone.
		/// </summary>
		private void AddStickers()
		{
			if (LocationManager.IsLocationServicesEnabled())
			{
				LocationManager.EnableLocationUpdates();
				LocationManager.SendLastKnownLocation((lat, lng) => StickersManager.RefreshStickersWithCoords(lat, lng, CountryCode));
				LocationManager.OnLocationUpdate = (lat, lng) =>
				{
					StickersManager.RefreshStickersWithCoords(lat, lng, CountryCode);
					LocationManager.DisableLocationUpdates();
				};
			}
			else
			{
				StickersManager.RefreshStickers(CountryCode);
			}
		}

		/// <summary>
		/// Seeds the HTTP download cache from the Seed folder inside the app's asset directory.
		/// </summary>
		private void SeedCache()
		{
			string seedDirPath = Path.Combine(FileSystemUtils.GetAssetDir(), "Seed");
			CachedHttpDownloader.SeedCache(seedDirPath);
		}

		protected virtual void OnReachabilityChanged(bool isReachable)
		{
			// No-op
		}

		/// <summary>
		/// On every look change, rebuilds the whole current look as JSON and applies it to the face
		/// paint model.
		/// </summary>
		protected void OnCurrentUserLookChanged()
		{
			string lookJson = this.UserLookManager.GenerateCurrentLookJson();
			FacePaintManager.applyLookToModel(lookJson);
		}

		/// <summary>
		/// Subclass hooks. InitializeAnalytics, InitializeProfileManager and InitializeViews are
		/// called from AnalyticsInit, DoBackgroundInitialization and ForegroundInit respectively.
		/// </summary>
		protected abstract void InitializeAnalytics();
		protected abstract void InitializeProfileManager();
		protected abstract void InitializeViews();
		/// <param name="front">Specifies whether to initialize the front facing camera. false == back facing camera.</param>
		protected abstract void InitializeCameraManager(bool startCamera, bool front = true);
		protected abstract void InitializeRecordingManager();
		/// <summary>
		/// During face paint setup, OptimizeIfRunningOnSlowDevice runs just before the result of
		/// GetTrackingModel is passed to SetTrackingModel.
		/// </summary>
		protected abstract string GetTrackingModel();
		protected abstract void OptimizeIfRunningOnSlowDevice();
	}
}
