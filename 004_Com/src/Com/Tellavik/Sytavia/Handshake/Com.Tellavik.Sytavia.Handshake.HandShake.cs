/*
 * Wraps a Java class for managed code over JNI. It exposes string constants that mirror the Java
 * class's static key fields, plus seven read-write properties (ApplicationId, Configuration,
 * DeviceId, DevicePublicId, LaunchCampaign, PushLinks, TriggerableCampaigns) whose accessors
 * invoke the matching Java getters and setters. Calls from managed code to Java look up each JNI
 * method ID on first use and keep it in a static field. Calls from Java to managed code go the
 * other way: the Register attribute on each accessor names a Get...Handler method that builds and
 * caches a delegate to a static n_ callback, which finds the managed peer and reads or assigns the
 * property. In every accessor, the GetType() == ThresholdType test picks a virtual JNI call for
 * this exact type and a nonvirtual call for managed subclasses.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Handshake {
	[global::Android.Runtime.Register ("com/tellavik/sytavia/handshake/HandShake", DoNotGenerateAcw=true)]
	public partial class HandShake : global::Java.Lang.Object {
		/// <summary>
		/// Each Register name is the Java static field that this constant mirrors. The value is a
		/// C# const, so the compiler copies it into every calling assembly, and a changed value
		/// reaches callers only after they are rebuilt. Nothing here reads the value back from
		/// Java, so it must be kept equal to the Java field by hand.
		/// </summary>
		[global::Android.Runtime.Register ("ACTION_KEY")]
		public const global::System.String ActionKey = (global::System.String) "action";

		/// <summary>
		/// The values follow the Java field names in lower case. A "_KEY" field drops the suffix
		/// ("APPLICATION_KEY" gives "application"), a "_SAVE_PREF" field drops "_PREF"
		/// ("APPLICATION_SAVE_PREF" gives "application_save"), and a "_SAVE" field keeps its whole
		/// name. The exceptions are noted where they occur.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_KEY")]
		public const global::System.String ApplicationKey = (global::System.String) "application";

		/// <summary>
		/// This value ends in "_save", the same suffix that the plain "_SAVE" constants such as
		/// AsapSave use. The value alone cannot tell the two kinds apart, so choose the constant by
		/// its name.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_SAVE_PREF")]
		public const global::System.String ApplicationSavePref = (global::System.String) "application_save";

		[global::Android.Runtime.Register ("ASAP_KEY")]
		public const global::System.String AsapKey = (global::System.String) "asap";

		/// <summary>
		/// Pairs with AsapKey: "asap" and "asap_save" differ only by the suffix, so the two are
		/// distinct strings that can live side by side in the same store without clashing.
		/// </summary>
		[global::Android.Runtime.Register ("ASAP_SAVE")]
		public const global::System.String AsapSave = (global::System.String) "asap_save";

		[global::Android.Runtime.Register ("BUTTONS_KEY")]
		public const global::System.String ButtonsKey = (global::System.String) "buttons";

		[global::Android.Runtime.Register ("CAMPAIGNS_KEY")]
		public const global::System.String CampaignsKey = (global::System.String) "campaigns";

		[global::Android.Runtime.Register ("CONFIGURATION_KEY")]
		public const global::System.String ConfigurationKey = (global::System.String) "configuration";

		/// <summary>
		/// Four constants have names ending "_SAVE_PREF": ApplicationSavePref, DeviceSavePref,
		/// PushLinksRevisionSavePref and TriggerableCampaignsRevisionSavePref. This one and the
		/// other "_SAVE" names have no "_PREF", yet every one of these values ends in "_save".
		/// </summary>
		[global::Android.Runtime.Register ("CONFIGURATION_SAVE")]
		public const global::System.String ConfigurationSave = (global::System.String) "configuration_save";

		[global::Android.Runtime.Register ("COUNTRY_CODE_KEY")]
		public const global::System.String CountryCodeKey = (global::System.String) "country_code";

		[global::Android.Runtime.Register ("DELAY_KEY")]
		public const global::System.String DelayKey = (global::System.String) "delay";

		[global::Android.Runtime.Register ("DEVICE_KEY")]
		public const global::System.String DeviceKey = (global::System.String) "device";

		[global::Android.Runtime.Register ("DEVICE_SAVE_PREF")]
		public const global::System.String DeviceSavePref = (global::System.String) "device_save";

		[global::Android.Runtime.Register ("DOMAIN_KEY")]
		public const global::System.String DomainKey = (global::System.String) "domain";

		/// <summary>
		/// EastLongitudeKey, NorthLatitudeKey, SouthLatitudeKey and WestLongitudeKey form a set of
		/// four keys, one per side. They sit apart in the list because every constant is sorted by
		/// its Java field name, not grouped by use.
		/// </summary>
		[global::Android.Runtime.Register ("EAST_LONGITUDE_KEY")]
		public const global::System.String EastLongitudeKey = (global::System.String) "east_longitude";

		[global::Android.Runtime.Register ("GEOLOCATION_KEY")]
		public const global::System.String GeolocationKey = (global::System.String) "geolocation";

		[global::Android.Runtime.Register ("GEOLOCATION_SAVE")]
		public const global::System.String GeolocationSave = (global::System.String) "geolocation_save";

		/// <summary>
		/// HandshakeSave has no plain "handshake" key partner among these constants. Its value is
		/// simply the lower-cased Java name.
		/// </summary>
		[global::Android.Runtime.Register ("HANDSHAKE_SAVE")]
		public const global::System.String HandshakeSave = (global::System.String) "handshake_save";

		[global::Android.Runtime.Register ("ID_KEY")]
		public const global::System.String IdKey = (global::System.String) "id";

		[global::Android.Runtime.Register ("INTERVAL_KEY")]
		public const global::System.String IntervalKey = (global::System.String) "interval";

		[global::Android.Runtime.Register ("LANGUAGE_CODE_KEY")]
		public const global::System.String LanguageCodeKey = (global::System.String) "language_code";

		[global::Android.Runtime.Register ("LAUNCH_CAMPAIGN_KEY")]
		public const global::System.String LaunchCampaignKey = (global::System.String) "launch_campaign";

		[global::Android.Runtime.Register ("LINKS_KEY")]
		public const global::System.String LinksKey = (global::System.String) "links";

		[global::Android.Runtime.Register ("LOCATIONS_KEY")]
		public const global::System.String LocationsKey = (global::System.String) "locations";

		/// <summary>
		/// This constant has neither a "_KEY" nor a "_SAVE" suffix, and its value does not follow
		/// its name: the name is singular but the value is the plural "max_displays". Code that
		/// matches on the string must use that spelling.
		/// </summary>
		[global::Android.Runtime.Register ("MAX_DISPLAY")]
		public const global::System.String MaxDisplay = (global::System.String) "max_displays";

		[global::Android.Runtime.Register ("MIN_ITEMS_KEY")]
		public const global::System.String MinItemsKey = (global::System.String) "min_items";

		[global::Android.Runtime.Register ("MODEL_KEY")]
		public const global::System.String ModelKey = (global::System.String) "model";

		[global::Android.Runtime.Register ("NORTH_LATITUDE_KEY")]
		public const global::System.String NorthLatitudeKey = (global::System.String) "north_latitude";

		[global::Android.Runtime.Register ("OS_VERSION_KEY")]
		public const global::System.String OsVersionKey = (global::System.String) "os_version";

		[global::Android.Runtime.Register ("PATTERN_KEY")]
		public const global::System.String PatternKey = (global::System.String) "pattern";

		[global::Android.Runtime.Register ("POPUP_KEY")]
		public const global::System.String PopupKey = (global::System.String) "popup";

		[global::Android.Runtime.Register ("PROTOCOL_KEY")]
		public const global::System.String ProtocolKey = (global::System.String) "protocol";

		/// <summary>
		/// PublicUuid has no suffix either, and its value is exactly its lower-cased Java name,
		/// "public_uuid".
		/// </summary>
		[global::Android.Runtime.Register ("PUBLIC_UUID")]
		public const global::System.String PublicUuid = (global::System.String) "public_uuid";

		[global::Android.Runtime.Register ("PUSH_LINKS_KEY")]
		public const global::System.String PushLinksKey = (global::System.String) "push_links";

		/// <summary>
		/// Push links have three distinct strings: PushLinksKey "push_links", this
		/// "push_links_revision_save", and PushLinksSave "push_links_save". Each appears only once
		/// in this list.
		/// </summary>
		[global::Android.Runtime.Register ("PUSH_LINKS_REVISION_SAVE_PREF")]
		public const global::System.String PushLinksRevisionSavePref = (global::System.String) "push_links_revision_save";

		[global::Android.Runtime.Register ("PUSH_LINKS_SAVE")]
		public const global::System.String PushLinksSave = (global::System.String) "push_links_save";

		/// <summary>
		/// This is the one "_KEY" constant whose value is not its stem. REPORT_KEY maps to the
		/// plural "reports", not "report".
		/// </summary>
		[global::Android.Runtime.Register ("REPORT_KEY")]
		public const global::System.String ReportKey = (global::System.String) "reports";

		[global::Android.Runtime.Register ("REVISION_KEY")]
		public const global::System.String RevisionKey = (global::System.String) "revision";

		[global::Android.Runtime.Register ("SCENARIOS_KEY")]
		public const global::System.String ScenariosKey = (global::System.String) "scenarios";

		[global::Android.Runtime.Register ("SLEEP_KEY")]
		public const global::System.String SleepKey = (global::System.String) "sleep";

		[global::Android.Runtime.Register ("SLEEP_SAVE")]
		public const global::System.String SleepSave = (global::System.String) "sleep_save";

		[global::Android.Runtime.Register ("SOUTH_LATITUDE_KEY")]
		public const global::System.String SouthLatitudeKey = (global::System.String) "south_latitude";

		[global::Android.Runtime.Register ("STORE_IDENTIFIER_KEY")]
		public const global::System.String StoreIdentifierKey = (global::System.String) "store_identifier";

		[global::Android.Runtime.Register ("TEXT_KEY")]
		public const global::System.String TextKey = (global::System.String) "text";

		[global::Android.Runtime.Register ("TIMEZONE_KEY")]
		public const global::System.String TimezoneKey = (global::System.String) "timezone";

		[global::Android.Runtime.Register ("TITLE_KEY")]
		public const global::System.String TitleKey = (global::System.String) "title";

		[global::Android.Runtime.Register ("TRACKER_KEY")]
		public const global::System.String TrackerKey = (global::System.String) "tracker";

		[global::Android.Runtime.Register ("TRIGGERABLE_CAMPAIGNS_KEY")]
		public const global::System.String TriggerableCampaignsKey = (global::System.String) "triggerable_campaigns";

		/// <summary>
		/// Triggerable campaigns follow the same three-string pattern as push links:
		/// "triggerable_campaigns", "triggerable_campaigns_revision_save" and
		/// "triggerable_campaigns_save".
		/// </summary>
		[global::Android.Runtime.Register ("TRIGGERABLE_CAMPAIGNS_REVISION_SAVE_PREF")]
		public const global::System.String TriggerableCampaignsRevisionSavePref = (global::System.String) "triggerable_campaigns_revision_save";

		[global::Android.Runtime.Register ("TRIGGERABLE_CAMPAIGNS_SAVE")]
		public const global::System.String TriggerableCampaignsSave = (global::System.String) "triggerable_campaigns_save";

		[global::Android.Runtime.Register ("TTL_KEY")]
		public const global::System.String TtlKey = (global::System.String) "ttl";

		[global::Android.Runtime.Register ("TYPE_KEY")]
		public const global::System.String TypeKey = (global::System.String) "type";

		[global::Android.Runtime.Register ("UID_KEY")]
		public const global::System.String UidKey = (global::System.String) "uid";

		[global::Android.Runtime.Register ("URL_KEY")]
		public const global::System.String UrlKey = (global::System.String) "url";

		[global::Android.Runtime.Register ("VERSION_KEY")]
		public const global::System.String VersionKey = (global::System.String) "version";

		[global::Android.Runtime.Register ("VISIT_KEY")]
		public const global::System.String VisitKey = (global::System.String) "visit";

		[global::Android.Runtime.Register ("WEST_LONGITUDE_KEY")]
		public const global::System.String WestLongitudeKey = (global::System.String) "west_longitude";
		/// <summary>
		/// Cached JNI reference to the Java class, zero until class_ref first runs. It is static
		/// and declared new, so it hides the base class's member and is shared by every instance of
		/// this type.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass takes the field by ref. The first call looks up the class and stores
				// the reference in java_class_handle; later calls return the stored value, so the
				// lookup happens once per process.
				return global::Android.Runtime.JNIEnv.FindClass ("com/tellavik/sytavia/handshake/HandShake", ref java_class_handle);
			}
		}
		/// <summary>
		/// Java class used as the target of the nonvirtual calls that the accessors make when the
		/// managed object is a subclass of HandShake.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		/// <summary>
		/// Exactly HandShake. For a subclass instance GetType() differs from this, and every
		/// accessor takes its nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HandShake); }
		}
		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as a value returned
		/// from a Java method. transfer says whether the wrapper takes over the given reference
		/// (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected HandShake (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor. It is looked up on the first
		/// construction of exactly HandShake and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// The base call passes a zero handle, so when the body starts no Java object is attached
		/// unless the runtime has already bound one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public HandShake ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java side created this object first and the
			// runtime bound it before running this constructor. Returning here stops a second Java
			// object from being made for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of the subclass's
				// own Java type, not the Java HandShake class. Otherwise the subclass's overrides
				// would never be reached from Java. So creation goes through GetType() and the
				// "()V" signature, not through the cached class and constructor ID.
				if (GetType () != typeof (HandShake)) {
					// TransferLocalRef hands the new local reference to SetHandle, which takes
					// ownership of it. FinishCreateInstance then runs the Java constructor on the
					// allocated object.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Reached only when the object is exactly HandShake. The constructor ID is cached
				// after the first lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The same two-step creation as the subclass path: allocate and take ownership of
				// the reference, then run the constructor, here using the cached class reference
				// and constructor ID.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java calls for getApplicationId. Keeping it in a static field builds it
		/// once and keeps it from being garbage collected while native code can still call it.
		/// </summary>
		static Delegate cb_getApplicationId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the ApplicationId getter. The
		/// runtime calls it to get the native callback when a Java type for a managed subclass is
		/// registered. Every call returns the same cached delegate.
		/// </summary>
		static Delegate GetGetApplicationIdHandler ()
		{
			if (cb_getApplicationId == null)
				cb_getApplicationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationId);
			return cb_getApplicationId;
		}

		/// <summary>
		/// Java-to-managed entry for getApplicationId. native__this is the Java object whose getter
		/// was called. It is mapped to its managed peer with DoNotTransfer, because the reference
		/// belongs to the JNI call frame, and then the virtual property runs, so a subclass
		/// override is the code that answers.
		/// </summary>
		static IntPtr n_GetApplicationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed string into a new Java string reference, which Java
			// receives as the method's return value.
			return JNIEnv.NewString (__this.ApplicationId);
		}
#pragma warning restore 0169

		static Delegate cb_setApplicationId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetApplicationId_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationId_Ljava_lang_String_ == null)
				cb_setApplicationId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationId_Ljava_lang_String_);
			return cb_setApplicationId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setApplicationId. Both the object and the argument references
		/// belong to the JNI frame, so they are read with DoNotTransfer and are not released here.
		/// </summary>
		static void n_SetApplicationId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning the property runs the virtual managed setter, so a subclass that overrides
			// ApplicationId receives the value Java passed.
			__this.ApplicationId = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getConfiguration;
#pragma warning disable 0169
		static Delegate GetGetConfigurationHandler ()
		{
			if (cb_getConfiguration == null)
				cb_getConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfiguration);
			return cb_getConfiguration;
		}

		static IntPtr n_GetConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference to the Java peer of the managed
			// Configuration, which Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Configuration);
		}
#pragma warning restore 0169

		static Delegate cb_setConfiguration_Lcom_tellavik_sytavia_handshake_Configuration_;
#pragma warning disable 0169
		static Delegate GetSetConfiguration_Lcom_tellavik_sytavia_handshake_Configuration_Handler ()
		{
			if (cb_setConfiguration_Lcom_tellavik_sytavia_handshake_Configuration_ == null)
				cb_setConfiguration_Lcom_tellavik_sytavia_handshake_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConfiguration_Lcom_tellavik_sytavia_handshake_Configuration_);
			return cb_setConfiguration_Lcom_tellavik_sytavia_handshake_Configuration_;
		}

		static void n_SetConfiguration_Lcom_tellavik_sytavia_handshake_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject with DoNotTransfer maps the Java argument to its managed wrapper without
			// taking over the reference, which the JNI frame still owns.
			global::Com.Tellavik.Sytavia.Handshake.Configuration p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Configuration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// DeviceId callbacks follow the same shape as the ApplicationId ones. The getter returns a
		/// new Java string and the setter reads its argument without taking ownership.
		/// </summary>
		static Delegate cb_getDeviceId;
#pragma warning disable 0169
		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceId);
			return cb_getDeviceId;
		}

		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceId);
		}
#pragma warning restore 0169

		static Delegate cb_setDeviceId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDeviceId_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceId_Ljava_lang_String_ == null)
				cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceId_Ljava_lang_String_);
			return cb_setDeviceId_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is converted to a managed string before the property is
		/// assigned. Java's reference is left untouched.
		/// </summary>
		static void n_SetDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// DevicePublicId uses the same string-in and string-out callbacks as DeviceId. Only the
		/// property being read or written differs.
		/// </summary>
		static Delegate cb_getDevicePublicId;
#pragma warning disable 0169
		static Delegate GetGetDevicePublicIdHandler ()
		{
			if (cb_getDevicePublicId == null)
				cb_getDevicePublicId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDevicePublicId);
			return cb_getDevicePublicId;
		}

		static IntPtr n_GetDevicePublicId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DevicePublicId);
		}
#pragma warning restore 0169

		static Delegate cb_setDevicePublicId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDevicePublicId_Ljava_lang_String_Handler ()
		{
			if (cb_setDevicePublicId_Ljava_lang_String_ == null)
				cb_setDevicePublicId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDevicePublicId_Ljava_lang_String_);
			return cb_setDevicePublicId_Ljava_lang_String_;
		}

		static void n_SetDevicePublicId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DevicePublicId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// LaunchCampaign callbacks carry a TCampaign object, not a string. The getter hands back a
		/// local reference and the setter maps its argument to a managed wrapper.
		/// </summary>
		static Delegate cb_getLaunchCampaign;
#pragma warning disable 0169
		static Delegate GetGetLaunchCampaignHandler ()
		{
			if (cb_getLaunchCampaign == null)
				cb_getLaunchCampaign = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLaunchCampaign);
			return cb_getLaunchCampaign;
		}

		static IntPtr n_GetLaunchCampaign (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LaunchCampaign);
		}
#pragma warning restore 0169

		static Delegate cb_setLaunchCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_;
#pragma warning disable 0169
		static Delegate GetSetLaunchCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_Handler ()
		{
			if (cb_setLaunchCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_ == null)
				cb_setLaunchCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLaunchCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_);
			return cb_setLaunchCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_;
		}

		static void n_SetLaunchCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The TCampaign argument is resolved to its managed wrapper with DoNotTransfer before
			// being assigned to the virtual property.
			global::Com.Tellavik.Sytavia.Handshake.TCampaign p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LaunchCampaign = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// PushLinks callbacks follow the object pattern used for Configuration and LaunchCampaign.
		/// </summary>
		static Delegate cb_getPushLinks;
#pragma warning disable 0169
		static Delegate GetGetPushLinksHandler ()
		{
			if (cb_getPushLinks == null)
				cb_getPushLinks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushLinks);
			return cb_getPushLinks;
		}

		static IntPtr n_GetPushLinks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PushLinks);
		}
#pragma warning restore 0169

		static Delegate cb_setPushLinks_Lcom_tellavik_sytavia_handshake_PushLinks_;
#pragma warning disable 0169
		static Delegate GetSetPushLinks_Lcom_tellavik_sytavia_handshake_PushLinks_Handler ()
		{
			if (cb_setPushLinks_Lcom_tellavik_sytavia_handshake_PushLinks_ == null)
				cb_setPushLinks_Lcom_tellavik_sytavia_handshake_PushLinks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPushLinks_Lcom_tellavik_sytavia_handshake_PushLinks_);
			return cb_setPushLinks_Lcom_tellavik_sytavia_handshake_PushLinks_;
		}

		static void n_SetPushLinks_Lcom_tellavik_sytavia_handshake_PushLinks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java passes a PushLinks reference owned by the call frame. It is wrapped without
			// transfer, so the frame releases it when the native method returns.
			global::Com.Tellavik.Sytavia.Handshake.PushLinks p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.PushLinks> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PushLinks = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// TriggerableCampaigns callbacks follow the same object pattern, and are the last of the
		/// seven property pairs.
		/// </summary>
		static Delegate cb_getTriggerableCampaigns;
#pragma warning disable 0169
		static Delegate GetGetTriggerableCampaignsHandler ()
		{
			if (cb_getTriggerableCampaigns == null)
				cb_getTriggerableCampaigns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTriggerableCampaigns);
			return cb_getTriggerableCampaigns;
		}

		static IntPtr n_GetTriggerableCampaigns (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TriggerableCampaigns);
		}
#pragma warning restore 0169

		static Delegate cb_setTriggerableCampaigns_Lcom_tellavik_sytavia_handshake_TriggerableCampaigns_;
#pragma warning disable 0169
		static Delegate GetSetTriggerableCampaigns_Lcom_tellavik_sytavia_handshake_TriggerableCampaigns_Handler ()
		{
			if (cb_setTriggerableCampaigns_Lcom_tellavik_sytavia_handshake_TriggerableCampaigns_ == null)
				cb_setTriggerableCampaigns_Lcom_tellavik_sytavia_handshake_TriggerableCampaigns_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTriggerableCampaigns_Lcom_tellavik_sytavia_handshake_TriggerableCampaigns_);
			return cb_setTriggerableCampaigns_Lcom_tellavik_sytavia_handshake_TriggerableCampaigns_;
		}

		static void n_SetTriggerableCampaigns_Lcom_tellavik_sytavia_handshake_TriggerableCampaigns_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.HandShake __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as TriggerableCampaigns and assigned through the virtual
			// setter, so an override sees the value first.
			global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TriggerableCampaigns = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getter. It is zero until the first read.
		/// </summary>
		static IntPtr id_getApplicationId;
		public virtual unsafe global::System.String ApplicationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='getApplicationId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getApplicationId", "()Ljava/lang/String;", "GetGetApplicationIdHandler")]
			get {
				// Looked up on class_ref, the Java HandShake class. A method ID taken from a class
				// is valid on instances of its subclasses too, so one cached ID serves every
				// object.
				if (id_getApplicationId == IntPtr.Zero)
					id_getApplicationId = JNIEnv.GetMethodID (class_ref, "getApplicationId", "()Ljava/lang/String;");
				try {

					// For exactly HandShake, a normal virtual call is made. For a managed
					// subclass, the Java method is called nonvirtually on ThresholdClass. The
					// nonvirtual branch looks up its method ID on every call instead of reusing
					// the cached field.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApplicationId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='setApplicationId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setApplicationId", "(Ljava/lang/String;)V", "GetSetApplicationId_Ljava_lang_String_Handler")]
			set {
				if (id_setApplicationId_Ljava_lang_String_ == IntPtr.Zero)
					id_setApplicationId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApplicationId", "(Ljava/lang/String;)V");
				// NewString allocates a Java string and a local reference to it. That reference
				// would otherwise stay alive until the thread returns to Java, so the finally
				// below deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JValue slot on the stack for the single argument. It needs no freeing
					// and is valid only while this accessor runs, which is why the property is
					// unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					// The same branch choice as the getter. A subclass override that calls
					// base.ApplicationId = x reaches the nonvirtual call and stops there, instead
					// of dispatching back into its own Java override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setApplicationId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even when the Java call throws, so the string's local reference is
					// released on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the Java setter. It starts at zero and is filled by the setter on first
		/// use, so its position after the property does not matter.
		/// </summary>
		static IntPtr id_setApplicationId_Ljava_lang_String_;

		static IntPtr id_getConfiguration;
		public virtual unsafe global::Com.Tellavik.Sytavia.Handshake.Configuration Configuration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='getConfiguration' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConfiguration", "()Lcom/tellavik/sytavia/handshake/Configuration;", "GetGetConfigurationHandler")]
			get {
				// First read of Configuration looks up the getter ID and caches it. Later reads
				// skip the lookup.
				if (id_getConfiguration == IntPtr.Zero)
					id_getConfiguration = JNIEnv.GetMethodID (class_ref, "getConfiguration", "()Lcom/tellavik/sytavia/handshake/Configuration;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.Configuration> (JNIEnv.CallObjectMethod  (Handle, id_getConfiguration), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.Configuration> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfiguration", "()Lcom/tellavik/sytavia/handshake/Configuration;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='setConfiguration' and count(parameter)=1 and parameter[1][@type='com.tellavik.sytavia.handshake.Configuration']]"
			[global::Android.Runtime.Register ("setConfiguration", "(Lcom/tellavik/sytavia/handshake/Configuration;)V", "GetSetConfiguration_Lcom_tellavik_sytavia_handshake_Configuration_Handler")]
			set {
				if (id_setConfiguration_Lcom_tellavik_sytavia_handshake_Configuration_ == IntPtr.Zero)
					id_setConfiguration_Lcom_tellavik_sytavia_handshake_Configuration_ = JNIEnv.GetMethodID (class_ref, "setConfiguration", "(Lcom/tellavik/sytavia/handshake/Configuration;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Unlike the string setters, the argument is the wrapper's existing handle. No
					// reference is created here, which is why the finally block has nothing to
					// release.
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setConfiguration_Lcom_tellavik_sytavia_handshake_Configuration_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConfiguration", "(Lcom/tellavik/sytavia/handshake/Configuration;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of setConfiguration, filled on the first assignment.
		/// </summary>
		static IntPtr id_setConfiguration_Lcom_tellavik_sytavia_handshake_Configuration_;

		static IntPtr id_getDeviceId;
		public virtual unsafe global::System.String DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='getDeviceId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				// DeviceId reads use the same lazy lookup as ApplicationId.
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				try {

					// Trace for a managed subclass Sub that overrides DeviceId and calls
					// base.DeviceId. GetType() is Sub, not HandShake, so this branch is skipped
					// and the nonvirtual call runs the Java HandShake getter. A virtual call would
					// reach Sub's Java override, then n_GetDeviceId, then Sub.DeviceId, and
					// recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='setDeviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDeviceId", "(Ljava/lang/String;)V", "GetSetDeviceId_Ljava_lang_String_Handler")]
			set {
				if (id_setDeviceId_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceId", "(Ljava/lang/String;)V");
				// The new string reference is deleted in the finally below, as in every string
				// setter here.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDeviceId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the argument's local reference whether or not the Java setter threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of setDeviceId, filled on the first assignment.
		/// </summary>
		static IntPtr id_setDeviceId_Ljava_lang_String_;

		static IntPtr id_getDevicePublicId;
		public virtual unsafe global::System.String DevicePublicId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='getDevicePublicId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDevicePublicId", "()Ljava/lang/String;", "GetGetDevicePublicIdHandler")]
			get {
				// DevicePublicId has its own cached getter ID, separate from DeviceId's, because
				// each Java method has a distinct ID.
				if (id_getDevicePublicId == IntPtr.Zero)
					id_getDevicePublicId = JNIEnv.GetMethodID (class_ref, "getDevicePublicId", "()Ljava/lang/String;");
				try {

					// TransferLocalRef lets GetString release the Java string's local reference
					// after copying it into a managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDevicePublicId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDevicePublicId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='setDevicePublicId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDevicePublicId", "(Ljava/lang/String;)V", "GetSetDevicePublicId_Ljava_lang_String_Handler")]
			set {
				if (id_setDevicePublicId_Ljava_lang_String_ == IntPtr.Zero)
					id_setDevicePublicId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDevicePublicId", "(Ljava/lang/String;)V");
				// The string value becomes a Java string reference for the call and is deleted in
				// the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDevicePublicId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDevicePublicId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleted after the call, on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of setDevicePublicId.
		/// </summary>
		static IntPtr id_setDevicePublicId_Ljava_lang_String_;

		static IntPtr id_getLaunchCampaign;
		public virtual unsafe global::Com.Tellavik.Sytavia.Handshake.TCampaign LaunchCampaign {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='getLaunchCampaign' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLaunchCampaign", "()Lcom/tellavik/sytavia/handshake/TCampaign;", "GetGetLaunchCampaignHandler")]
			get {
				// LaunchCampaign reads look up the getter ID once and cache it.
				if (id_getLaunchCampaign == IntPtr.Zero)
					id_getLaunchCampaign = JNIEnv.GetMethodID (class_ref, "getLaunchCampaign", "()Lcom/tellavik/sytavia/handshake/TCampaign;");
				try {

					// The returned TCampaign reference is taken over by GetObject, so no local
					// reference is left behind after the read.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (JNIEnv.CallObjectMethod  (Handle, id_getLaunchCampaign), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLaunchCampaign", "()Lcom/tellavik/sytavia/handshake/TCampaign;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='setLaunchCampaign' and count(parameter)=1 and parameter[1][@type='com.tellavik.sytavia.handshake.TCampaign']]"
			[global::Android.Runtime.Register ("setLaunchCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;)V", "GetSetLaunchCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_Handler")]
			set {
				if (id_setLaunchCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_ == IntPtr.Zero)
					id_setLaunchCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_ = JNIEnv.GetMethodID (class_ref, "setLaunchCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The TCampaign value's own handle is passed directly. No temporary reference
					// exists, so the finally is empty.
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLaunchCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLaunchCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of setLaunchCampaign.
		/// </summary>
		static IntPtr id_setLaunchCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_;

		static IntPtr id_getPushLinks;
		public virtual unsafe global::Com.Tellavik.Sytavia.Handshake.PushLinks PushLinks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='getPushLinks' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPushLinks", "()Lcom/tellavik/sytavia/handshake/PushLinks;", "GetGetPushLinksHandler")]
			get {
				// PushLinks getter ID, looked up against class_ref on the first read.
				if (id_getPushLinks == IntPtr.Zero)
					id_getPushLinks = JNIEnv.GetMethodID (class_ref, "getPushLinks", "()Lcom/tellavik/sytavia/handshake/PushLinks;");
				try {

					// Same virtual versus nonvirtual choice. The result is wrapped as PushLinks
					// with ownership of the returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.PushLinks> (JNIEnv.CallObjectMethod  (Handle, id_getPushLinks), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.PushLinks> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPushLinks", "()Lcom/tellavik/sytavia/handshake/PushLinks;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='setPushLinks' and count(parameter)=1 and parameter[1][@type='com.tellavik.sytavia.handshake.PushLinks']]"
			[global::Android.Runtime.Register ("setPushLinks", "(Lcom/tellavik/sytavia/handshake/PushLinks;)V", "GetSetPushLinks_Lcom_tellavik_sytavia_handshake_PushLinks_Handler")]
			set {
				if (id_setPushLinks_Lcom_tellavik_sytavia_handshake_PushLinks_ == IntPtr.Zero)
					id_setPushLinks_Lcom_tellavik_sytavia_handshake_PushLinks_ = JNIEnv.GetMethodID (class_ref, "setPushLinks", "(Lcom/tellavik/sytavia/handshake/PushLinks;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the PushLinks wrapper's handle as the only argument. Nothing is
					// allocated that needs releasing afterwards.
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPushLinks_Lcom_tellavik_sytavia_handshake_PushLinks_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPushLinks", "(Lcom/tellavik/sytavia/handshake/PushLinks;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of setPushLinks.
		/// </summary>
		static IntPtr id_setPushLinks_Lcom_tellavik_sytavia_handshake_PushLinks_;

		static IntPtr id_getTriggerableCampaigns;
		public virtual unsafe global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns TriggerableCampaigns {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='getTriggerableCampaigns' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTriggerableCampaigns", "()Lcom/tellavik/sytavia/handshake/TriggerableCampaigns;", "GetGetTriggerableCampaignsHandler")]
			get {
				// TriggerableCampaigns getter ID, cached after the first lookup.
				if (id_getTriggerableCampaigns == IntPtr.Zero)
					id_getTriggerableCampaigns = JNIEnv.GetMethodID (class_ref, "getTriggerableCampaigns", "()Lcom/tellavik/sytavia/handshake/TriggerableCampaigns;");
				try {

					// The result is wrapped as TriggerableCampaigns. A subclass instance reaches
					// the Java HandShake getter through the nonvirtual branch.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns> (JNIEnv.CallObjectMethod  (Handle, id_getTriggerableCampaigns), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTriggerableCampaigns", "()Lcom/tellavik/sytavia/handshake/TriggerableCampaigns;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='HandShake']/method[@name='setTriggerableCampaigns' and count(parameter)=1 and parameter[1][@type='com.tellavik.sytavia.handshake.TriggerableCampaigns']]"
			[global::Android.Runtime.Register ("setTriggerableCampaigns", "(Lcom/tellavik/sytavia/handshake/TriggerableCampaigns;)V", "GetSetTriggerableCampaigns_Lcom_tellavik_sytavia_handshake_TriggerableCampaigns_Handler")]
			set {
				if (id_setTriggerableCampaigns_Lcom_tellavik_sytavia_handshake_TriggerableCampaigns_ == IntPtr.Zero)
					id_setTriggerableCampaigns_Lcom_tellavik_sytavia_handshake_TriggerableCampaigns_ = JNIEnv.GetMethodID (class_ref, "setTriggerableCampaigns", "(Lcom/tellavik/sytavia/handshake/TriggerableCampaigns;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The wrapper's existing handle is passed directly, as in the other object
					// setters.
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTriggerableCampaigns_Lcom_tellavik_sytavia_handshake_TriggerableCampaigns_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTriggerableCampaigns", "(Lcom/tellavik/sytavia/handshake/TriggerableCampaigns;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of setTriggerableCampaigns, filled the first time the property is assigned.
		/// </summary>
		static IntPtr id_setTriggerableCampaigns_Lcom_tellavik_sytavia_handshake_TriggerableCampaigns_;

		static IntPtr id_newHandShakeFromJson_Lorg_json_JSONObject_;
	}
}
