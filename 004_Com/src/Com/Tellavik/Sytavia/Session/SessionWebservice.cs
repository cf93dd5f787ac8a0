/*
 * Lets managed code call the methods of a Java web-service class and lets managed subclasses
 * override them, so that calls made from Java reach the override. Each public member caches its
 * JNI method ID on first use, turns string arguments into Java local strings, and packs the
 * arguments into a stack-allocated JValue array before invoking the Java method. It deletes those
 * string references in a finally block. Each Get...Handler and n_... pair forms the reverse path:
 * the handler builds and caches a delegate around n_.... That method unwraps raw handles into
 * managed objects, calls the virtual member on the target instance, and converts any result back
 * into a local JNI handle.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Session {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='SessionWebservice']"
	[global::Android.Runtime.Register ("com/tellavik/sytavia/session/SessionWebservice", DoNotGenerateAcw=true)]
	public partial class SessionWebservice : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='SessionWebservice']/field[@name='DEFAULT_BASE_URL']"
		[Register ("DEFAULT_BASE_URL")]
		public const string DefaultBaseUrl = "tracker.sytavia.com";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='SessionWebservice']/field[@name='DEFAULT_DEMO_SERVER_PREFIX']"
		[Register ("DEFAULT_DEMO_SERVER_PREFIX")]
		public const string DefaultDemoServerPrefix = "demo-";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='SessionWebservice']/field[@name='DEFAULT_HTTP_PROTOCOL']"
		[Register ("DEFAULT_HTTP_PROTOCOL")]
		public const string DefaultHttpProtocol = "https";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='SessionWebservice']/field[@name='DEFAULT_PREPROD_SERVER_PREFIX']"
		[Register ("DEFAULT_PREPROD_SERVER_PREFIX")]
		public const string DefaultPreprodServerPrefix = "preprod-";

		/// <summary>
		/// Declared new to hide the base type's members, so that calls made through this class
		/// resolve this Java class rather than the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/session/SessionWebservice", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every wrapper below compares GetType() against this value to choose between a virtual
		/// and a non-virtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SessionWebservice); }
		}

		/// <summary>
		/// Wraps an existing Java instance. The transfer argument says whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected SessionWebservice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_ZZLjava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Each cb_ field holds the delegate built by its Get...Handler method, and each id_ field
		/// holds a JNI method ID. Both start empty and are filled on first use.
		/// </summary>
		static Delegate cb_hasConnection;
		static IntPtr id_hasConnection;
		static Delegate cb_doHandshake_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONObject_;
		static IntPtr id_doHandshake_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONObject_;
		static Delegate cb_doReport_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONArray_Ljava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_doReport_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONArray_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate cb_doReportASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_doReportASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_doReportListASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_doReportListASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setWebUrl_ZZLjava_lang_String_Ljava_lang_String_;
		static IntPtr id_setWebUrl_ZZLjava_lang_String_Ljava_lang_String_;
		static Delegate cb_updateUrl_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_updateUrl_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='SessionWebservice']/method[@name='hasConnection' and count(parameter)=0]"
		public virtual unsafe bool HasConnection {
			[Register ("hasConnection", "()Z", "GetHasConnectionHandler")]
			get {
				// The descriptor ()Z means hasConnection takes no arguments and returns a Java
				// boolean.
				if (id_hasConnection == IntPtr.Zero)
					id_hasConnection = JNIEnv.GetMethodID (class_ref, "hasConnection", "()Z");
				try {

					// When the runtime type is exactly SessionWebservice, a normal virtual call
					// reaches the Java method. A managed subclass is different: a virtual call on
					// its Java peer would dispatch back into the managed override, which could
					// call this getter again without end. So that case uses a non-virtual call to
					// the Java implementation in ThresholdClass. The method ID for that branch is
					// looked up on every call rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasConnection);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasConnection", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Supplies the delegate that is registered as the native hasConnection callback. It is
		/// created once and the same instance is returned on later calls.
		/// </summary>
		private static Delegate GetHasConnectionHandler ()
		{
			if (cb_hasConnection == null)
				cb_hasConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasConnection);
			return cb_hasConnection;
		}

		private static bool n_HasConnection (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller; the wrapper does not
			// free it.
			global::Com.Tellavik.Sytavia.Session.SessionWebservice __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionWebservice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs a subclass override when one exists. Otherwise it
			// falls through to the Java call above.
			return __this.HasConnection;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='SessionWebservice']/method[@name='doHandshake' and count(parameter)=2 and parameter[1][@type='com.tellavik.sytavia.session.Session'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("doHandshake", "(Lcom/tellavik/sytavia/session/Session;Lorg/json/JSONObject;)Lorg/json/JSONObject;", "GetDoHandshake_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Org.Json.JSONObject DoHandshake (global::Com.Tellavik.Sytavia.Session.Session p0, global::Org.Json.JSONObject p1)
		{
			// The descriptor takes a Session and a JSONObject and returns a JSONObject.
			if (id_doHandshake_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_doHandshake_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "doHandshake", "(Lcom/tellavik/sytavia/session/Session;Lorg/json/JSONObject;)Lorg/json/JSONObject;");
			try {
				// The stackalloc array lives only in this frame, which is enough because the JNI
				// call completes before the method returns. It needs no cleanup.
				JValue* __args = stackalloc JValue [2];
				// Object arguments are passed directly as JValues. Only strings need a Java
				// reference created and freed here.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				global::Org.Json.JSONObject __ret;
				// This uses the same virtual versus non-virtual choice as HasConnection, for the
				// same recursion reason.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_doHandshake_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doHandshake", "(Lcom/tellavik/sytavia/session/Session;Lorg/json/JSONObject;)Lorg/json/JSONObject;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		private static Delegate GetDoHandshake_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONObject_Handler ()
		{
			if (cb_doHandshake_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONObject_ == null)
				cb_doHandshake_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoHandshake_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONObject_);
			return cb_doHandshake_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONObject_;
		}

		private static IntPtr n_DoHandshake_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tellavik.Sytavia.Session.SessionWebservice __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionWebservice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument wrappers use DoNotTransfer because Java still owns the handles passed
			// to a native callback.
			global::Com.Tellavik.Sytavia.Session.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference that Java
			// receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoHandshake (p0, p1));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='SessionWebservice']/method[@name='doReport' and count(parameter)=5 and parameter[1][@type='com.tellavik.sytavia.session.Session'] and parameter[2][@type='org.json.JSONArray'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("doReport", "(Lcom/tellavik/sytavia/session/Session;Lorg/json/JSONArray;Ljava/lang/String;Ljava/lang/String;Z)Lorg/json/JSONArray;", "GetDoReport_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONArray_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Org.Json.JSONArray DoReport (global::Com.Tellavik.Sytavia.Session.Session p0, global::Org.Json.JSONArray p1, string p2, string p3, bool p4)
		{
			// The descriptor takes a Session, a JSONArray, two strings and a boolean, and returns
			// a JSONArray.
			if (id_doReport_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONArray_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_doReport_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONArray_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "doReport", "(Lcom/tellavik/sytavia/session/Session;Lorg/json/JSONArray;Ljava/lang/String;Ljava/lang/String;Z)Lorg/json/JSONArray;");
			// Both strings are created before the try block so that the finally block always has
			// handles to delete, including when the Java call throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// The boolean goes straight into a JValue without conversion.
				__args [4] = new JValue (p4);
				global::Org.Json.JSONArray __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallObjectMethod  (Handle, id_doReport_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONArray_Ljava_lang_String_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doReport", "(Lcom/tellavik/sytavia/session/Session;Lorg/json/JSONArray;Ljava/lang/String;Ljava/lang/String;Z)Lorg/json/JSONArray;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting the local string references keeps repeated calls from filling the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		private static Delegate GetDoReport_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONArray_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_doReport_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONArray_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_doReport_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONArray_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_DoReport_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONArray_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_doReport_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONArray_Ljava_lang_String_Ljava_lang_String_Z;
		}

		private static IntPtr n_DoReport_Lcom_tellavik_sytavia_session_Session_Lorg_json_JSONArray_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, bool p4)
		{
			global::Com.Tellavik.Sytavia.Session.SessionWebservice __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionWebservice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tellavik.Sytavia.Session.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p1, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a managed string and leaves the Java reference
			// to its caller.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// The managed DoReport runs first, and its JSONArray is then handed back to Java as a
			// local handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoReport (p0, p1, p2, p3, p4));
			return __ret;
		}

		/// <summary>
		/// Handler of the doReportASAP callback. It routes Java callbacks into a DoReportASAP
		/// override.
		/// </summary>
		private static Delegate GetDoReportASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doReportASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doReportASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoReportASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_);
			return cb_doReportASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_;
		}

		private static IntPtr n_DoReportASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tellavik.Sytavia.Session.SessionWebservice __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionWebservice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Session argument is wrapped without taking ownership, like the two strings
			// below.
			global::Com.Tellavik.Sytavia.Session.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The JSONObject returned by the possibly overridden DoReportASAP goes back to Java as
			// a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoReportASAP (p0, p1, p2));
			return __ret;
		}

		/// <summary>
		/// The Register entry names the handler above, which is how a Java call on a subclass
		/// instance reaches an override of this method.
		/// </summary>
		[Register ("doReportASAP", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Ljava/lang/String;)Lorg/json/JSONObject;", "GetDoReportASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Json.JSONObject DoReportASAP (global::Com.Tellavik.Sytavia.Session.Session p0, string p1, string p2)
		{
			if (id_doReportASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_doReportASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doReportASAP", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Ljava/lang/String;)Lorg/json/JSONObject;");
			// Each string becomes a Java local reference that the finally block deletes after the
			// call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);

				// Returning inside the try still runs the finally block, but only after the result
				// has been wrapped, so the strings stay valid for the whole Java call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_doReportASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doReportASAP", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Ljava/lang/String;)Lorg/json/JSONObject;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The references are deleted on both the return and the exception paths.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Handler of the doReportListASAP callback. It routes Java callbacks into a
		/// DoReportListASAP override.
		/// </summary>
		private static Delegate GetDoReportListASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doReportListASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doReportListASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoReportListASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_);
			return cb_doReportListASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_;
		}

		private static IntPtr n_DoReportListASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tellavik.Sytavia.Session.SessionWebservice __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionWebservice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tellavik.Sytavia.Session.Session p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The result of the managed DoReportListASAP is converted to a local handle for the
			// Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoReportListASAP (p0, p1, p2));
			return __ret;
		}

		/// <summary>
		/// The descriptor matches doReportASAP: a Session and two strings in, a JSONObject out.
		/// </summary>
		[Register ("doReportListASAP", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Ljava/lang/String;)Lorg/json/JSONObject;", "GetDoReportListASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Json.JSONObject DoReportListASAP (global::Com.Tellavik.Sytavia.Session.Session p0, string p1, string p2)
		{
			if (id_doReportListASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_doReportListASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doReportListASAP", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Ljava/lang/String;)Lorg/json/JSONObject;");
			// The two Java strings are created here and freed in the finally block after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);

				// The subclass case again uses a non-virtual call, so an override does not call
				// itself through Java.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_doReportListASAP_Lcom_tellavik_sytavia_session_Session_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doReportListASAP", "(Lcom/tellavik/sytavia/session/Session;Ljava/lang/String;Ljava/lang/String;)Lorg/json/JSONObject;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='SessionWebservice']/method[@name='setWebUrl' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("setWebUrl", "(ZZLjava/lang/String;Ljava/lang/String;)V", "GetSetWebUrl_ZZLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetWebUrl (bool p0, bool p1, string p2, string p3)
		{
			// The descriptor (ZZLjava/lang/String;Ljava/lang/String;)V takes two booleans and two
			// strings and returns nothing.
			if (id_setWebUrl_ZZLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setWebUrl_ZZLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setWebUrl", "(ZZLjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				// The booleans are packed as primitives, and only the last two slots carry string
				// handles.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// This void call has no result to wrap, so the method ends once the Java call
				// returns.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWebUrl_ZZLjava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWebUrl", "(ZZLjava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both string references are deleted whether setWebUrl returns or throws.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		private static Delegate GetSetWebUrl_ZZLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setWebUrl_ZZLjava_lang_String_Ljava_lang_String_ == null)
				cb_setWebUrl_ZZLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_SetWebUrl_ZZLjava_lang_String_Ljava_lang_String_);
			return cb_setWebUrl_ZZLjava_lang_String_Ljava_lang_String_;
		}

		private static void n_SetWebUrl_ZZLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Tellavik.Sytavia.Session.SessionWebservice __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionWebservice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the two strings need unwrapping, because the booleans already arrive as managed
			// values.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// There is no return value to hand back to Java.
			__this.SetWebUrl (p0, p1, p2, p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='SessionWebservice']/method[@name='updateUrl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateUrl", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateUrl_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateUrl (string p0, string p1)
		{
			// The descriptor takes two strings and returns nothing.
			if (id_updateUrl_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateUrl_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateUrl", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings are converted before the try block so that the finally block can delete
			// them on every path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// When the instance is a managed subclass, the Java base implementation in
				// ThresholdClass is called non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateUrl_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateUrl", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the two local string references once the Java call has finished.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		private static Delegate GetUpdateUrl_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateUrl_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateUrl_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateUrl_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateUrl_Ljava_lang_String_Ljava_lang_String_;
		}

		private static void n_UpdateUrl_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tellavik.Sytavia.Session.SessionWebservice __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionWebservice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java strings are read into managed strings, and their references stay with the
			// Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual UpdateUrl, so a subclass override runs in place of the Java
			// method.
			__this.UpdateUrl (p0, p1);
		}

	}
}
