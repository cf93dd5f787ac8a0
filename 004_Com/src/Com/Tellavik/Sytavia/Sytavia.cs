/*
 * Exposes a Java class and its nested classes to C# through JNI, so managed code can call its
 * static entry points and its instance listener methods. Each type resolves its Java class once
 * through class_ref and caches each method or field ID in a static IntPtr the first time it is
 * used. Every call then follows the same path: resolve the ID lazily, wrap the arguments in
 * JValue, invoke through JNIEnv, and convert the result back. Calls from Java into overridable
 * methods enter through the static n_ methods, whose delegates the Get...Handler connectors build
 * once and keep. Instance methods choose virtual or non-virtual JNI dispatch by comparing the
 * runtime type with ThresholdType, and each temporary JNI reference made for a call is deleted in
 * a finally block.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Tellavik.Sytavia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']"
	[global::Android.Runtime.Register ("com/tellavik/sytavia/Sytavia", DoNotGenerateAcw=true)]
	public partial class Sytavia : global::Java.Lang.Object, global::Com.Tellavik.Sytavia.Appstate.IAppStateListener, global::Com.Tellavik.Sytavia.Campaign.ICampaignListener, global::Com.Tellavik.Sytavia.Campaign.CampaignWebViewActivity.ITCampaignWebViewListener
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/field[@name='SYTAVIA_VERSION']"
		[Register ("SYTAVIA_VERSION")]
		public const string SytaviaVersion = "2.3.3";
		/// <summary>
		/// Global reference to the Java class. It stays zero until the first read of class_ref,
		/// when JNIEnv.FindClass fills it through the ref argument; later reads return the cached
		/// value without another lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID in this type is looked up against the class returned here, so the class
		/// is resolved on first use and reused afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/Sytavia", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType pair the wrapped Java class with its matching C# type.
		/// The instance methods compare GetType() with ThresholdType to choose how to dispatch, and
		/// they pass ThresholdClass as the class for non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Sytavia); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. The runtime uses this constructor when Java
		/// hands a Sytavia object to managed code, and transfer says whether the wrapper takes over
		/// the incoming reference. It is the only constructor declared here.
		/// </summary>
		protected Sytavia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='getDevicePublicId' and count(parameter)=0]"
		public static string DevicePublicId {
			// Ties the getter to the Java static method getDevicePublicId. The signature
			// ()Ljava/lang/String; means it takes no arguments and returns a String.
			[Register ("getDevicePublicId", "()Ljava/lang/String;", "GetGetDevicePublicIdHandler")]
			get {
				// The static method ID is kept in id_getDevicePublicId. The field stays zero until
				// a lookup succeeds, so the lookup runs on the first call and is skipped
				// afterwards.
				if (id_getDevicePublicId == IntPtr.Zero)
					id_getDevicePublicId = JNIEnv.GetStaticMethodID (class_ref, "getDevicePublicId", "()Ljava/lang/String;");
				// CallStaticObjectMethod returns a JNI local reference to the Java string.
				// TransferLocalRef lets GetString copy it into a managed string and delete that
				// reference, so repeated reads do not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDevicePublicId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Caches the delegate handed to the runtime when a managed subclass overrides
		/// OnApplicationDidEnterBackground. Keeping it in a static field keeps it reachable for as
		/// long as native code may call it.
		/// </summary>
		static Delegate cb_onApplicationDidEnterBackground;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnApplicationDidEnterBackground names this connector. The
		/// runtime finds it by that name when it registers the native method for a subclass, so
		/// renaming it without updating the attribute breaks the registration.
		/// </summary>
		static Delegate GetOnApplicationDidEnterBackgroundHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_OnApplicationDidEnterBackground in the
			// runtime's exception handling. A managed exception thrown in an override is therefore
			// not left to unwind across the Java frames.
			if (cb_onApplicationDidEnterBackground == null)
				cb_onApplicationDidEnterBackground = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnApplicationDidEnterBackground);
			return cb_onApplicationDidEnterBackground;
		}

		/// <summary>
		/// Entry point when Java calls onApplicationDidEnterBackground on an object whose managed
		/// peer overrides it. jnienv is the calling thread's JNI environment and native__this is
		/// the Java receiver. GetObject uses DoNotTransfer because the receiver reference belongs
		/// to the Java caller.
		/// </summary>
		static void n_OnApplicationDidEnterBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Sytavia __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the C# virtual method, so the subclass override registered for this Java
			// method runs.
			__this.OnApplicationDidEnterBackground ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='onApplicationDidEnterBackground' and count(parameter)=0]"
		[Register ("onApplicationDidEnterBackground", "()V", "GetOnApplicationDidEnterBackgroundHandler")]
		public virtual void OnApplicationDidEnterBackground ()
		{
			// Instance method IDs are cached the same way as static ones. An ID found against
			// class_ref also serves virtual calls on subclass instances, because JNI picks the
			// override when the call is made.
			if (id_onApplicationDidEnterBackground == IntPtr.Zero)
				id_onApplicationDidEnterBackground = JNIEnv.GetMethodID (class_ref, "onApplicationDidEnterBackground", "()V");
			// An exact Sytavia instance dispatches virtually. A managed subclass calls the Java
			// implementation non-virtually, because a virtual call would route back through the
			// registered callback into its own override and recurse without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onApplicationDidEnterBackground);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onApplicationDidEnterBackground", "()V"));
		}
		static Delegate cb_onApplicationDidEnterForeground_ZI;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute below. Its delegate has the shape
		/// Action&lt;IntPtr, IntPtr, bool, int&gt;, matching the environment, the receiver and the
		/// two Java arguments in order.
		/// </summary>
		static Delegate GetOnApplicationDidEnterForeground_ZIHandler ()
		{
			if (cb_onApplicationDidEnterForeground_ZI == null)
				cb_onApplicationDidEnterForeground_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_OnApplicationDidEnterForeground_ZI);
			return cb_onApplicationDidEnterForeground_ZI;
		}

		/// <summary>
		/// Java passes the boolean and the int by value, so p0 and p1 need no conversion. Only the
		/// receiver is turned into its managed peer before the override runs.
		/// </summary>
		static void n_OnApplicationDidEnterForeground_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			global::Com.Tellavik.Sytavia.Sytavia __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnApplicationDidEnterForeground (p0, p1);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='onApplicationDidEnterForeground' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("onApplicationDidEnterForeground", "(ZI)V", "GetOnApplicationDidEnterForeground_ZIHandler")]
		public virtual void OnApplicationDidEnterForeground (bool p0, int p1)
		{
			// Here the boolean and the int go into JValue in declaration order. That order must
			// match (ZI)V, or Java reads the wrong argument slots.
			if (id_onApplicationDidEnterForeground_ZI == IntPtr.Zero)
				id_onApplicationDidEnterForeground_ZI = JNIEnv.GetMethodID (class_ref, "onApplicationDidEnterForeground", "(ZI)V");
			// A subclass takes the non-virtual branch, and that branch calls GetMethodID against
			// ThresholdClass on every call instead of reusing the cached ID. The subclass path
			// therefore pays for one lookup each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onApplicationDidEnterForeground_ZI, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onApplicationDidEnterForeground", "(ZI)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate for the onCampaignWebViewActivityClosed callback, built once by the connector
		/// below.
		/// </summary>
		static Delegate cb_onCampaignWebViewActivityClosed;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for the no-argument close callback. It wraps n_OnCampaignWebViewActivityClosed
		/// once and returns the same delegate on each later request.
		/// </summary>
		static Delegate GetOnCampaignWebViewActivityClosedHandler ()
		{
			if (cb_onCampaignWebViewActivityClosed == null)
				cb_onCampaignWebViewActivityClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCampaignWebViewActivityClosed);
			return cb_onCampaignWebViewActivityClosed;
		}

		/// <summary>
		/// Receives the Java call for onCampaignWebViewActivityClosed and forwards it to the
		/// managed virtual, which runs a subclass override when one exists.
		/// </summary>
		static void n_OnCampaignWebViewActivityClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Sytavia __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCampaignWebViewActivityClosed ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='onCampaignWebViewActivityClosed' and count(parameter)=0]"
		[Register ("onCampaignWebViewActivityClosed", "()V", "GetOnCampaignWebViewActivityClosedHandler")]
		public virtual void OnCampaignWebViewActivityClosed ()
		{
			// Lazily caches the ID of the no-argument void method. The ()V signature must match
			// the Java declaration exactly, or the lookup fails.
			if (id_onCampaignWebViewActivityClosed == IntPtr.Zero)
				id_onCampaignWebViewActivityClosed = JNIEnv.GetMethodID (class_ref, "onCampaignWebViewActivityClosed", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCampaignWebViewActivityClosed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCampaignWebViewActivityClosed", "()V"));
		}
		/// <summary>
		/// Delegate for the four-argument onNewCampaign callback. Its suffix spells out the JNI
		/// signature, giving each method its own field.
		/// </summary>
		static Delegate cb_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate with one IntPtr for the campaign reference followed by int, int and
		/// bool, in the same order as (Lcom/tellavik/sytavia/handshake/TCampaign;IIZ)V.
		/// </summary>
		static Delegate GetOnNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZHandler ()
		{
			if (cb_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ == null)
				cb_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, bool>) n_OnNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ);
			return cb_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ;
		}

		/// <summary>
		/// native_p0 is a Java TCampaign reference owned by the caller, while the two ints and the
		/// boolean arrive as plain values.
		/// </summary>
		static void n_OnNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, bool p3)
		{
			global::Com.Tellavik.Sytavia.Sytavia __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject reuses the managed TCampaign peer already registered for this Java object,
			// or else creates a wrapper. DoNotTransfer leaves the caller's reference untouched.
			global::Com.Tellavik.Sytavia.Handshake.TCampaign p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewCampaign (p0, p1, p2, p3);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='onNewCampaign' and count(parameter)=4 and parameter[1][@type='com.tellavik.sytavia.handshake.TCampaign'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("onNewCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;IIZ)V", "GetOnNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZHandler")]
		public virtual void OnNewCampaign (global::Com.Tellavik.Sytavia.Handshake.TCampaign p0, int p1, int p2, bool p3)
		{
			// Resolves the onNewCampaign ID once. The object parameter appears in the signature by
			// its full class descriptor, so the class path must match the Java package.
			if (id_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ == IntPtr.Zero)
				id_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ = JNIEnv.GetMethodID (class_ref, "onNewCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;IIZ)V");
			// JValue(p0) passes the campaign's Java handle. The four arguments are sent in the
			// order campaign, int, int, boolean, which the signature requires.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;IIZ)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		/// <summary>
		/// Delegate for the onNewPushLink callback, which takes one Link object.
		/// </summary>
		static Delegate cb_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for onNewPushLink. It creates the Action&lt;IntPtr, IntPtr, IntPtr&gt;
		/// delegate on first request and returns it afterwards.
		/// </summary>
		static Delegate GetOnNewPushLink_Lcom_tellavik_sytavia_handshake_Link_Handler ()
		{
			if (cb_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_ == null)
				cb_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewPushLink_Lcom_tellavik_sytavia_handshake_Link_);
			return cb_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_;
		}

		/// <summary>
		/// Turns the receiver and the Link argument into managed objects without taking over either
		/// reference, then forwards to the overridable method.
		/// </summary>
		static void n_OnNewPushLink_Lcom_tellavik_sytavia_handshake_Link_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Sytavia __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tellavik.Sytavia.Handshake.Link p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.Link> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewPushLink (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='onNewPushLink' and count(parameter)=1 and parameter[1][@type='com.tellavik.sytavia.handshake.Link']]"
		[Register ("onNewPushLink", "(Lcom/tellavik/sytavia/handshake/Link;)V", "GetOnNewPushLink_Lcom_tellavik_sytavia_handshake_Link_Handler")]
		public virtual void OnNewPushLink (global::Com.Tellavik.Sytavia.Handshake.Link p0)
		{
			// Resolves the onNewPushLink ID once, using the descriptor of the Link class in its
			// signature.
			if (id_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_ == IntPtr.Zero)
				id_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_ = JNIEnv.GetMethodID (class_ref, "onNewPushLink", "(Lcom/tellavik/sytavia/handshake/Link;)V");
			// Passes the Link wrapper's Java handle through JValue. The non-virtual path resolves
			// the method against ThresholdClass on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewPushLink", "(Lcom/tellavik/sytavia/handshake/Link;)V"), new JValue (p0));
		}

		/// <summary>
		/// Cached JNI method IDs for Sytavia, one per Java method and overload. Each starts at zero
		/// and is filled by the first call to its wrapper.
		/// </summary>
		static IntPtr id_getDevicePublicId;
		static IntPtr id_getSytaviaPushNotification_Landroid_content_Intent_;
		static IntPtr id_getGcmListener_Landroid_content_Context_;
		/// <summary>
		/// The two init overloads have different signatures and therefore different method IDs, so
		/// each one has its own cache field.
		/// </summary>
		static IntPtr id_init_Landroid_app_Application_;
		static IntPtr id_init_Landroid_app_Application_Ljava_lang_String_ILcom_tellavik_sytavia_gcm_GcmListener_;
		static IntPtr id_isActive_Landroid_content_Context_;
		static IntPtr id_isSytaviaPushNotification_Landroid_content_Intent_;
		static IntPtr id_onApplicationDidEnterBackground;
		static IntPtr id_onApplicationDidEnterForeground_ZI;
		static IntPtr id_onCampaignWebViewActivityClosed;
		static IntPtr id_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ;
		static IntPtr id_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_;
		static IntPtr id_onPushNotificationRead_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_onPushNotificationReceived_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_onStartActivity_Landroid_app_Activity_;
		static IntPtr id_onStopActivity_Landroid_app_Activity_;
		static IntPtr id_setGcmRegistrationId_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// trackEvent and trackPage share the same signature but are separate Java methods, so each
		/// has its own ID field.
		/// </summary>
		static IntPtr id_trackEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_;
		static IntPtr id_trackPage_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='getGcmListener' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getGcmListener", "(Landroid/content/Context;)Lcom/tellavik/sytavia/gcm/GcmListener;", "")]
		public static global::Com.Tellavik.Sytavia.Gcm.IGcmListener GetGcmListener (global::Android.Content.Context p0)
		{
			// Static calls use class_ref in place of a receiver, and the Context goes in as its
			// Java handle through JValue.
			if (id_getGcmListener_Landroid_content_Context_ == IntPtr.Zero)
				id_getGcmListener_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getGcmListener", "(Landroid/content/Context;)Lcom/tellavik/sytavia/gcm/GcmListener;");
			// GetObject takes the returned local reference with TransferLocalRef and releases it
			// after wrapping. The result is typed as IGcmListener, so the runtime produces an
			// interface wrapper for the Java object that comes back.
			return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Gcm.IGcmListener> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGcmListener_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='getSytaviaPushNotification' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getSytaviaPushNotification", "(Landroid/content/Intent;)Lcom/tellavik/sytavia/Sytavia$SytaviaPushNotification;", "")]
		public static global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification GetSytaviaPushNotification (global::Android.Content.Intent p0)
		{
			// The return type is the nested class, written in JNI form as
			// Sytavia$SytaviaPushNotification, so the signature must keep the dollar sign.
			if (id_getSytaviaPushNotification_Landroid_content_Intent_ == IntPtr.Zero)
				id_getSytaviaPushNotification_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "getSytaviaPushNotification", "(Landroid/content/Intent;)Lcom/tellavik/sytavia/Sytavia$SytaviaPushNotification;");
			// Returns a managed wrapper of the nested SytaviaPushNotification. Each later access
			// to its Lid, Message or Pri property calls the matching Java getter again.
			return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSytaviaPushNotification_Landroid_content_Intent_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[Register ("init", "(Landroid/app/Application;)V", "")]
		public static void Init (global::Android.App.Application p0)
		{
			// This init passes only the Application. The overload below adds a string, an int and
			// a listener.
			if (id_init_Landroid_app_Application_ == IntPtr.Zero)
				id_init_Landroid_app_Application_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/app/Application;)V");
			// A void static call. Nothing comes back, so no reference needs releasing after it.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_app_Application_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='init' and count(parameter)=4 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.tellavik.sytavia.gcm.GcmListener']]"
		[Register ("init", "(Landroid/app/Application;Ljava/lang/String;ILcom/tellavik/sytavia/gcm/GcmListener;)V", "")]
		public static void Init (global::Android.App.Application p0, string p1, int p2, global::Com.Tellavik.Sytavia.Gcm.IGcmListener p3)
		{
			// The four-argument init has its own signature string and cache field, separate from
			// the single-argument one.
			if (id_init_Landroid_app_Application_Ljava_lang_String_ILcom_tellavik_sytavia_gcm_GcmListener_ == IntPtr.Zero)
				id_init_Landroid_app_Application_Ljava_lang_String_ILcom_tellavik_sytavia_gcm_GcmListener_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/app/Application;Ljava/lang/String;ILcom/tellavik/sytavia/gcm/GcmListener;)V");
			// The string has to become a Java string before the call. JNIEnv.NewString creates a
			// local reference, which the finally below releases even if the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments go in the order Application, String, int, listener. The listener is
				// passed as its Java handle.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_app_Application_Ljava_lang_String_ILcom_tellavik_sytavia_gcm_GcmListener_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} finally {
				// Freeing the local reference straight away stops repeated calls from a managed
				// thread filling that thread's JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='isActive' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isActive", "(Landroid/content/Context;)Z", "")]
		public static bool IsActive (global::Android.Content.Context p0)
		{
			// Resolves the static isActive method, which takes a Context and returns a boolean
			// (Z).
			if (id_isActive_Landroid_content_Context_ == IntPtr.Zero)
				id_isActive_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isActive", "(Landroid/content/Context;)Z");
			// CallStaticBooleanMethod returns the Java boolean directly as a bool, so there is
			// nothing to release.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isActive_Landroid_content_Context_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='isSytaviaPushNotification' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("isSytaviaPushNotification", "(Landroid/content/Intent;)Z", "")]
		public static bool IsSytaviaPushNotification (global::Android.Content.Intent p0)
		{
			// Lazily resolves isSytaviaPushNotification, which checks an Intent and returns a
			// boolean.
			if (id_isSytaviaPushNotification_Landroid_content_Intent_ == IntPtr.Zero)
				id_isSytaviaPushNotification_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "isSytaviaPushNotification", "(Landroid/content/Intent;)Z");
			// The Intent is passed as its Java handle, and the boolean result needs no conversion.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isSytaviaPushNotification_Landroid_content_Intent_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='onPushNotificationRead' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onPushNotificationRead", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void OnPushNotificationRead (global::Android.Content.Context p0, string p1, string p2)
		{
			// onPushNotificationRead takes a Context and two strings; both strings need temporary
			// Java copies.
			if (id_onPushNotificationRead_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onPushNotificationRead_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "onPushNotificationRead", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes its own Java local reference, and both stay alive until
			// the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Arguments are sent as Context, then the first string, then the second, matching
				// the signature order.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_onPushNotificationRead_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				// Both local string references are freed in the same finally, whether the Java
				// call returns or throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='onPushNotificationReceived' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onPushNotificationReceived", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void OnPushNotificationReceived (global::Android.Content.Context p0, string p1, string p2)
		{
			// onPushNotificationReceived has the same parameter shape as onPushNotificationRead
			// but is a separate Java method with its own cached ID.
			if (id_onPushNotificationReceived_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onPushNotificationReceived_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "onPushNotificationReceived", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			// Creates the two temporary Java strings for this call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_onPushNotificationReceived_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				// Releases both strings once the received notice has been passed to Java.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='onStartActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStartActivity", "(Landroid/app/Activity;)V", "")]
		public static void OnStartActivity (global::Android.App.Activity p0)
		{
			// Passes the Activity's Java handle to the static onStartActivity. Start and stop
			// arrive as explicit calls with the activity as their argument.
			if (id_onStartActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStartActivity_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onStartActivity", "(Landroid/app/Activity;)V");
			// A void static call with a single object argument, so no temporary references are
			// created.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onStartActivity_Landroid_app_Activity_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='onStopActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStopActivity", "(Landroid/app/Activity;)V", "")]
		public static void OnStopActivity (global::Android.App.Activity p0)
		{
			// The counterpart to onStartActivity, with the same single Activity parameter and its
			// own cached ID.
			if (id_onStopActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStopActivity_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onStopActivity", "(Landroid/app/Activity;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onStopActivity_Landroid_app_Activity_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='setGcmRegistrationId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("setGcmRegistrationId", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static void SetGcmRegistrationId (global::Android.Content.Context p0, string p1)
		{
			// setGcmRegistrationId takes a Context and a string, so only the string needs a
			// temporary Java reference.
			if (id_setGcmRegistrationId_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_setGcmRegistrationId_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setGcmRegistrationId", "(Landroid/content/Context;Ljava/lang/String;)V");
			// Copies the managed string into a Java string for the duration of the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setGcmRegistrationId_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				// Frees the temporary string after Java has received it.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='trackEvent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("trackEvent", "(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;)V", "")]
		public static void TrackEvent (global::Android.Content.Context p0, string p1, global::Org.Json.JSONObject p2)
		{
			// trackEvent takes a Context, a string and a JSONObject.
			if (id_trackEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_trackEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "trackEvent", "(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;)V");
			// Only the string needs a temporary Java copy. The JSONObject is already a Java
			// object, so JValue passes its handle directly.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_trackEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Releases the event-name string after the call, whether it returns or throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia']/method[@name='trackPage' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("trackPage", "(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;)V", "")]
		public static void TrackPage (global::Android.Content.Context p0, string p1, global::Org.Json.JSONObject p2)
		{
			// trackPage has the same signature as trackEvent and follows the same conversion and
			// cleanup pattern against its own method ID.
			if (id_trackPage_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_trackPage_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "trackPage", "(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_trackPage_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Releases the page-name string after the call, whether it returns or throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia$CampaignButtonClickListener']"
		[Register ("com/tellavik/sytavia/Sytavia$CampaignButtonClickListener", DoNotGenerateAcw=true)]
		public partial class CampaignButtonClickListener : global::Java.Lang.Object, global::Android.Content.IDialogInterfaceOnClickListener
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia$CampaignButtonClickListener']/field[@name='alreadyClicked']"
			[Register ("alreadyClicked")]
			public bool AlreadyClicked {
				// Reads the Java field directly with GetBooleanField rather than calling a getter,
				// so no Java method runs and no subclass can step in.
				get {
					// Field ID for the boolean alreadyClicked (signature Z). It is resolved
					// against this nested class's class_ref and shared by the getter and the
					// setter.
					if (alreadyClicked_jfieldId == IntPtr.Zero)
						alreadyClicked_jfieldId = JNIEnv.GetFieldID (class_ref, "alreadyClicked", "Z");
					return JNIEnv.GetBooleanField (Handle, alreadyClicked_jfieldId);
				}
				// The setter writes the Java field directly on this instance's handle.
				set {
					// Resolves the field ID here as well, in case the setter runs before any read.
					if (alreadyClicked_jfieldId == IntPtr.Zero)
						alreadyClicked_jfieldId = JNIEnv.GetFieldID (class_ref, "alreadyClicked", "Z");
					try {
						JNIEnv.SetField (Handle, alreadyClicked_jfieldId, value);
					} finally {
					}
				}
			}
			/// <summary>
			/// Cached field ID for alreadyClicked. It stays zero until the first get or set.
			/// </summary>
			static IntPtr alreadyClicked_jfieldId;
			/// <summary>
			/// Each nested type keeps its own class handle and class_ref, because each maps to a
			/// separate Java class. Inside this class, the name class_ref refers to this one.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The dollar sign in the JNI class name marks
					// Sytavia$CampaignButtonClickListener as a nested Java class.
					return JNIEnv.FindClass ("com/tellavik/sytavia/Sytavia$CampaignButtonClickListener", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points dispatch decisions at the nested Java class rather than the outer Sytavia
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CampaignButtonClickListener); }
			}

			/// <summary>
			/// Wraps an existing Java listener object. This is the only constructor declared here.
			/// </summary>
			protected CampaignButtonClickListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate for the onClick callback, which Java invokes through the dialog click
			/// interface this class implements.
			/// </summary>
			static Delegate cb_onClick_Landroid_content_DialogInterface_I;
			#pragma warning disable 0169
			/// <summary>
			/// Connector named in onClick's Register attribute. It builds the Action&lt;IntPtr,
			/// IntPtr, IntPtr, int&gt; delegate once.
			/// </summary>
			static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler ()
			{
				if (cb_onClick_Landroid_content_DialogInterface_I == null)
					cb_onClick_Landroid_content_DialogInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnClick_Landroid_content_DialogInterface_I);
				return cb_onClick_Landroid_content_DialogInterface_I;
			}

			/// <summary>
			/// Java passes the clicked dialog as a reference and the button position as an int.
			/// </summary>
			static void n_OnClick_Landroid_content_DialogInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Tellavik.Sytavia.Sytavia.CampaignButtonClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.CampaignButtonClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the dialog into an IDialogInterface wrapper without taking ownership. p1
				// is passed through as given.
				global::Android.Content.IDialogInterface p0 = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnClick (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID for onClick, resolved against the nested listener class.
			/// </summary>
			static IntPtr id_onClick_Landroid_content_DialogInterface_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia.CampaignButtonClickListener']/method[@name='onClick' and count(parameter)=2 and parameter[1][@type='android.content.DialogInterface'] and parameter[2][@type='int']]"
			[Register ("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler")]
			public virtual void OnClick (global::Android.Content.IDialogInterface p0, int p1)
			{
				// Resolves onClick with the signature (Landroid/content/DialogInterface;I)V on
				// first use.
				if (id_onClick_Landroid_content_DialogInterface_I == IntPtr.Zero)
					id_onClick_Landroid_content_DialogInterface_I = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/content/DialogInterface;I)V");
				// An exact CampaignButtonClickListener dispatches virtually, while a subclass
				// calls the Java onClick non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onClick_Landroid_content_DialogInterface_I, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/content/DialogInterface;I)V"), new JValue (p0), new JValue (p1));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia$DisplayCampaign']"
		[Register ("com/tellavik/sytavia/Sytavia$DisplayCampaign", DoNotGenerateAcw=true)]
		public partial class DisplayCampaign : global::Java.Lang.Object, global::Java.Lang.IRunnable
		{
			/// <summary>
			/// Class handle for the nested DisplayCampaign class, filled on the first class_ref
			/// read.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves Sytavia$DisplayCampaign by its JNI nested-class name.
					return JNIEnv.FindClass ("com/tellavik/sytavia/Sytavia$DisplayCampaign", ref java_class_handle);
				}
			}

			/// <summary>
			/// Dispatch for DisplayCampaign is checked against its own Java class and C# type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DisplayCampaign); }
			}

			/// <summary>
			/// Wraps an existing Java DisplayCampaign. This is the only constructor declared here.
			/// </summary>
			protected DisplayCampaign (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia$DisplayCampaign']/method[@name='getDialog' and count(parameter)=0]"
			public virtual global::Android.App.Dialog Dialog {
				// The Dialog property maps to the Java getDialog and setDialog pair. Each accessor
				// carries its own Register attribute and connector.
				[Register ("getDialog", "()Landroid/app/Dialog;", "GetGetDialogHandler")]
				get {
					// Resolves getDialog once and caches it in id_getDialog.
					if (id_getDialog == IntPtr.Zero)
						id_getDialog = JNIEnv.GetMethodID (class_ref, "getDialog", "()Landroid/app/Dialog;");
					// Wraps the returned Java dialog as a Dialog, and TransferLocalRef releases
					// the local reference the call produced.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (JNIEnv.CallObjectMethod  (Handle, id_getDialog), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDialog", "()Landroid/app/Dialog;")), JniHandleOwnership.TransferLocalRef);
				}
				// The setter is registered separately, so a subclass can override it and have
				// Java's setDialog reach that override.
				[Register ("setDialog", "(Landroid/app/Dialog;)V", "GetSetDialog_Landroid_app_Dialog_Handler")]
				set {
					// Resolves setDialog, which takes one Dialog argument.
					if (id_setDialog_Landroid_app_Dialog_ == IntPtr.Zero)
						id_setDialog_Landroid_app_Dialog_ = JNIEnv.GetMethodID (class_ref, "setDialog", "(Landroid/app/Dialog;)V");
					// ToLocalJniHandle makes a new local reference to the dialog's Java object for
					// this call. The finally deletes it after setDialog returns.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setDialog_Landroid_app_Dialog_, new JValue (native_value));
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDialog", "(Landroid/app/Dialog;)V"), new JValue (native_value));
					} finally {
						// Deleting the local reference does not affect a dialog Java stored during
						// the call, because Java holds the object through its own reference.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Delegate for Java calls to getDialog on a subclass that overrides the Dialog
			/// property.
			/// </summary>
			static Delegate cb_getDialog;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for the getter. Its Func returns an IntPtr because Java expects an object
			/// reference back.
			/// </summary>
			static Delegate GetGetDialogHandler ()
			{
				if (cb_getDialog == null)
					cb_getDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDialog);
				return cb_getDialog;
			}

			/// <summary>
			/// Reads the managed Dialog property and returns it to Java as a new local reference
			/// from ToLocalJniHandle, which becomes the Java return value.
			/// </summary>
			static IntPtr n_GetDialog (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Dialog);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the Java getDialog.
			/// </summary>
			static IntPtr id_getDialog;
			/// <summary>
			/// Delegate for Java calls to setDialog on an overriding subclass.
			/// </summary>
			static Delegate cb_setDialog_Landroid_app_Dialog_;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for the setter, using the Action&lt;IntPtr, IntPtr, IntPtr&gt; shape.
			/// </summary>
			static Delegate GetSetDialog_Landroid_app_Dialog_Handler ()
			{
				if (cb_setDialog_Landroid_app_Dialog_ == null)
					cb_setDialog_Landroid_app_Dialog_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDialog_Landroid_app_Dialog_);
				return cb_setDialog_Landroid_app_Dialog_;
			}

			/// <summary>
			/// Turns the incoming Java dialog into a managed Dialog without taking over the
			/// caller's reference.
			/// </summary>
			static void n_SetDialog_Landroid_app_Dialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Dialog p0 = global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Assigns through the Dialog property, so a subclass that overrides the setter
				// sees values written from Java.
				__this.Dialog = p0;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID for setDialog.
			/// </summary>
			static IntPtr id_setDialog_Landroid_app_Dialog_;
			/// <summary>
			/// Delegate for isActivityOwner, which returns a boolean to Java.
			/// </summary>
			static Delegate cb_isActivityOwner_Landroid_app_Activity_;
			#pragma warning disable 0169
			/// <summary>
			/// Connector using Func&lt;IntPtr, IntPtr, IntPtr, bool&gt;. The final bool is the
			/// value handed back to Java.
			/// </summary>
			static Delegate GetIsActivityOwner_Landroid_app_Activity_Handler ()
			{
				if (cb_isActivityOwner_Landroid_app_Activity_ == null)
					cb_isActivityOwner_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsActivityOwner_Landroid_app_Activity_);
				return cb_isActivityOwner_Landroid_app_Activity_;
			}

			/// <summary>
			/// Wraps the activity argument without ownership and asks the managed method for the
			/// answer.
			/// </summary>
			static bool n_IsActivityOwner_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
			{
				global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
				// The bool from the managed IsActivityOwner goes back to Java as the result of
				// isActivityOwner.
				bool __ret = __this.IsActivityOwner (p0);
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID for isActivityOwner.
			/// </summary>
			static IntPtr id_isActivityOwner_Landroid_app_Activity_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia.DisplayCampaign']/method[@name='isActivityOwner' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[Register ("isActivityOwner", "(Landroid/app/Activity;)Z", "GetIsActivityOwner_Landroid_app_Activity_Handler")]
			public virtual bool IsActivityOwner (global::Android.App.Activity activity)
			{
				// Resolves isActivityOwner with signature (Landroid/app/Activity;)Z on first use.
				if (id_isActivityOwner_Landroid_app_Activity_ == IntPtr.Zero)
					id_isActivityOwner_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "isActivityOwner", "(Landroid/app/Activity;)Z");
				// Uses CallBooleanMethod or CallNonvirtualBooleanMethod so the Java boolean
				// returns directly as a bool.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isActivityOwner_Landroid_app_Activity_, new JValue (activity));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isActivityOwner", "(Landroid/app/Activity;)Z"), new JValue (activity));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia$DisplayCampaign']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				// DisplayCampaign implements Java's Runnable, so Java code can schedule it to run.
				// This method calls the Java run, and a subclass override is reached from Java
				// through n_Run.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				// Exact instances call run virtually. A subclass calls the Java implementation
				// non-virtually against ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}
			/// <summary>
			/// Delegate for Java calls to run on an overriding subclass.
			/// </summary>
			static Delegate cb_run;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for run, built once from n_Run.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Entry point for run. It turns the receiver into its managed peer and calls Run on
			/// it.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID for run.
			/// </summary>
			static IntPtr id_run;
			/// <summary>
			/// Delegate for setActitivityOwner; the name is kept exactly as the Java method spells
			/// it.
			/// </summary>
			static Delegate cb_setActitivityOwner_Landroid_app_Activity_;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for setActitivityOwner. The Register attribute must name it exactly as
			/// written.
			/// </summary>
			static Delegate GetSetActitivityOwner_Landroid_app_Activity_Handler ()
			{
				if (cb_setActitivityOwner_Landroid_app_Activity_ == null)
					cb_setActitivityOwner_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActitivityOwner_Landroid_app_Activity_);
				return cb_setActitivityOwner_Landroid_app_Activity_;
			}

			/// <summary>
			/// Wraps the Java activity without ownership before calling the managed method.
			/// </summary>
			static void n_SetActitivityOwner_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
			{
				global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
				__this.SetActitivityOwner (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID for setActitivityOwner.
			/// </summary>
			static IntPtr id_setActitivityOwner_Landroid_app_Activity_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia.DisplayCampaign']/method[@name='setActitivityOwner' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[Register ("setActitivityOwner", "(Landroid/app/Activity;)V", "GetSetActitivityOwner_Landroid_app_Activity_Handler")]
			public virtual void SetActitivityOwner (global::Android.App.Activity activity)
			{
				// The lookup string must match the Java method name character for character, so
				// the spelling here cannot be changed on its own.
				if (id_setActitivityOwner_Landroid_app_Activity_ == IntPtr.Zero)
					id_setActitivityOwner_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "setActitivityOwner", "(Landroid/app/Activity;)V");
				// Passes the activity as its Java handle on either dispatch path.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setActitivityOwner_Landroid_app_Activity_, new JValue (activity));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActitivityOwner", "(Landroid/app/Activity;)V"), new JValue (activity));
			}
			/// <summary>
			/// Delegate for the three-argument setCampaign. The IZ suffix keeps it apart from the
			/// overload that adds a string.
			/// </summary>
			static Delegate cb_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZ;
			#pragma warning disable 0169
			/// <summary>
			/// Connector building Action&lt;IntPtr, IntPtr, IntPtr, int, bool&gt; to match
			/// campaign, int and boolean.
			/// </summary>
			static Delegate GetSetCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZHandler ()
			{
				if (cb_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZ == null)
					cb_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_SetCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZ);
				return cb_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZ;
			}

			/// <summary>
			/// Unlike the p-numbered parameters elsewhere, forceDisplayPathId and forceDisplay keep
			/// their Java names. They arrive as plain int and bool values.
			/// </summary>
			static void n_SetCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaign, int forceDisplayPathId, bool forceDisplay)
			{
				global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming campaign reference without taking it over.
				global::Com.Tellavik.Sytavia.Handshake.TCampaign p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (native_campaign, JniHandleOwnership.DoNotTransfer);
				__this.SetCampaign (p0, forceDisplayPathId, forceDisplay);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the three-argument setCampaign.
			/// </summary>
			static IntPtr id_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia.DisplayCampaign']/method[@name='setCampaign' and count(parameter)=3 and parameter[1][@type='com.tellavik.sytavia.handshake.TCampaign'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
			[Register ("setCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;IZ)V", "GetSetCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZHandler")]
			public virtual void SetCampaign (global::Com.Tellavik.Sytavia.Handshake.TCampaign campaign, int forceDisplayPathId, bool forceDisplay)
			{
				// Resolves setCampaign with signature
				// (Lcom/tellavik/sytavia/handshake/TCampaign;IZ)V. The four-argument overload has
				// a different ID.
				if (id_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZ == IntPtr.Zero)
					id_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZ = JNIEnv.GetMethodID (class_ref, "setCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;IZ)V");
				// Sends campaign, int and boolean in signature order on both dispatch paths.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZ, new JValue (campaign), new JValue (forceDisplayPathId), new JValue (forceDisplay));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;IZ)V"), new JValue (campaign), new JValue (forceDisplayPathId), new JValue (forceDisplay));
			}
			/// <summary>
			/// Delegate for the four-argument setCampaign, which adds a string.
			/// </summary>
			static Delegate cb_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZLjava_lang_String_;
			#pragma warning disable 0169
			/// <summary>
			/// Connector whose delegate ends in an IntPtr for the Java string argument.
			/// </summary>
			static Delegate GetSetCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZLjava_lang_String_Handler ()
			{
				if (cb_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZLjava_lang_String_ == null)
					cb_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool, IntPtr>) n_SetCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZLjava_lang_String_);
				return cb_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZLjava_lang_String_;
			}

			/// <summary>
			/// native_sandboxOtcCode is a Java string reference owned by the caller, passed after
			/// the campaign, int and boolean.
			/// </summary>
			static void n_SetCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaign, int forceDisplayPathId, bool forceDisplay, IntPtr native_sandboxOtcCode)
			{
				global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.DisplayCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Tellavik.Sytavia.Handshake.TCampaign p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (native_campaign, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string with DoNotTransfer. The caller's
				// reference is left for the caller to release.
				string p3 = JNIEnv.GetString (native_sandboxOtcCode, JniHandleOwnership.DoNotTransfer);
				__this.SetCampaign (p0, forceDisplayPathId, forceDisplay, p3);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the four-argument setCampaign.
			/// </summary>
			static IntPtr id_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZLjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia.DisplayCampaign']/method[@name='setCampaign' and count(parameter)=4 and parameter[1][@type='com.tellavik.sytavia.handshake.TCampaign'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
			[Register ("setCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;IZLjava/lang/String;)V", "GetSetCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZLjava_lang_String_Handler")]
			public virtual void SetCampaign (global::Com.Tellavik.Sytavia.Handshake.TCampaign campaign, int forceDisplayPathId, bool forceDisplay, string sandboxOtcCode)
			{
				// Resolves the four-argument overload by its full signature ending in
				// Ljava/lang/String;.
				if (id_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZLjava_lang_String_ == IntPtr.Zero)
					id_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;IZLjava/lang/String;)V");
				// Makes a temporary Java string from the managed argument before either dispatch
				// branch uses it.
				IntPtr native_sandboxOtcCode = JNIEnv.NewString (sandboxOtcCode);
				try {
					// Both branches pass the temporary string as the fourth JValue.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IZLjava_lang_String_, new JValue (campaign), new JValue (forceDisplayPathId), new JValue (forceDisplay), new JValue (native_sandboxOtcCode));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;IZLjava/lang/String;)V"), new JValue (campaign), new JValue (forceDisplayPathId), new JValue (forceDisplay), new JValue (native_sandboxOtcCode));
				} finally {
					// Frees the temporary string once the call has returned or thrown.
					JNIEnv.DeleteLocalRef (native_sandboxOtcCode);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia$SytaviaPushNotification']"
		[Register ("com/tellavik/sytavia/Sytavia$SytaviaPushNotification", DoNotGenerateAcw=true)]
		public partial class SytaviaPushNotification : global::Java.Lang.Object
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia$SytaviaPushNotification']/method[@name='getLid' and count(parameter)=0]"
			public virtual string Lid {
				// Lid maps to the Java getLid and setLid pair. Each accessor can be overridden and
				// reached from Java through its own connector.
				[Register ("getLid", "()Ljava/lang/String;", "GetGetLidHandler")]
				get {
					// Resolves getLid once.
					if (id_getLid == IntPtr.Zero)
						id_getLid = JNIEnv.GetMethodID (class_ref, "getLid", "()Ljava/lang/String;");
					// Converts the returned Java string to a managed string and frees the local
					// reference through TransferLocalRef.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// The setter for Lid is registered separately so Java's setLid can reach a managed
				// override.
				[Register ("setLid", "(Ljava/lang/String;)V", "GetSetLid_Ljava_lang_String_Handler")]
				set {
					if (id_setLid_Ljava_lang_String_ == IntPtr.Zero)
						id_setLid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLid", "(Ljava/lang/String;)V");
					// Turns the new value into a Java string that lives only for the setLid call.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setLid_Ljava_lang_String_, new JValue (native_value));
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLid", "(Ljava/lang/String;)V"), new JValue (native_value));
					} finally {
						// Deleting the temporary reference does not affect a string Java stored
						// during the call.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Delegate for Java calls to getLid on an overriding subclass.
			/// </summary>
			static Delegate cb_getLid;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for getLid. Its Func returns the IntPtr of a Java string.
			/// </summary>
			static Delegate GetGetLidHandler ()
			{
				if (cb_getLid == null)
					cb_getLid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLid);
				return cb_getLid;
			}

			/// <summary>
			/// Java expects a jstring back, so the managed Lid is converted with NewString. That
			/// local reference becomes the Java return value.
			/// </summary>
			static IntPtr n_GetLid (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Lid);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID for getLid.
			/// </summary>
			static IntPtr id_getLid;
			/// <summary>
			/// Delegate for Java calls to setLid.
			/// </summary>
			static Delegate cb_setLid_Ljava_lang_String_;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for setLid, built once.
			/// </summary>
			static Delegate GetSetLid_Ljava_lang_String_Handler ()
			{
				if (cb_setLid_Ljava_lang_String_ == null)
					cb_setLid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLid_Ljava_lang_String_);
				return cb_setLid_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the incoming Java string into a managed string without taking over the
			/// caller's reference.
			/// </summary>
			static void n_SetLid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Assigns through the Lid property so an overriding setter runs.
				__this.Lid = p0;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID for setLid.
			/// </summary>
			static IntPtr id_setLid_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia$SytaviaPushNotification']/method[@name='getMessage' and count(parameter)=0]"
			public virtual string Message {
				// Message follows the same getter and setter pattern as Lid, against getMessage
				// and setMessage.
				[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
				get {
					if (id_getMessage == IntPtr.Zero)
						id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
					// Returns the Java message string as a managed string and frees the call's
					// local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setMessage", "(Ljava/lang/String;)V", "GetSetMessage_Ljava_lang_String_Handler")]
				set {
					if (id_setMessage_Ljava_lang_String_ == IntPtr.Zero)
						id_setMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMessage", "(Ljava/lang/String;)V");
					// Creates the temporary Java string for setMessage.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setMessage_Ljava_lang_String_, new JValue (native_value));
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMessage", "(Ljava/lang/String;)V"), new JValue (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			static Delegate cb_getMessage;
			#pragma warning disable 0169
			static Delegate GetGetMessageHandler ()
			{
				if (cb_getMessage == null)
					cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
				return cb_getMessage;
			}

			/// <summary>
			/// Returns the managed Message to Java as a new Java string.
			/// </summary>
			static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Message);
			}
			#pragma warning restore 0169

			static IntPtr id_getMessage;
			static Delegate cb_setMessage_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetMessage_Ljava_lang_String_Handler ()
			{
				if (cb_setMessage_Ljava_lang_String_ == null)
					cb_setMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessage_Ljava_lang_String_);
				return cb_setMessage_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java argument and assigns it through the Message property.
			/// </summary>
			static void n_SetMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Message = p0;
			}
			#pragma warning restore 0169

			static IntPtr id_setMessage_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia$SytaviaPushNotification']/method[@name='getPri' and count(parameter)=0]"
			public virtual string Pri {
				// Pri follows the same pattern as Lid and Message, against getPri and setPri.
				[Register ("getPri", "()Ljava/lang/String;", "GetGetPriHandler")]
				get {
					if (id_getPri == IntPtr.Zero)
						id_getPri = JNIEnv.GetMethodID (class_ref, "getPri", "()Ljava/lang/String;");
					// Converts the getPri result to a managed string and releases the local
					// reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPri), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPri", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setPri", "(Ljava/lang/String;)V", "GetSetPri_Ljava_lang_String_Handler")]
				set {
					if (id_setPri_Ljava_lang_String_ == IntPtr.Zero)
						id_setPri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPri", "(Ljava/lang/String;)V");
					// Creates the temporary Java string for setPri. The finally releases it after
					// the call.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setPri_Ljava_lang_String_, new JValue (native_value));
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPri", "(Ljava/lang/String;)V"), new JValue (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			static Delegate cb_getPri;
			#pragma warning disable 0169
			static Delegate GetGetPriHandler ()
			{
				if (cb_getPri == null)
					cb_getPri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPri);
				return cb_getPri;
			}

			/// <summary>
			/// Returns the managed Pri to Java as a new Java string.
			/// </summary>
			static IntPtr n_GetPri (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Pri);
			}
			#pragma warning restore 0169

			static IntPtr id_getPri;
			static Delegate cb_setPri_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetPri_Ljava_lang_String_Handler ()
			{
				if (cb_setPri_Ljava_lang_String_ == null)
					cb_setPri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPri_Ljava_lang_String_);
				return cb_setPri_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java argument and assigns it through the Pri property.
			/// </summary>
			static void n_SetPri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Sytavia.SytaviaPushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Pri = p0;
			}
			#pragma warning restore 0169

			static IntPtr id_setPri_Ljava_lang_String_;
			/// <summary>
			/// Class handle for the nested SytaviaPushNotification, filled on the first class_ref
			/// read.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tellavik/sytavia/Sytavia$SytaviaPushNotification", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SytaviaPushNotification); }
			}

			/// <summary>
			/// Wraps an existing Java notification object. The public constructor below instead
			/// creates a new one.
			/// </summary>
			protected SytaviaPushNotification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the Java no-argument constructor, named &lt;init&gt; in JNI.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia$SytaviaPushNotification']/constructor[@name='Sytavia.SytaviaPushNotification' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public SytaviaPushNotification () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle here means a Java object already exists for this peer, for
				// example when Java created it and the runtime is running this constructor. In
				// that case the method returns without making a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass needs an instance of its own Java class, which is found
					// from GetType(). StartCreateInstance is therefore given the type and the
					// no-argument signature rather than the cached constructor ID.
					if (GetType () != typeof (SytaviaPushNotification)) {
						// SetHandle comes between allocation and construction, so the peer is
						// registered before the Java constructor runs and can call back into it.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// FinishCreateInstance runs the Java no-argument constructor on the object
						// StartCreateInstance allocated.
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// For an exact SytaviaPushNotification, the Java constructor of the nested
					// class itself is resolved once and cached.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocates the Java object of this class and takes over the returned local
					// reference as this wrapper's handle.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Runs the cached constructor on the allocated object to finish creating it.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia$SytaviaSingleton']"
		[Register ("com/tellavik/sytavia/Sytavia$SytaviaSingleton", DoNotGenerateAcw=true)]
		public partial class SytaviaSingleton : global::Java.Lang.Object
		{

			/// <summary>
			/// Wraps an existing Java SytaviaSingleton. This is the only constructor declared here,
			/// so managed code receives these objects from Java rather than creating them.
			/// </summary>
			protected SytaviaSingleton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia']/class[@name='Sytavia$Tag']"
		[Register ("com/tellavik/sytavia/Sytavia$Tag", DoNotGenerateAcw=true)]
		public partial class Tag : global::Java.Lang.Object
		{
			/// <summary>
			/// Class handle for the nested Tag class, filled on the first class_ref read.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves Sytavia$Tag by its JNI nested-class name.
					return JNIEnv.FindClass ("com/tellavik/sytavia/Sytavia$Tag", ref java_class_handle);
				}
			}

			/// <summary>
			/// Dispatch for Tag is checked against its own Java class and C# type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Tag); }
			}

			/// <summary>
			/// Wraps an existing Java Tag object. This is the only constructor declared here.
			/// </summary>
			protected Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached id slot for the constructor taking (Sytavia, String, String[]).
			/// </summary>
			static IntPtr id_ctor_Lcom_tellavik_sytavia_Sytavia_Ljava_lang_String_arrayLjava_lang_String_;

		}
	}
}
