/*
 * Wraps a Java configuration object so managed code can read and write its Domain, Geolocation,
 * Protocol and Reports values through JNI. Each property getter and setter looks up and caches a
 * Java method ID, converts between managed and Java types, and calls the Java method on Handle.
 * Each n_ method is the reverse path: when Java invokes the registered method on an object backed
 * by a managed subclass, it finds the managed wrapper and runs the matching property. The
 * Get...Handler methods build those callbacks lazily and cache them in static fields, and the
 * Register attributes name them so the runtime can find them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
namespace Com.Tellavik.Sytavia.Handshake {
	[global::Android.Runtime.Register ("com/tellavik/sytavia/handshake/Configuration", DoNotGenerateAcw=true)]
	public partial class Configuration : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference filled in by the first FindClass call; IntPtr.Zero means
		/// the class has not been looked up yet.
		/// </summary>
		internal static new IntPtr java_class_handle;

				/// <summary>
				/// Passing java_class_handle by ref lets FindClass reuse the cached reference, so
				/// the lookup by name happens only while the field is still zero.
				/// </summary>
				internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/handshake/Configuration", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java type ends: a managed type equal to
		/// ThresholdType uses ordinary virtual Java calls, while any managed subclass calls this
		/// class's Java methods nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Configuration); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java instance, for example the one passed into an n_
		/// callback or returned by GetObject; transfer says whether the wrapper takes over the
		/// given reference.
		/// </summary>
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, looked up on first use by the
		/// public constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='Configuration']/constructor[@name='Configuration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Configuration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object already exists for this wrapper, so a
			// second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own Java counterpart type with
				// signature ()V, so the Java object matches the subclass rather than plain
				// Configuration, and the cached id_ctor is not used.
				if (GetType () != typeof (Configuration)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance returns a local reference; TransferLocalRef hands it to
				// SetHandle, which takes it over, and FinishCreateInstance then calls the
				// constructor on that handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java getDomain; null until GetGetDomainHandler first runs.
		/// </summary>
		static Delegate cb_getDomain;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first call and returns the same one afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_GetDomain so it can be handed to Java as a
		/// native method.
		/// </summary>
		static Delegate GetGetDomainHandler ()
		{
			if (cb_getDomain == null)
				cb_getDomain = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetDomain));
			return cb_getDomain;
		}

		/// <summary>
		/// Entry from Java: jnienv is the calling thread's JNI environment and native__this is the
		/// Java object whose getDomain was invoked.
		/// </summary>
		static IntPtr n_GetDomain (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; the lookup returns
			// the managed wrapper for that Java object, which may be a subclass that overrides
			// Domain.
			Com.Tellavik.Sytavia.Handshake.Configuration __this = global::Java.Lang.Object.GetObject<Com.Tellavik.Sytavia.Handshake.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string goes back to Java as a new Java string reference, which is what
			// the ()Ljava/lang/String; signature expects.
			return JNIEnv.NewString (__this.Domain);
		}
#pragma warning restore 0169

		static Delegate cb_setDomain_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDomain_Ljava_lang_String_Handler ()
		{
			if (cb_setDomain_Ljava_lang_String_ == null)
				cb_setDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetDomain_Ljava_lang_String_));
			return cb_setDomain_Ljava_lang_String_;
		}

		static void n_SetDomain_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Tellavik.Sytavia.Handshake.Configuration __this = global::Java.Lang.Object.GetObject<Com.Tellavik.Sytavia.Handshake.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is read into a managed string without taking over its
			// reference, which stays owned by the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Domain = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getDomain and setDomain, resolved against class_ref on first use and then
		/// shared by every instance; zero means not yet resolved.
		/// </summary>
		static IntPtr id_getDomain;
		static IntPtr id_setDomain_Ljava_lang_String_;
		/// <summary>
		/// Reads and writes the Java getDomain and setDomain pair.
		/// </summary>
		public virtual unsafe string Domain {
			[Register ("getDomain", "()Ljava/lang/String;", "GetGetDomainHandler")]
			get {
				if (id_getDomain == IntPtr.Zero)
					id_getDomain = JNIEnv.GetMethodID (class_ref, "getDomain", "()Ljava/lang/String;");
				try {

					// For an exact Configuration a virtual Java call is enough. For a managed
					// subclass, a virtual call could land in a Java override that routes back into
					// the subclass's Domain, so the nonvirtual call pins this class's Java
					// getDomain; its method ID is looked up on each such call and not cached.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDomain), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDomain", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='Configuration']/method[@name='setDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDomain", "(Ljava/lang/String;)V", "GetSetDomain_Ljava_lang_String_Handler")]
			set {
				if (id_setDomain_Ljava_lang_String_ == IntPtr.Zero)
					id_setDomain_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDomain", "(Ljava/lang/String;)V");
				// NewString makes a local Java reference for value; the finally block deletes it
				// even if the Java call throws, so repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JValue on the stack holds the single string argument matching the
					// (Ljava/lang/String;)V signature; it lives only for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDomain_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDomain", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getGeolocation;
#pragma warning disable 0169
		static Delegate GetGetGeolocationHandler ()
		{
			if (cb_getGeolocation == null)
				cb_getGeolocation = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetGeolocation));
			return cb_getGeolocation;
		}

		static IntPtr n_GetGeolocation (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tellavik.Sytavia.Handshake.Configuration __this = global::Java.Lang.Object.GetObject<Com.Tellavik.Sytavia.Handshake.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is converted into a local Java list handle that is returned to the
			// Java caller of getGeolocation.
			return JavaList<string>.ToLocalJniHandle (__this.Geolocation);
		}
#pragma warning restore 0169

		static Delegate cb_setGeolocation_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetGeolocation_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setGeolocation_Ljava_util_ArrayList_ == null)
				cb_setGeolocation_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetGeolocation_Ljava_util_ArrayList_));
			return cb_setGeolocation_Ljava_util_ArrayList_;
		}

		static void n_SetGeolocation_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Tellavik.Sytavia.Handshake.Configuration __this = global::Java.Lang.Object.GetObject<Com.Tellavik.Sytavia.Handshake.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.ArrayList is wrapped as an IList<string> without taking over
			// its reference, then assigned through the virtual Geolocation property so any
			// override sees it.
			global::System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Geolocation = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getGeolocation;
		static IntPtr id_setGeolocation_Ljava_util_ArrayList_;
		/// <summary>
		/// Exposes the Java ArrayList of strings as IList&lt;string&gt;; reads and writes follow
		/// the same method-ID caching and virtual or nonvirtual dispatch as Domain.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> Geolocation {
			[Register ("getGeolocation", "()Ljava/util/ArrayList;", "GetGetGeolocationHandler")]
			get {
				if (id_getGeolocation == IntPtr.Zero)
					id_getGeolocation = JNIEnv.GetMethodID (class_ref, "getGeolocation", "()Ljava/util/ArrayList;");
				try {

					// The returned list is wrapped with TransferLocalRef, so the IList<string>
					// takes over the local reference produced by the Java call.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getGeolocation), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeolocation", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='Configuration']/method[@name='setGeolocation' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[global::Android.Runtime.Register ("setGeolocation", "(Ljava/util/ArrayList;)V", "GetSetGeolocation_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setGeolocation_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setGeolocation_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setGeolocation", "(Ljava/util/ArrayList;)V");
				// value is converted to a new local Java list handle, which the finally block
				// releases after setGeolocation returns or throws.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setGeolocation_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeolocation", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getProtocol;
#pragma warning disable 0169
		static Delegate GetGetProtocolHandler ()
		{
			if (cb_getProtocol == null)
				cb_getProtocol = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetProtocol));
			return cb_getProtocol;
		}

		static IntPtr n_GetProtocol (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tellavik.Sytavia.Handshake.Configuration __this = global::Java.Lang.Object.GetObject<Com.Tellavik.Sytavia.Handshake.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Protocol);
		}
#pragma warning restore 0169

		static Delegate cb_setProtocol_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProtocol_Ljava_lang_String_Handler ()
		{
			if (cb_setProtocol_Ljava_lang_String_ == null)
				cb_setProtocol_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetProtocol_Ljava_lang_String_));
			return cb_setProtocol_Ljava_lang_String_;
		}

		static void n_SetProtocol_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Tellavik.Sytavia.Handshake.Configuration __this = global::Java.Lang.Object.GetObject<Com.Tellavik.Sytavia.Handshake.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Protocol = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getProtocol;
		static IntPtr id_setProtocol_Ljava_lang_String_;
		/// <summary>
		/// Exposes getProtocol and setProtocol as a string property; it follows the Domain pattern
		/// exactly, including the local string reference released after each set.
		/// </summary>
		public virtual unsafe string Protocol {
			[Register ("getProtocol", "()Ljava/lang/String;", "GetGetProtocolHandler")]
			get {
				if (id_getProtocol == IntPtr.Zero)
					id_getProtocol = JNIEnv.GetMethodID (class_ref, "getProtocol", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProtocol), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProtocol", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='Configuration']/method[@name='setProtocol' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setProtocol", "(Ljava/lang/String;)V", "GetSetProtocol_Ljava_lang_String_Handler")]
			set {
				if (id_setProtocol_Ljava_lang_String_ == IntPtr.Zero)
					id_setProtocol_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProtocol", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setProtocol_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProtocol", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getReports;
#pragma warning disable 0169
		static Delegate GetGetReportsHandler ()
		{
			if (cb_getReports == null)
				cb_getReports = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetReports));
			return cb_getReports;
		}

		static IntPtr n_GetReports (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tellavik.Sytavia.Handshake.Configuration __this = global::Java.Lang.Object.GetObject<Com.Tellavik.Sytavia.Handshake.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle gives Java a local reference to the Java object behind the
			// managed Report, which getReports then returns.
			return JNIEnv.ToLocalJniHandle (__this.Reports);
		}
#pragma warning restore 0169

		static Delegate cb_setReports_Lcom_tellavik_sytavia_handshake_Report_;
#pragma warning disable 0169
		static Delegate GetSetReports_Lcom_tellavik_sytavia_handshake_Report_Handler ()
		{
			if (cb_setReports_Lcom_tellavik_sytavia_handshake_Report_ == null)
				cb_setReports_Lcom_tellavik_sytavia_handshake_Report_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetReports_Lcom_tellavik_sytavia_handshake_Report_));
			return cb_setReports_Lcom_tellavik_sytavia_handshake_Report_;
		}

		static void n_SetReports_Lcom_tellavik_sytavia_handshake_Report_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Tellavik.Sytavia.Handshake.Configuration __this = global::Java.Lang.Object.GetObject<Com.Tellavik.Sytavia.Handshake.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Report argument is mapped to its managed wrapper without taking over the
			// reference, then stored through the virtual Reports property.
			Com.Tellavik.Sytavia.Handshake.Report p0 = global::Java.Lang.Object.GetObject<Com.Tellavik.Sytavia.Handshake.Report> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Reports = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getReports;
		static IntPtr id_setReports_Lcom_tellavik_sytavia_handshake_Report_;
		/// <summary>
		/// Holds a single Report object; the getter maps the Java object returned by getReports to
		/// its managed wrapper with GetObject and TransferLocalRef.
		/// </summary>
		public virtual unsafe global::Com.Tellavik.Sytavia.Handshake.Report Reports {
			[Register ("getReports", "()Lcom/tellavik/sytavia/handshake/Report;", "GetGetReportsHandler")]
			get {
				if (id_getReports == IntPtr.Zero)
					id_getReports = JNIEnv.GetMethodID (class_ref, "getReports", "()Lcom/tellavik/sytavia/handshake/Report;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Tellavik.Sytavia.Handshake.Report> (JNIEnv.CallObjectMethod  (Handle, id_getReports), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Tellavik.Sytavia.Handshake.Report> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReports", "()Lcom/tellavik/sytavia/handshake/Report;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='Configuration']/method[@name='setReports' and count(parameter)=1 and parameter[1][@type='com.tellavik.sytavia.handshake.Report']]"
			[global::Android.Runtime.Register ("setReports", "(Lcom/tellavik/sytavia/handshake/Report;)V", "GetSetReports_Lcom_tellavik_sytavia_handshake_Report_Handler")]
			set {
				if (id_setReports_Lcom_tellavik_sytavia_handshake_Report_ == IntPtr.Zero)
					id_setReports_Lcom_tellavik_sytavia_handshake_Report_ = JNIEnv.GetMethodID (class_ref, "setReports", "(Lcom/tellavik/sytavia/handshake/Report;)V");
				// Unlike the string and list setters, the Report wrapper is put into the JValue
				// directly, so no new local reference is created here and the finally block has
				// nothing to release.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Same dispatch rule as the other properties: a managed subclass calls
					// setReports nonvirtually so the call cannot route back into the subclass's
					// own Reports setter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReports_Lcom_tellavik_sytavia_handshake_Report_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReports", "(Lcom/tellavik/sytavia/handshake/Report;)V"), __args);
				} finally {
				}
			}
		}

		static IntPtr id_newConfigurationFromJson_Lorg_json_JSONObject_;
	}
}
