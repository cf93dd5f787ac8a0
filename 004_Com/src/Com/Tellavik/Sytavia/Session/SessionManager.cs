/*
 * Exposes a Java class to C# by forwarding each of its members over JNI; the class also implements
 * Android's Handler.ICallback. Calls from C# resolve a Java method ID once, pack the arguments
 * into a stack JValue array and call Java, using a nonvirtual call when the instance is a managed
 * subclass. Calls from Java go through the Get...Handler method named in each Register attribute,
 * whose cached delegate reaches a static n_ method that wraps the JNI handles and calls the
 * virtual C# member, so C# overrides run. The NewCampaign and NewPushLink events share one
 * listener object that is created on first subscription and handed to SetCampaignListener. Nested
 * types wrap a BroadcastReceiver with an overridable OnReceive and a Java enum whose six constants
 * are read from static fields.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Session {

	[Android.Runtime.RegisterAttribute("com/tellavik/sytavia/session/SessionManager", DoNotGenerateAcw = true)]
	public partial class SessionManager : global::Java.Lang.Object, global::Android.OS.Handler.ICallback {
		/// <summary>
		/// Register ties this constant to the Java static field of that name. Being a C# const, its
		/// value is copied into every C# caller at build time, so if the Java value changes, C#
		/// code keeps the old literal until this line and its callers are rebuilt.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SHARED_PREFERENCES_SESSION")]
		public const  string SharedPreferencesSession = "android_ps_s";

		/// <summary>
		/// Cached JNI reference to the Java class, zero until class_ref is first read. The new
		/// modifier hides the base class's own handle, so method IDs in this class are looked up on
		/// this Java class rather than on the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on first use and returns it afterwards. Every method
		/// ID and both Threshold members depend on this lookup, so the class name string must match
		/// the Java class exactly or every call fails.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/session/SessionManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used by the nonvirtual branch of each wrapper. Together with ThresholdType,
		/// it lets a wrapper tell an instance that is exactly SessionManager from one of a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapper: equal means call Java virtually; different
		/// means a C# subclass is calling, so the Java method is called nonvirtually on
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SessionManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// new wrapper takes over the given JNI reference or only borrows it.
		/// </summary>
		protected SessionManager (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_ZZ;
		static IntPtr id_ctor_Landroid_content_Context_ZZLjava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Each Java member has a pair of statics here. The cb_ delegate is built once by the
		/// member's Get...Handler and serves calls from Java. The id_ method ID is resolved once
		/// and serves calls to Java. Both start null or zero and are filled on first use, so
		/// nothing is looked up for a member that is never called.
		/// </summary>
		static Delegate cb_isActive;
		static IntPtr id_isActive;
		static Delegate cb_isActiveHandshake;
		static IntPtr id_isActiveHandshake;
		static Delegate cb_belongToScenario_Ljava_lang_String_;
		static IntPtr id_belongToScenario_Ljava_lang_String_;
		static Delegate cb_closeSession_Lcom_tellavik_sytavia_session_Session_;
		static IntPtr id_closeSession_Lcom_tellavik_sytavia_session_Session_;
		static Delegate cb_handleMessage_Landroid_os_Message_;
		static IntPtr id_handleMessage_Landroid_os_Message_;
		static Delegate cb_isAlreadySeenEnough_J;
		static IntPtr id_isAlreadySeenEnough_J;
		static Delegate cb_newSession_Lcom_tellavik_sytavia_session_Session_;
		static IntPtr id_newSession_Lcom_tellavik_sytavia_session_Session_;
		static Delegate cb_onGcmRegistrationTokenReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_;
		static IntPtr id_onGcmRegistrationTokenReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_;
		static Delegate cb_onPushNotificationRead_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_onPushNotificationRead_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_onPushNotificationReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_onPushNotificationReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_onTrackCampaignOrButton_Lcom_tellavik_sytavia_session_Session_IILcom_tellavik_sytavia_visit_VisitReport_TypeReport_Z;
		static IntPtr id_onTrackCampaignOrButton_Lcom_tellavik_sytavia_session_Session_IILcom_tellavik_sytavia_visit_VisitReport_TypeReport_Z;
		static Delegate cb_onTrackEvent_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_;
		static IntPtr id_onTrackEvent_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_;
		static Delegate cb_onTrackLocation;
		static IntPtr id_onTrackLocation;
		static Delegate cb_onTrackPage_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_;
		static IntPtr id_onTrackPage_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_;
		static Delegate cb_setCampaignListener_Lcom_tellavik_sytavia_campaign_CampaignListener_;
		static IntPtr id_setCampaignListener_Lcom_tellavik_sytavia_campaign_CampaignListener_;
		static Delegate cb_shouldGetLocation_Lcom_tellavik_sytavia_session_Session_Lcom_tellavik_sytavia_visit_VisitReport_TypeReport_;
		static IntPtr id_shouldGetLocation_Lcom_tellavik_sytavia_session_Session_Lcom_tellavik_sytavia_visit_VisitReport_TypeReport_;

		/// <summary>
		/// The Register attribute on IsActive names this method. The runtime calls it when it
		/// registers native methods for a managed subclass, and the delegate is kept in a static
		/// field, so it is built once and stays reachable while Java may call it.
		/// </summary>
		static Delegate GetIsActiveHandler ()
		{
			if (cb_isActive == null)
				cb_isActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsActive);
			return cb_isActive;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed peer of the Java object with
		/// DoNotTransfer, because the reference belongs to the JNI caller, then reads the virtual
		/// IsActive so that a C# override answers.
		/// </summary>
		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsActive;
		}

		public virtual unsafe bool IsActive {
			[Register ("isActive", "()Z", "GetIsActiveHandler")]
			get {
				// Resolved once and cached. The signature ()Z means no arguments and a boolean
				// result; it must match the Java declaration exactly or GetMethodID fails on first
				// use.
				if (id_isActive == IntPtr.Zero)
					id_isActive = JNIEnv.GetMethodID (class_ref, "isActive", "()Z");
				try {

					// Example: class Sub : SessionManager overrides IsActive and calls
					// base.IsActive. GetType() is Sub, not SessionManager, so the else branch runs
					// Java's own isActive nonvirtually. A virtual call would reach the Java side
					// of Sub, which forwards back into Sub.IsActive and loops. The nonvirtual
					// branch looks up its method ID on every call instead of caching it.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isActive);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isActive", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pairing as IsActive, again with signature ()Z: this handler serves calls from Java,
		/// and the getter below serves calls from C#.
		/// </summary>
		static Delegate GetIsActiveHandshakeHandler ()
		{
			if (cb_isActiveHandshake == null)
				cb_isActiveHandshake = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsActiveHandshake);
			return cb_isActiveHandshake;
		}

		static bool n_IsActiveHandshake (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsActiveHandshake;
		}

		/// <summary>
		/// No arguments are passed, so the call uses the overloads without a JValue array.
		/// </summary>
		public virtual unsafe bool IsActiveHandshake {
			[Register ("isActiveHandshake", "()Z", "GetIsActiveHandshakeHandler")]
			get {
				if (id_isActiveHandshake == IntPtr.Zero)
					id_isActiveHandshake = JNIEnv.GetMethodID (class_ref, "isActiveHandshake", "()Z");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isActiveHandshake);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isActiveHandshake", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for the only member here that takes a single Java string and returns a boolean.
		/// </summary>
		static Delegate GetBelongToScenario_Ljava_lang_String_Handler ()
		{
			if (cb_belongToScenario_Ljava_lang_String_ == null)
				cb_belongToScenario_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_BelongToScenario_Ljava_lang_String_);
			return cb_belongToScenario_Ljava_lang_String_;
		}

		static bool n_BelongToScenario_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the caller's
			// reference untouched, since the JNI caller frees it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.BelongToScenario (p0);
			return __ret;
		}

		/// <summary>
		/// The signature (Ljava/lang/String;)Z declares one string argument and a boolean result;
		/// the argument array below must agree with it in count and order.
		/// </summary>
		[Register ("belongToScenario", "(Ljava/lang/String;)Z", "GetBelongToScenario_Ljava_lang_String_Handler")]
		public virtual unsafe bool BelongToScenario (string p0)
		{
			if (id_belongToScenario_Ljava_lang_String_ == IntPtr.Zero)
				id_belongToScenario_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "belongToScenario", "(Ljava/lang/String;)Z");
			// NewString creates a JNI local reference for the argument. It is created before the
			// try block, so the finally block always has a reference to delete once the call
			// returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot per Java parameter, here one. The buffer lives only for this
				// call, so Java must not keep a pointer to it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_belongToScenario_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "belongToScenario", "(Ljava/lang/String;)Z"), __args);
			} finally {
				// Deletes the string's local reference right away. Without this, every call would
				// leave a reference in the thread's local reference table until control returns to
				// Java, and a loop of calls from a long-running native thread could overflow it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for closeSession, a void method taking one Session.
		/// </summary>
		static Delegate GetCloseSession_Lcom_tellavik_sytavia_session_Session_Handler ()
			{
				if (cb_closeSession_Lcom_tellavik_sytavia_session_Session_ == null)
					cb_closeSession_Lcom_tellavik_sytavia_session_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CloseSession_Lcom_tellavik_sytavia_session_Session_);
				return cb_closeSession_Lcom_tellavik_sytavia_session_Session_;
			}

			static void n_CloseSession_Lcom_tellavik_sytavia_session_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed wrapper for the Java Session argument without taking
				// ownership of the caller's reference.
				global::Com.Tellavik.Sytavia.Session.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CloseSession (p0);
			}

			[Register ("closeSession", "(Lcom/tellavik/sytavia/session/Session;)V", "GetCloseSession_Lcom_tellavik_sytavia_session_Session_Handler")]
			public virtual unsafe void CloseSession (global::Com.Tellavik.Sytavia.Session.Session p0)
			{
				if (id_closeSession_Lcom_tellavik_sytavia_session_Session_ == IntPtr.Zero)
					id_closeSession_Lcom_tellavik_sytavia_session_Session_ = JNIEnv.GetMethodID (class_ref, "closeSession", "(Lcom/tellavik/sytavia/session/Session;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// A wrapped Java object goes in as its existing handle, so, unlike a string
					// argument, no new local reference is made and there is nothing to release
					// afterwards.
					__args [0] = new JValue (p0);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_closeSession_Lcom_tellavik_sytavia_session_Session_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeSession", "(Lcom/tellavik/sytavia/session/Session;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Handler for handleMessage. Because the class implements Handler.ICallback, this is
			/// the path by which an Android Handler using this object as its callback reaches a C#
			/// override.
			/// </summary>
			static Delegate GetHandleMessage_Landroid_os_Message_Handler ()
			{
				if (cb_handleMessage_Landroid_os_Message_ == null)
					cb_handleMessage_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HandleMessage_Landroid_os_Message_);
				return cb_handleMessage_Landroid_os_Message_;
			}

			static bool n_HandleMessage_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Message p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The boolean is passed back to Java unchanged. Under the Handler.Callback
				// contract, true means the message was handled and the Handler skips its own
				// handleMessage.
				bool __ret = __this.HandleMessage (p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='SessionManager']/method[@name='handleMessage' and count(parameter)=1 and parameter[1][@type='android.os.Message']]"
			[Register ("handleMessage", "(Landroid/os/Message;)Z", "GetHandleMessage_Landroid_os_Message_Handler")]
			public virtual unsafe bool HandleMessage (global::Android.OS.Message p0)
			{
				// The signature (Landroid/os/Message;)Z must match Java's handleMessage(Message),
				// which returns boolean.
				if (id_handleMessage_Landroid_os_Message_ == IntPtr.Zero)
					id_handleMessage_Landroid_os_Message_ = JNIEnv.GetMethodID (class_ref, "handleMessage", "(Landroid/os/Message;)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_handleMessage_Landroid_os_Message_, __args);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleMessage", "(Landroid/os/Message;)Z"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Handler for isAlreadySeenEnough, whose single argument is a Java long.
			/// </summary>
			static Delegate GetIsAlreadySeenEnough_JHandler ()
			{
				if (cb_isAlreadySeenEnough_J == null)
					cb_isAlreadySeenEnough_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsAlreadySeenEnough_J);
				return cb_isAlreadySeenEnough_J;
			}

			/// <summary>
			/// The long arrives as a plain value, so only the target object needs wrapping and
			/// nothing needs releasing.
			/// </summary>
			static bool n_IsAlreadySeenEnough_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsAlreadySeenEnough (p0);
			}

			[Register ("isAlreadySeenEnough", "(J)Z", "GetIsAlreadySeenEnough_JHandler")]
			public virtual unsafe bool IsAlreadySeenEnough (long p0)
			{
				if (id_isAlreadySeenEnough_J == IntPtr.Zero)
					id_isAlreadySeenEnough_J = JNIEnv.GetMethodID (class_ref, "isAlreadySeenEnough", "(J)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					// J in the signature is a 64-bit Java long. The JValue(long) overload stores
					// the full value, so a number such as 5000000000, which exceeds the int range,
					// reaches Java intact.
					__args [0] = new JValue (p0);

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAlreadySeenEnough_J, __args);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAlreadySeenEnough", "(J)Z"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Handler for newSession. It has the same void, one-Session shape as closeSession, and
			/// the two differ only in the Java method they name.
			/// </summary>
			static Delegate GetNewSession_Lcom_tellavik_sytavia_session_Session_Handler ()
			{
				if (cb_newSession_Lcom_tellavik_sytavia_session_Session_ == null)
					cb_newSession_Lcom_tellavik_sytavia_session_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NewSession_Lcom_tellavik_sytavia_session_Session_);
				return cb_newSession_Lcom_tellavik_sytavia_session_Session_;
			}

			static void n_NewSession_Lcom_tellavik_sytavia_session_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Session wrapper is passed on as is; a C# override of NewSession receives the
				// same managed peer that GetObject returns for that Java object.
				global::Com.Tellavik.Sytavia.Session.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.NewSession (p0);
			}

			[Register ("newSession", "(Lcom/tellavik/sytavia/session/Session;)V", "GetNewSession_Lcom_tellavik_sytavia_session_Session_Handler")]
			public virtual unsafe void NewSession (global::Com.Tellavik.Sytavia.Session.Session p0)
			{
				if (id_newSession_Lcom_tellavik_sytavia_session_Session_ == IntPtr.Zero)
					id_newSession_Lcom_tellavik_sytavia_session_Session_ = JNIEnv.GetMethodID (class_ref, "newSession", "(Lcom/tellavik/sytavia/session/Session;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Single object slot; no local reference is created, so the finally block has
					// nothing to free.
					__args [0] = new JValue (p0);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_newSession_Lcom_tellavik_sytavia_session_Session_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newSession", "(Lcom/tellavik/sytavia/session/Session;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Handler for onGcmRegistrationTokenReceived, taking one Session and one string.
			/// </summary>
			static Delegate GetOnGcmRegistrationTokenReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Handler ()
			{
				if (cb_onGcmRegistrationTokenReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_ == null)
					cb_onGcmRegistrationTokenReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGcmRegistrationTokenReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_);
				return cb_onGcmRegistrationTokenReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_;
			}

			static void n_OnGcmRegistrationTokenReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Tellavik.Sytavia.Session.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Only the second argument is a string; it is copied to managed form, while the
				// Session is wrapped above.
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnGcmRegistrationTokenReceived (p0, p1);
			}

			[Register ("onGcmRegistrationTokenReceived", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;)V", "GetOnGcmRegistrationTokenReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Handler")]
			public virtual unsafe void OnGcmRegistrationTokenReceived (global::Com.Tellavik.Sytavia.Session.Session p0, string p1)
			{
				if (id_onGcmRegistrationTokenReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_ == IntPtr.Zero)
					id_onGcmRegistrationTokenReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGcmRegistrationTokenReceived", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;)V");
				// Only the string argument needs a new local reference; the Session goes in slot 0
				// as its existing handle.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Two slots, in the order of the signature (Session, String): slot 0 holds the
					// Session and slot 1 the new string reference.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onGcmRegistrationTokenReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGcmRegistrationTokenReceived", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;)V"), __args);
				} finally {
					// Frees only native_p1, because it is the one reference this method created.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Handler for onPushNotificationRead, which takes a Session and two strings.
			/// </summary>
			static Delegate GetOnPushNotificationRead_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onPushNotificationRead_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onPushNotificationRead_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPushNotificationRead_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_);
				return cb_onPushNotificationRead_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_;
			}

			static void n_OnPushNotificationRead_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Tellavik.Sytavia.Session.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// Each string argument is copied separately; the order p1, p2 follows the Java
				// parameter order.
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnPushNotificationRead (p0, p1, p2);
			}

			[Register ("onPushNotificationRead", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Ljava/lang/String;)V", "GetOnPushNotificationRead_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void OnPushNotificationRead (global::Com.Tellavik.Sytavia.Session.Session p0, string p1, string p2)
			{
				if (id_onPushNotificationRead_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onPushNotificationRead_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPushNotificationRead", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Ljava/lang/String;)V");
				// Both strings get their own local references before the call, one for each String
				// in the signature.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					// Three slots: slot 0 is the Session handle, and slots 1 and 2 are the two new
					// string references, matching (Session, String, String)V.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onPushNotificationRead_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPushNotificationRead", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Ljava/lang/String;)V"), __args);
				} finally {
					// Both created references are deleted, so a call leaves no local reference
					// behind, whether it returns or throws.
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Handler for onPushNotificationReceived. Its signature is identical to that of
			/// onPushNotificationRead, so only the method name string tells the two apart; mixing
			/// them up would call the wrong Java method without any type error.
			/// </summary>
			static Delegate GetOnPushNotificationReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onPushNotificationReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onPushNotificationReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPushNotificationReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_);
				return cb_onPushNotificationReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_;
			}

			static void n_OnPushNotificationReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Tellavik.Sytavia.Session.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				// Forwards to the virtual OnPushNotificationReceived, so a C# override decides
				// what happens when Java reports the event.
				__this.OnPushNotificationReceived (p0, p1, p2);
			}

			[Register ("onPushNotificationReceived", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Ljava/lang/String;)V", "GetOnPushNotificationReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void OnPushNotificationReceived (global::Com.Tellavik.Sytavia.Session.Session p0, string p1, string p2)
			{
				if (id_onPushNotificationReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onPushNotificationReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPushNotificationReceived", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Ljava/lang/String;)V");
				// As in OnPushNotificationRead, both strings become local references and are freed
				// in the finally block below.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onPushNotificationReceived_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPushNotificationReceived", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Handler for onTrackCampaignOrButton, the widest member here, with five arguments of
			/// four kinds.
			/// </summary>
			static Delegate GetOnTrackCampaignOrButton_Lcom_tellavik_sytavia_session_Session_IILcom_tellavik_sytavia_visit_VisitReport_TypeReport_ZHandler ()
			{
				if (cb_onTrackCampaignOrButton_Lcom_tellavik_sytavia_session_Session_IILcom_tellavik_sytavia_visit_VisitReport_TypeReport_Z == null)
					cb_onTrackCampaignOrButton_Lcom_tellavik_sytavia_session_Session_IILcom_tellavik_sytavia_visit_VisitReport_TypeReport_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnTrackCampaignOrButton_Lcom_tellavik_sytavia_session_Session_IILcom_tellavik_sytavia_visit_VisitReport_TypeReport_Z);
				return cb_onTrackCampaignOrButton_Lcom_tellavik_sytavia_session_Session_IILcom_tellavik_sytavia_visit_VisitReport_TypeReport_Z;
			}

			/// <summary>
			/// The two ints and the bool arrive by value; only the Session and the TypeReport are
			/// Java references that need wrapping.
			/// </summary>
			static void n_OnTrackCampaignOrButton_Lcom_tellavik_sytavia_session_Session_IILcom_tellavik_sytavia_visit_VisitReport_TypeReport_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, bool p4)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Tellavik.Sytavia.Session.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
				// TypeReport is a type nested in VisitReport, written VisitReport$TypeReport in
				// JNI form, and it is wrapped like any other Java object.
				global::Com.Tellavik.Sytavia.Visit.VisitReport.TypeReport p3 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Visit.VisitReport.TypeReport> (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.OnTrackCampaignOrButton (p0, p1, p2, p3, p4);
			}

			/// <summary>
			/// Signature (Session, I, I, TypeReport, Z)V: the two ints come before the nested type
			/// and the boolean comes last, and the argument array below follows that order.
			/// </summary>
			[Register ("onTrackCampaignOrButton", "(Lcom/tellavik/sytavia/session/Session;IILcom/tellavik/sytavia/visit/VisitReport$TypeReport;Z)V", "GetOnTrackCampaignOrButton_Lcom_tellavik_sytavia_session_Session_IILcom_tellavik_sytavia_visit_VisitReport_TypeReport_ZHandler")]
			public virtual unsafe void OnTrackCampaignOrButton (global::Com.Tellavik.Sytavia.Session.Session p0, int p1, int p2, global::Com.Tellavik.Sytavia.Visit.VisitReport.TypeReport p3, bool p4)
			{
				if (id_onTrackCampaignOrButton_Lcom_tellavik_sytavia_session_Session_IILcom_tellavik_sytavia_visit_VisitReport_TypeReport_Z == IntPtr.Zero)
					id_onTrackCampaignOrButton_Lcom_tellavik_sytavia_session_Session_IILcom_tellavik_sytavia_visit_VisitReport_TypeReport_Z = JNIEnv.GetMethodID (class_ref, "onTrackCampaignOrButton", "(Lcom/tellavik/sytavia/session/Session;IILcom/tellavik/sytavia/visit/VisitReport$TypeReport;Z)V");
				try {
					// Five slots, one per Java parameter.
					JValue* __args = stackalloc JValue [5];
					__args [0] = new JValue (p0);
					// Slots 1 and 2 hold the two int values directly. Swapping them here would
					// compile but pass them to Java in the wrong order.
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					__args [3] = new JValue (p3);
					// The bool goes in slot 4 as a Java boolean, matching Z. No argument here
					// creates a local reference, so nothing is freed.
					__args [4] = new JValue (p4);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onTrackCampaignOrButton_Lcom_tellavik_sytavia_session_Session_IILcom_tellavik_sytavia_visit_VisitReport_TypeReport_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTrackCampaignOrButton", "(Lcom/tellavik/sytavia/session/Session;IILcom/tellavik/sytavia/visit/VisitReport$TypeReport;Z)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Handler for onTrackEvent, which takes a Session, a string and an
			/// org.json.JSONObject.
			/// </summary>
			static Delegate GetOnTrackEvent_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
			{
				if (cb_onTrackEvent_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_ == null)
					cb_onTrackEvent_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTrackEvent_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_);
				return cb_onTrackEvent_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_;
			}

			static void n_OnTrackEvent_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Tellavik.Sytavia.Session.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// The JSONObject is wrapped without ownership, like the Session; a C# override
				// receives Android's JSONObject binding.
				global::Org.Json.JSONObject p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnTrackEvent (p0, p1, p2);
			}

			[Register ("onTrackEvent", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Lorg/json/JSONObject;)V", "GetOnTrackEvent_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
			public virtual unsafe void OnTrackEvent (global::Com.Tellavik.Sytavia.Session.Session p0, string p1, global::Org.Json.JSONObject p2)
			{
				if (id_onTrackEvent_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_onTrackEvent_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onTrackEvent", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Lorg/json/JSONObject;)V");
				// Only the string argument needs a new reference; the Session and the JSONObject
				// go in as their existing handles.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					// Slot 2 carries the JSONObject handle, so the finally block releases only the
					// string in slot 1.
					__args [2] = new JValue (p2);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onTrackEvent_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTrackEvent", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Lorg/json/JSONObject;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Handler for onTrackLocation, the one void member with no arguments.
			/// </summary>
			static Delegate GetOnTrackLocationHandler ()
			{
				if (cb_onTrackLocation == null)
					cb_onTrackLocation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTrackLocation);
				return cb_onTrackLocation;
			}

			/// <summary>
			/// No arguments arrive, so only the target object is looked up before the virtual call.
			/// </summary>
			static void n_OnTrackLocation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTrackLocation ();
			}

			[Register ("onTrackLocation", "()V", "GetOnTrackLocationHandler")]
			public virtual unsafe void OnTrackLocation ()
			{
				// Signature ()V, with no arguments and no result, so no JValue buffer is
				// allocated.
				if (id_onTrackLocation == IntPtr.Zero)
					id_onTrackLocation = JNIEnv.GetMethodID (class_ref, "onTrackLocation", "()V");
				try {

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_onTrackLocation);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTrackLocation", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Handler for onTrackPage. Its signature matches that of onTrackEvent exactly, and
			/// only the Java method name differs.
			/// </summary>
			static Delegate GetOnTrackPage_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
			{
				if (cb_onTrackPage_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_ == null)
					cb_onTrackPage_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTrackPage_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_);
				return cb_onTrackPage_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_;
			}

			static void n_OnTrackPage_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Tellavik.Sytavia.Session.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Forwards to the virtual OnTrackPage so a C# subclass can intercept page reports
				// coming from Java.
				__this.OnTrackPage (p0, p1, p2);
			}

			[Register ("onTrackPage", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Lorg/json/JSONObject;)V", "GetOnTrackPage_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
			public virtual unsafe void OnTrackPage (global::Com.Tellavik.Sytavia.Session.Session p0, string p1, global::Org.Json.JSONObject p2)
			{
				if (id_onTrackPage_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_onTrackPage_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onTrackPage", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Lorg/json/JSONObject;)V");
				// The same string-reference handling as OnTrackEvent: a reference is created here
				// and deleted in the finally block.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (p2);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onTrackPage_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Lorg_json_JSONObject_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTrackPage", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Lorg/json/JSONObject;)V"), __args);
				} finally {
					// Releases the one reference made above; the Session and JSONObject handles
					// are not released, since this method did not create them.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Handler for setCampaignListener, the Java setter that the NewCampaign and
			/// NewPushLink events below use to attach their shared listener.
			/// </summary>
			static Delegate GetSetCampaignListener_Lcom_tellavik_sytavia_campaign_CampaignListener_Handler ()
			{
				if (cb_setCampaignListener_Lcom_tellavik_sytavia_campaign_CampaignListener_ == null)
					cb_setCampaignListener_Lcom_tellavik_sytavia_campaign_CampaignListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCampaignListener_Lcom_tellavik_sytavia_campaign_CampaignListener_);
				return cb_setCampaignListener_Lcom_tellavik_sytavia_campaign_CampaignListener_;
			}

			static void n_SetCampaignListener_Lcom_tellavik_sytavia_campaign_CampaignListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The listener arrives as a Java interface reference, and GetObject returns a
				// managed object implementing ICampaignListener for it.
				global::Com.Tellavik.Sytavia.Campaign.ICampaignListener p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Campaign.ICampaignListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetCampaignListener (p0);
			}

			/// <summary>
			/// Called from the event accessors below: with a new implementor on first subscription,
			/// and with null when the last handler is removed.
			/// </summary>
			[Register ("setCampaignListener", "(Lcom/tellavik/sytavia/campaign/CampaignListener;)V", "GetSetCampaignListener_Lcom_tellavik_sytavia_campaign_CampaignListener_Handler")]
			public virtual unsafe void SetCampaignListener (global::Com.Tellavik.Sytavia.Campaign.ICampaignListener p0)
			{
				if (id_setCampaignListener_Lcom_tellavik_sytavia_campaign_CampaignListener_ == IntPtr.Zero)
					id_setCampaignListener_Lcom_tellavik_sytavia_campaign_CampaignListener_ = JNIEnv.GetMethodID (class_ref, "setCampaignListener", "(Lcom/tellavik/sytavia/campaign/CampaignListener;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The listener is passed as its handle; a null listener from the event remove
					// path also goes through this slot.
					__args [0] = new JValue (p0);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCampaignListener_Lcom_tellavik_sytavia_campaign_CampaignListener_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCampaignListener", "(Lcom/tellavik/sytavia/campaign/CampaignListener;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Handler for shouldGetLocation, which takes a Session and a TypeReport and returns a
			/// boolean.
			/// </summary>
			static Delegate GetShouldGetLocation_Lcom_tellavik_sytavia_session_Session_Lcom_tellavik_sytavia_visit_VisitReport_TypeReport_Handler ()
			{
				if (cb_shouldGetLocation_Lcom_tellavik_sytavia_session_Session_Lcom_tellavik_sytavia_visit_VisitReport_TypeReport_ == null)
					cb_shouldGetLocation_Lcom_tellavik_sytavia_session_Session_Lcom_tellavik_sytavia_visit_VisitReport_TypeReport_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShouldGetLocation_Lcom_tellavik_sytavia_session_Session_Lcom_tellavik_sytavia_visit_VisitReport_TypeReport_);
				return cb_shouldGetLocation_Lcom_tellavik_sytavia_session_Session_Lcom_tellavik_sytavia_visit_VisitReport_TypeReport_;
			}

			static bool n_ShouldGetLocation_Lcom_tellavik_sytavia_session_Session_Lcom_tellavik_sytavia_visit_VisitReport_TypeReport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Tellavik.Sytavia.Session.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The second argument is the nested VisitReport$TypeReport type, wrapped without
				// ownership, like the Session.
				global::Com.Tellavik.Sytavia.Visit.VisitReport.TypeReport p1 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Visit.VisitReport.TypeReport> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.ShouldGetLocation (p0, p1);
				return __ret;
			}

			/// <summary>
			/// The Z at the end of the signature makes this a boolean call, so the Boolean variants
			/// of the JNI call methods are used below.
			/// </summary>
			[Register ("shouldGetLocation", "(Lcom/tellavik/sytavia/session/Session;Lcom/tellavik/sytavia/visit/VisitReport$TypeReport;)Z", "GetShouldGetLocation_Lcom_tellavik_sytavia_session_Session_Lcom_tellavik_sytavia_visit_VisitReport_TypeReport_Handler")]
			public virtual unsafe bool ShouldGetLocation (global::Com.Tellavik.Sytavia.Session.Session p0, global::Com.Tellavik.Sytavia.Visit.VisitReport.TypeReport p1)
			{
				if (id_shouldGetLocation_Lcom_tellavik_sytavia_session_Session_Lcom_tellavik_sytavia_visit_VisitReport_TypeReport_ == IntPtr.Zero)
					id_shouldGetLocation_Lcom_tellavik_sytavia_session_Session_Lcom_tellavik_sytavia_visit_VisitReport_TypeReport_ = JNIEnv.GetMethodID (class_ref, "shouldGetLocation", "(Lcom/tellavik/sytavia/session/Session;Lcom/tellavik/sytavia/visit/VisitReport$TypeReport;)Z");
				try {
					// Two object slots in signature order; neither argument creates a local
					// reference, so there is nothing to free.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_shouldGetLocation_Lcom_tellavik_sytavia_session_Session_Lcom_tellavik_sytavia_visit_VisitReport_TypeReport_, __args);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldGetLocation", "(Lcom/tellavik/sytavia/session/Session;Lcom/tellavik/sytavia/visit/VisitReport$TypeReport;)Z"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
		/// <summary>
		/// Holds, through a WeakReference, the one listener implementor shared by both events
		/// below. Both accessors pass it by ref, so the first subscription to either event creates
		/// it and later subscriptions reuse it.
		/// </summary>
		WeakReference weak_implementor_SetCampaignListener;

		/// <summary>
		/// Example: the first += on NewCampaign finds no implementor, builds one with
		/// __CreateICampaignListenerImplementor, registers it with Java through SetCampaignListener
		/// and adds the handler to OnNewCampaignHandler. A later += on NewPushLink reuses that
		/// implementor and only adds to OnNewPushLinkHandler.
		/// </summary>
		public event EventHandler<global::Com.Tellavik.Sytavia.Campaign.NewCampaignEventArgs> NewCampaign {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tellavik.Sytavia.Campaign.ICampaignListener, global::Com.Tellavik.Sytavia.Campaign.ICampaignListenerImplementor>(
						ref weak_implementor_SetCampaignListener,
						__CreateICampaignListenerImplementor,
						SetCampaignListener,
						(__h) => __h.OnNewCampaignHandler += value);
			}
			// Removes the handler from OnNewCampaignHandler. The listener is detached from Java,
			// through SetCampaignListener(null), only when the implementor's __IsEmpty check
			// reports it empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tellavik.Sytavia.Campaign.ICampaignListener, global::Com.Tellavik.Sytavia.Campaign.ICampaignListenerImplementor>(
						ref weak_implementor_SetCampaignListener,
						global::Com.Tellavik.Sytavia.Campaign.ICampaignListenerImplementor.__IsEmpty,
						__v => SetCampaignListener (null),
						(__h) => __h.OnNewCampaignHandler -= value);
			}
		}

		/// <summary>
		/// Shares weak_implementor_SetCampaignListener with NewCampaign, so subscribing here does
		/// not replace the listener that NewCampaign registered.
		/// </summary>
		public event EventHandler<global::Com.Tellavik.Sytavia.Campaign.NewPushLinkEventArgs> NewPushLink {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tellavik.Sytavia.Campaign.ICampaignListener, global::Com.Tellavik.Sytavia.Campaign.ICampaignListenerImplementor>(
						ref weak_implementor_SetCampaignListener,
						__CreateICampaignListenerImplementor,
						SetCampaignListener,
						(__h) => __h.OnNewPushLinkHandler += value);
			}
			// Same removal rule as NewCampaign: the shared listener stays registered while
			// __IsEmpty does not report it empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tellavik.Sytavia.Campaign.ICampaignListener, global::Com.Tellavik.Sytavia.Campaign.ICampaignListenerImplementor>(
						ref weak_implementor_SetCampaignListener,
						global::Com.Tellavik.Sytavia.Campaign.ICampaignListenerImplementor.__IsEmpty,
						__v => SetCampaignListener (null),
						(__h) => __h.OnNewPushLinkHandler -= value);
			}
		}

		/// <summary>
		/// Factory given to AddEventHandler. It passes this manager to the implementor's
		/// constructor and runs only when no live implementor is held.
		/// </summary>
		private global::Com.Tellavik.Sytavia.Campaign.ICampaignListenerImplementor __CreateICampaignListenerImplementor ()
		{
			return new global::Com.Tellavik.Sytavia.Campaign.ICampaignListenerImplementor (this);
		}
#pragma warning restore 0169

		[Register ("com/tellavik/sytavia/session/SessionManager$ConnectionChangedReceiver", DoNotGenerateAcw=true)]
		public partial class ConnectionChangedReceiver : global::Android.Content.BroadcastReceiver {

			/// <summary>
			/// The nested class keeps its own class handle; in JNI form its name is
			/// SessionManager$ConnectionChangedReceiver, with $ marking the nesting.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tellavik/sytavia/session/SessionManager$ConnectionChangedReceiver", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the wrappers of this receiver at its own Java class, not at SessionManager or
			/// BroadcastReceiver.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectionChangedReceiver); }
			}

			/// <summary>
			/// Lets the runtime wrap receiver objects created on the Java side.
			/// </summary>
			protected ConnectionChangedReceiver (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer) {}

			/// <summary>
			/// Delegate and method ID for the one member of this receiver, filled on first use like
			/// those of the outer class.
			/// </summary>
			static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;

			/// <summary>
			/// Named in the Register attribute on OnReceive; it builds the delegate once so Java's
			/// onReceive can reach a C# subclass.
			/// </summary>
			static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
			{
				if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
					cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
				return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			}

			/// <summary>
			/// Context and Intent from the broadcast are wrapped without taking ownership and
			/// passed to the managed OnReceive, where a C# override runs.
			/// </summary>
			static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Tellavik.Sytavia.Session.SessionManager.ConnectionChangedReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager.ConnectionChangedReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnReceive (p0, p1);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='SessionManager.ConnectionChangedReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
			[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
			public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
			{
				// OnReceive overrides BroadcastReceiver.OnReceive, but its method ID is looked up
				// on this nested class, so a C# call reaches this Java class's own onReceive.
				if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
					id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
				try {
					// Two slots in the order (Context, Intent), matching the signature; both are
					// existing handles, so nothing is released.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					// As in the outer class, a managed subclass calls nonvirtually, so
					// base.OnReceive does not loop back into the override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), __args);
				} finally {
				}
			}

		}
		[Register ("com/tellavik/sytavia/session/SessionManager$State", DoNotGenerateAcw=true)]
		public sealed partial class State : global::Java.Lang.Enum {

			/// <summary>
			/// One cached static field ID per enum constant, each filled on the first read of its
			/// property. All six share one signature, the enum type itself.
			/// </summary>
			static IntPtr END_TRACKING_SESSION_jfieldId;
			static IntPtr SESSION_READY_jfieldId;
			static IntPtr START_TRACKING_SESSION_jfieldId;
			static IntPtr WAITING_CAMPAIGN_RESULT_OR_END_TRACKING_SESSION_jfieldId;
			static IntPtr WAITING_END_TRACKING_SESSION_jfieldId;
			static IntPtr WAITING_SESSION_jfieldId;
			/// <summary>
			/// The enum's own class handle, looked up under the name SessionManager$State.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tellavik/sytavia/session/SessionManager$State", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets the base enum wrapper resolve members against the nested State class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (State); }
			}

			/// <summary>
			/// Internal, so only the runtime wraps Java enum constants; C# code cannot create new
			/// values, which keeps the set of states the same as on the Java side.
			/// </summary>
			internal State(System.IntPtr javaReference, JniHandleOwnership transfer)
			  : base(javaReference, transfer) {}

			/// <summary>
			/// Each constant property resolves its field ID once, then reads the static field
			/// through JNI on every access.
			/// </summary>
			[Register ("END_TRACKING_SESSION")]
			public static global::Com.Tellavik.Sytavia.Session.SessionManager.State EndTrackingSession {
				get {
					if (END_TRACKING_SESSION_jfieldId == IntPtr.Zero)
						END_TRACKING_SESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "END_TRACKING_SESSION", "Lcom/tellavik/sytavia/session/SessionManager$State;");
					// GetStaticObjectField returns a new local reference to the enum constant.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, END_TRACKING_SESSION_jfieldId);
					// TransferLocalRef gives that local reference to the wrapper, which releases
					// it, so reading a constant repeatedly does not fill the local reference
					// table.
					return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager.State> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern as EndTrackingSession; the field name passed to GetStaticFieldID must
			/// match the Java constant exactly.
			/// </summary>
			[Register ("SESSION_READY")]
			public static global::Com.Tellavik.Sytavia.Session.SessionManager.State SessionReady {
				get {
					if (SESSION_READY_jfieldId == IntPtr.Zero)
						SESSION_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_READY", "Lcom/tellavik/sytavia/session/SessionManager$State;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SESSION_READY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager.State> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Another constant read through its own cached field ID.
			/// </summary>
			[Register ("START_TRACKING_SESSION")]
			public static global::Com.Tellavik.Sytavia.Session.SessionManager.State StartTrackingSession {
				get {
					if (START_TRACKING_SESSION_jfieldId == IntPtr.Zero)
						START_TRACKING_SESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_TRACKING_SESSION", "Lcom/tellavik/sytavia/session/SessionManager$State;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, START_TRACKING_SESSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager.State> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The longest constant name here; a misspelling in this string would compile, yet
			/// GetStaticFieldID would fail on the first read of the property, not when the class
			/// loads.
			/// </summary>
			[Register ("WAITING_CAMPAIGN_RESULT_OR_END_TRACKING_SESSION")]
			public static global::Com.Tellavik.Sytavia.Session.SessionManager.State WaitingCampaignResultOrEndTrackingSession {
				get {
					if (WAITING_CAMPAIGN_RESULT_OR_END_TRACKING_SESSION_jfieldId == IntPtr.Zero)
						WAITING_CAMPAIGN_RESULT_OR_END_TRACKING_SESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WAITING_CAMPAIGN_RESULT_OR_END_TRACKING_SESSION", "Lcom/tellavik/sytavia/session/SessionManager$State;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WAITING_CAMPAIGN_RESULT_OR_END_TRACKING_SESSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager.State> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Read in the same way as the other constants, with its own field ID cache.
			/// </summary>
			[Register ("WAITING_END_TRACKING_SESSION")]
			public static global::Com.Tellavik.Sytavia.Session.SessionManager.State WaitingEndTrackingSession {
				get {
					if (WAITING_END_TRACKING_SESSION_jfieldId == IntPtr.Zero)
						WAITING_END_TRACKING_SESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WAITING_END_TRACKING_SESSION", "Lcom/tellavik/sytavia/session/SessionManager$State;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WAITING_END_TRACKING_SESSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager.State> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The last of the six constants; adding a Java constant needs a new field ID slot and
			/// property following this pattern.
			/// </summary>
			[Register ("WAITING_SESSION")]
			public static global::Com.Tellavik.Sytavia.Session.SessionManager.State WaitingSession {
				get {
					if (WAITING_SESSION_jfieldId == IntPtr.Zero)
						WAITING_SESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WAITING_SESSION", "Lcom/tellavik/sytavia/session/SessionManager$State;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WAITING_SESSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionManager.State> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
