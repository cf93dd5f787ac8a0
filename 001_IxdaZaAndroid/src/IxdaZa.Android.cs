/*
 * Exposes a Java API class and its nested login-behavior enum to managed code over JNI. Each
 * managed member looks up a Java field or method ID once and caches it in a static IntPtr. It then
 * turns managed arguments into JNI local references, calls into Java, and wraps any returned
 * reference as a managed peer. Virtual members also have a static n_ callback and a lazily built
 * delegate, so Java can call back into a managed subclass that overrides them. Calls use virtual
 * dispatch when the object is exactly GSAPI and non-virtual dispatch otherwise. Listener
 * interfaces also appear as C# events, and each group shares one weakly held implementor that is
 * installed through a setter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace IxdaZa.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']"
	[global::Android.Runtime.RegisterAttribute ("com/lanribex/socialize/android/GSAPI", DoNotGenerateAcw=true)]
	public partial class GSAPI : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI field ID of Java's static LOGTAG string once Logtag is first read or
		/// written. IntPtr.Zero means it has not been resolved yet, which is why both accessors
		/// test it before use.
		/// </summary>
		static IntPtr LOGTAG_jfieldId;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI.LoginBehavior']"
		[global::Android.Runtime.RegisterAttribute ("com/lanribex/socialize/android/GSAPI$LoginBehavior", DoNotGenerateAcw=true)]
		public sealed class LoginBehavior : global::Java.Lang.Enum {

			/// <summary>
			/// Cached field ID for the BROWSER constant of the Java enum. It is looked up on the
			/// first read of Browser and reused afterwards, so later reads skip the
			/// name-and-descriptor search.
			/// </summary>
			static IntPtr BROWSER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI.LoginBehavior']/field[@name='BROWSER']"
			[global::Android.Runtime.RegisterAttribute ("BROWSER")]
			public static GSAPI.LoginBehavior Browser {
				// Every read goes back to Java for the constant's reference. Only the field ID is
				// remembered, so each access costs one JNI static field read plus a managed peer
				// lookup.
				get {
					// The descriptor names the nested enum with a dollar sign, the JVM form for an
					// inner class. If this text and the Java declaration disagree, the lookup
					// fails with a Java NoSuchFieldError on the first read.
					if (BROWSER_jfieldId == IntPtr.Zero)
						BROWSER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BROWSER", "Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;");
					// GetStaticObjectField returns a new local reference that must be released
					// somewhere. Otherwise, repeated reads inside one native frame would keep
					// filling the JNI local reference table.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BROWSER_jfieldId);
					// TransferLocalRef hands the local reference to GetObject, which releases it
					// after finding or creating the managed LoginBehavior peer, so this getter
					// frees nothing itself.
					return global::Java.Lang.Object.GetObject<GSAPI.LoginBehavior> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lazy caching as BROWSER_jfieldId, but for the WEBVIEW_DIALOG constant. The two
			/// IDs are independent, so reading one property never resolves the other's field.
			/// </summary>
			static IntPtr WEBVIEW_DIALOG_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI.LoginBehavior']/field[@name='WEBVIEW_DIALOG']"
			[global::Android.Runtime.RegisterAttribute ("WEBVIEW_DIALOG")]
			public static GSAPI.LoginBehavior WebviewDialog {
				// Mirrors Browser: it resolves the field ID on demand, reads the static enum
				// constant from the nested Java class, and wraps it as a managed peer.
				get {
					if (WEBVIEW_DIALOG_jfieldId == IntPtr.Zero)
						WEBVIEW_DIALOG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBVIEW_DIALOG", "Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WEBVIEW_DIALOG_jfieldId);
					// As in Browser, ownership of the local reference moves into the wrapper, so
					// nothing is left for this getter to delete.
					return global::Java.Lang.Object.GetObject<GSAPI.LoginBehavior> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Global class reference for the nested enum. FindClass fills it on the first use of
			/// class_ref through the ref parameter, and later calls reuse it instead of searching
			/// the class loader again.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every field and method lookup inside LoginBehavior resolves against this class. It
			/// is separate from GSAPI's own class_ref because the nested enum is a distinct Java
			/// class with its own handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// FindClass takes the slash-separated JVM name, with a dollar sign for the
					// nested class, and stores the handle in java_class_handle so the search
					// happens once.
					return JNIEnv.FindClass ("com/lanribex/socialize/android/GSAPI$LoginBehavior", ref java_class_handle);
				}
			}

			/// <summary>
			/// The runtime calls through this class when a wrapper's managed type differs from
			/// ThresholdType. LoginBehavior is sealed, so that difference cannot arise for it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the managed type that corresponds exactly to the Java enum class above,
			/// completing the pair the runtime checks.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (GSAPI.LoginBehavior); }
			}

			/// <summary>
			/// Used when the runtime wraps a Java enum object it already holds, for instance from
			/// the GetObject calls above. transfer says whether this wrapper now owns javaReference
			/// and must free it.
			/// </summary>
			internal LoginBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached method ID of the static valueOf(String) that every Java enum has. It is
			/// resolved on the first ValueOf call and reused for later calls.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI.LoginBehavior']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;", "")]
			public static unsafe GSAPI.LoginBehavior ValueOf (string name)
			{
				// Looked up with GetStaticMethodID because valueOf is static. The signature
				// declares a String parameter and returns the nested enum type itself.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;");
				// The managed name becomes a Java string local reference that stays alive until
				// the finally block below deletes it.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One JValue slot on the stack holds the single argument. stackalloc keeps it
					// off the managed heap, and it disappears when the method returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// Java's enum valueOf matches the exact constant name and throws
					// IllegalArgumentException for a name that matches none. "BROWSER" succeeds,
					// while "browser" surfaces as a Java exception from this call.
					return global::Java.Lang.Object.GetObject<GSAPI.LoginBehavior> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs whether or not Java threw, so a rejected name still releases the
					// temporary string reference.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Cached method ID of the enum's static values() method, kept apart from the valueOf
			/// ID because the two have different signatures.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI.LoginBehavior']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;", "")]
			public static unsafe GSAPI.LoginBehavior[] Values ()
			{
				// Resolved on the first Values call only; later calls reuse the stored ID.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;");
				try {
					// Java enum values() returns a new array on each call. GetArray converts it
					// into a managed array of LoginBehavior peers and takes over the array's local
					// reference through TransferLocalRef.
					return (GSAPI.LoginBehavior[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (GSAPI.LoginBehavior));
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/field[@name='LOGTAG']"
		[global::Android.Runtime.RegisterAttribute ("LOGTAG")]
		protected static string Logtag {
			// Reading Logtag fetches the current value of the Java static field every time, so a
			// change made from Java is visible on the next read.
			get {
				// Shares LOGTAG_jfieldId with the setter, so whichever accessor runs first
				// performs the lookup for both.
				if (LOGTAG_jfieldId == IntPtr.Zero)
					LOGTAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGTAG", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOGTAG_jfieldId);
				// GetString builds a managed string from the Java string and, because of
				// TransferLocalRef, releases the local reference the field read produced.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning replaces the Java static field. Any Java code that reads LOGTAG afterwards
			// sees the new value, not only this wrapper.
			set {
				if (LOGTAG_jfieldId == IntPtr.Zero)
					LOGTAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGTAG", "Ljava/lang/String;");
				// A temporary Java string is created from value. The field stores its own
				// reference to that string object, so the temporary can be deleted after the
				// store.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, LOGTAG_jfieldId, native_value);
				} finally {
					// The release sits in finally, so a store that throws still frees the
					// temporary string reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for OPTION_CHECK_CONNECTIVITY, a Java static boolean. "Z" in its descriptor is
		/// the JNI code for boolean.
		/// </summary>
		static IntPtr OPTION_CHECK_CONNECTIVITY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/field[@name='OPTION_CHECK_CONNECTIVITY']"
		[global::Android.Runtime.RegisterAttribute ("OPTION_CHECK_CONNECTIVITY")]
		public static bool OptionCheckConnectivity {
			// Reads the Java static flag directly. A primitive read creates no object reference,
			// so there is nothing to release.
			get {
				if (OPTION_CHECK_CONNECTIVITY_jfieldId == IntPtr.Zero)
					OPTION_CHECK_CONNECTIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_CHECK_CONNECTIVITY", "Z");
				// GetStaticBooleanField turns the JNI jboolean into a C# bool.
				return JNIEnv.GetStaticBooleanField (class_ref, OPTION_CHECK_CONNECTIVITY_jfieldId);
			}
			// Assigning writes the flag straight into Java's static field. Because the field is
			// static, the change applies to the whole class, not to one GSAPI object.
			set {
				if (OPTION_CHECK_CONNECTIVITY_jfieldId == IntPtr.Zero)
					OPTION_CHECK_CONNECTIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_CHECK_CONNECTIVITY", "Z");
				// The try/finally has no cleanup here, because storing a primitive allocates no
				// reference.
				try {
					JNIEnv.SetStaticField (class_ref, OPTION_CHECK_CONNECTIVITY_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the static boolean OPTION_HTTPS_ENABLED, resolved lazily like the other
		/// option fields in this class.
		/// </summary>
		static IntPtr OPTION_HTTPS_ENABLED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/field[@name='OPTION_HTTPS_ENABLED']"
		[global::Android.Runtime.RegisterAttribute ("OPTION_HTTPS_ENABLED")]
		public static bool OptionHttpsEnabled {
			// Returns Java's current value on every read. There is no managed copy that could
			// drift from the Java field.
			get {
				if (OPTION_HTTPS_ENABLED_jfieldId == IntPtr.Zero)
					OPTION_HTTPS_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_HTTPS_ENABLED", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, OPTION_HTTPS_ENABLED_jfieldId);
			}
			// Stores into the Java static field. Like the other options, it is shared by
			// everything that uses the loaded class.
			set {
				if (OPTION_HTTPS_ENABLED_jfieldId == IntPtr.Zero)
					OPTION_HTTPS_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_HTTPS_ENABLED", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, OPTION_HTTPS_ENABLED_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for OPTION_REQUEST_TIMEOUT_MS. Its descriptor "I" denotes a 32-bit Java int,
		/// matching the C# int property type.
		/// </summary>
		static IntPtr OPTION_REQUEST_TIMEOUT_MS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/field[@name='OPTION_REQUEST_TIMEOUT_MS']"
		[global::Android.Runtime.RegisterAttribute ("OPTION_REQUEST_TIMEOUT_MS")]
		public static int OptionRequestTimeoutMs {
			// Fetches the int with GetStaticIntField. A primitive needs no reference handling.
			get {
				if (OPTION_REQUEST_TIMEOUT_MS_jfieldId == IntPtr.Zero)
					OPTION_REQUEST_TIMEOUT_MS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_REQUEST_TIMEOUT_MS", "I");
				return JNIEnv.GetStaticIntField (class_ref, OPTION_REQUEST_TIMEOUT_MS_jfieldId);
			}
			// Managed code does no range check. Zero, negative or very large values are written
			// exactly as given, and their effect depends on how the Java side reads the field.
			set {
				if (OPTION_REQUEST_TIMEOUT_MS_jfieldId == IntPtr.Zero)
					OPTION_REQUEST_TIMEOUT_MS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_REQUEST_TIMEOUT_MS", "I");
				try {
					// A C# int maps one-to-one onto a Java int: 30000 is stored as 30000, with no
					// unit conversion on the way.
					JNIEnv.SetStaticField (class_ref, OPTION_REQUEST_TIMEOUT_MS_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the static boolean OPTION_SHOW_PROGRESS_ON_REQUEST, looked up on the first
		/// access from either accessor.
		/// </summary>
		static IntPtr OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/field[@name='OPTION_SHOW_PROGRESS_ON_REQUEST']"
		[global::Android.Runtime.RegisterAttribute ("OPTION_SHOW_PROGRESS_ON_REQUEST")]
		public static bool OptionShowProgressOnRequest {
			// Read straight from the Java static field on each access, with the same lazy ID
			// lookup as the other flags.
			get {
				if (OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId == IntPtr.Zero)
					OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_SHOW_PROGRESS_ON_REQUEST", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId);
			}
			// Written straight into the Java static field. The next Java read of the flag sees the
			// new value.
			set {
				if (OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId == IntPtr.Zero)
					OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_SHOW_PROGRESS_ON_REQUEST", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the static boolean OPTION_TRACE.
		/// </summary>
		static IntPtr OPTION_TRACE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/field[@name='OPTION_TRACE']"
		[global::Android.Runtime.RegisterAttribute ("OPTION_TRACE")]
		public static bool OptionTrace {
			// Same lazy lookup and direct boolean read as the other option flags.
			get {
				if (OPTION_TRACE_jfieldId == IntPtr.Zero)
					OPTION_TRACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_TRACE", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, OPTION_TRACE_jfieldId);
			}
			// Same direct static store as the other option flags.
			set {
				if (OPTION_TRACE_jfieldId == IntPtr.Zero)
					OPTION_TRACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_TRACE", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, OPTION_TRACE_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/field[@name='VERSION']"
		[global::Android.Runtime.RegisterAttribute ("VERSION")]
		public const string Version = "android_3.3.2";

		/// <summary>
		/// Field ID for a static boolean whose Java name begins with two underscores. The managed
		/// property name drops them, but the lookups must keep the exact Java spelling.
		/// </summary>
		static IntPtr __DEBUG_OPTION_ENABLE_TEST_NETWORKS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/field[@name='__DEBUG_OPTION_ENABLE_TEST_NETWORKS']"
		[global::Android.Runtime.RegisterAttribute ("__DEBUG_OPTION_ENABLE_TEST_NETWORKS")]
		public static bool DebugOptionEnableTestNetworks {
			// Reads the Java static boolean on each access.
			get {
				if (__DEBUG_OPTION_ENABLE_TEST_NETWORKS_jfieldId == IntPtr.Zero)
					__DEBUG_OPTION_ENABLE_TEST_NETWORKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "__DEBUG_OPTION_ENABLE_TEST_NETWORKS", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, __DEBUG_OPTION_ENABLE_TEST_NETWORKS_jfieldId);
			}
			// Writes the Java static boolean directly.
			set {
				if (__DEBUG_OPTION_ENABLE_TEST_NETWORKS_jfieldId == IntPtr.Zero)
					__DEBUG_OPTION_ENABLE_TEST_NETWORKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "__DEBUG_OPTION_ENABLE_TEST_NETWORKS", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, __DEBUG_OPTION_ENABLE_TEST_NETWORKS_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the instance field loginProviderFactory. Unlike the option IDs, it is used
		/// with an object handle rather than with the class.
		/// </summary>
		static IntPtr loginProviderFactory_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/field[@name='loginProviderFactory']"
		[global::Android.Runtime.RegisterAttribute ("loginProviderFactory")]
		protected IxdaZa.Android.Login.LoginProviderFactory LoginProviderFactory {
			// Reads the field of this particular Java object, so two GSAPI instances can report
			// different factories.
			get {
				// Uses GetFieldID, not GetStaticFieldID, because loginProviderFactory belongs to
				// each object. The getter and setter share the cached ID.
				if (loginProviderFactory_jfieldId == IntPtr.Zero)
					loginProviderFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "loginProviderFactory", "Lcom/lanribex/socialize/android/login/LoginProviderFactory;");
				// Handle is this wrapper's JNI reference to its Java object. The field read
				// returns a new local reference to the factory.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, loginProviderFactory_jfieldId);
				// The local reference is handed to the managed factory peer, which releases it.
				return global::Java.Lang.Object.GetObject<IxdaZa.Android.Login.LoginProviderFactory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes this Java object's field directly, without going through any Java setter
			// method.
			set {
				if (loginProviderFactory_jfieldId == IntPtr.Zero)
					loginProviderFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "loginProviderFactory", "Lcom/lanribex/socialize/android/login/LoginProviderFactory;");
				// ToLocalJniHandle gives a local reference to the Java object behind value, which
				// lives only for the store below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, loginProviderFactory_jfieldId, native_value);
				} finally {
					// The field keeps its own reference to the factory, so deleting this local one
					// after the store leaves the assignment in place.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Global reference to the Java GSAPI class. class_ref fills it once, and every ID lookup
		/// in the outer class reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every GSAPI lookup goes through this property, so it must resolve before any other
		/// member can work. A missing Java class shows up on the first such call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing the handle by ref lets FindClass store it on the first call and skip the
				// search afterwards.
				return JNIEnv.FindClass ("com/lanribex/socialize/android/GSAPI", ref java_class_handle);
			}
		}

		/// <summary>
		/// Supplies the Java class whose own implementation the non-virtual branches invoke when
		/// the managed object is a subclass of GSAPI.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Members compare GetType() with this type. Equality means the object is exactly GSAPI, so
		/// an ordinary virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GSAPI); }
		}

		/// <summary>
		/// Protected, so only the runtime or a managed subclass can wrap an existing Java GSAPI
		/// object. transfer says whether this wrapper takes over javaReference.
		/// </summary>
		protected GSAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate that Java calls when a managed subclass overrides APIDomain. The static
		/// field keeps the delegate reachable while native code may still call it.
		/// </summary>
		static Delegate cb_getAPIDomain;
#pragma warning disable 0169
		/// <summary>
		/// Named in the RegisterAttribute on APIDomain's getter. The runtime finds it by that
		/// string when it registers native methods for a subclass, so renaming it breaks the link.
		/// </summary>
		static Delegate GetGetAPIDomainHandler ()
		{
			// Built only once. JNINativeWrapper wraps n_GetAPIDomain so that a managed exception
			// raised inside it is passed to Java instead of unwinding through native frames.
			if (cb_getAPIDomain == null)
				cb_getAPIDomain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPIDomain);
			return cb_getAPIDomain;
		}

		/// <summary>
		/// Entry point from Java. It turns the raw JNI pointers into managed objects and forwards
		/// to the possibly overridden APIDomain.
		/// </summary>
		static IntPtr n_GetAPIDomain (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference Java passed belongs to the current native call
			// and the wrapper must not delete it.
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string local reference, which Java receives as
			// the method's return value.
			return JNIEnv.NewString (__this.APIDomain);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getAPIDomain, used by the virtual branch of the getter.
		/// </summary>
		static IntPtr id_getAPIDomain;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='getAPIDomain' and count(parameter)=0]"
		public virtual unsafe string APIDomain {
			// The third attribute argument names the connector above, tying this getter to its
			// Java callback.
			[global::Android.Runtime.RegisterAttribute ("getAPIDomain", "()Ljava/lang/String;", "GetGetAPIDomainHandler")]
			get {
				// Resolved against class_ref on the first read.
				if (id_getAPIDomain == IntPtr.Zero)
					id_getAPIDomain = JNIEnv.GetMethodID (class_ref, "getAPIDomain", "()Ljava/lang/String;");
				// The empty finally keeps the uniform try/finally shape; this getter creates no
				// reference that needs freeing.
				try {
					// For an instance of GSAPI itself, GetType() equals typeof(GSAPI) and the
					// cached ID is called virtually. For a managed class deriving from GSAPI, the
					// else branch calls GSAPI's Java implementation non-virtually, so an override
					// that calls base.APIDomain does not come back into itself through Java.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAPIDomain), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAPIDomain", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the getAPIKey override path, with the same role as
		/// cb_getAPIDomain.
		/// </summary>
		static Delegate cb_getAPIKey;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in APIKey's RegisterAttribute and built on first request.
		/// </summary>
		static Delegate GetGetAPIKeyHandler ()
		{
			if (cb_getAPIKey == null)
				cb_getAPIKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPIKey);
			return cb_getAPIKey;
		}

		/// <summary>
		/// Java-to-managed bridge for a subclass that overrides APIKey.
		/// </summary>
		static IntPtr n_GetAPIKey (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a Java string local reference for Java to return.
			return JNIEnv.NewString (__this.APIKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getAPIKey for the virtual branch.
		/// </summary>
		static IntPtr id_getAPIKey;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='getAPIKey' and count(parameter)=0]"
		public virtual unsafe string APIKey {
			[global::Android.Runtime.RegisterAttribute ("getAPIKey", "()Ljava/lang/String;", "GetGetAPIKeyHandler")]
			get {
				// Looked up once against the GSAPI class.
				if (id_getAPIKey == IntPtr.Zero)
					id_getAPIKey = JNIEnv.GetMethodID (class_ref, "getAPIKey", "()Ljava/lang/String;");
				try {
					// Same exact-type test as APIDomain. The else branch looks the method ID up on
					// ThresholdClass at each call rather than reading id_getAPIKey.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAPIKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAPIKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate used when Java calls a managed override of getAccountsEventListener.
		/// </summary>
		static Delegate cb_getAccountsEventListener;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the getter half of AccountsEventListener.
		/// </summary>
		static Delegate GetGetAccountsEventListenerHandler ()
		{
			if (cb_getAccountsEventListener == null)
				cb_getAccountsEventListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccountsEventListener);
			return cb_getAccountsEventListener;
		}

		/// <summary>
		/// Forwards to the managed getter and returns the listener to Java.
		/// </summary>
		static IntPtr n_GetAccountsEventListener (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// managed listener.
			return JNIEnv.ToLocalJniHandle (__this.AccountsEventListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setter callback. It is separate from the getter's delegate because Java
		/// sees two distinct methods.
		/// </summary>
		static Delegate cb_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the setter's RegisterAttribute. It wraps an Action delegate because
		/// setAccountsEventListener returns void.
		/// </summary>
		static Delegate GetSetAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_Handler ()
		{
			if (cb_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ == null)
				cb_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_);
			return cb_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
		}

		/// <summary>
		/// Called from Java with the new listener. It wraps the listener and assigns it through the
		/// managed setter, so an override sees the value.
		/// </summary>
		static void n_SetAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java listener as the managed interface. DoNotTransfer applies because Java
			// owns the argument reference for this call.
			IxdaZa.Android.Event.IGSAccountsEventListener p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSAccountsEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccountsEventListener = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the getter.
		/// </summary>
		static IntPtr id_getAccountsEventListener;
		/// <summary>
		/// Cached ID of the setter. The two IDs are resolved independently on first use of each
		/// accessor.
		/// </summary>
		static IntPtr id_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='AccountsEventListener']"
		public virtual unsafe IxdaZa.Android.Event.IGSAccountsEventListener AccountsEventListener {
			// Returns whatever listener the Java object currently reports, including one installed
			// by the GSAccountsLogin or GSAccountsLogout events through this property.
			[global::Android.Runtime.RegisterAttribute ("getAccountsEventListener", "()Lcom/lanribex/socialize/android/event/GSAccountsEventListener;", "GetGetAccountsEventListenerHandler")]
			get {
				// Resolved on the first read.
				if (id_getAccountsEventListener == IntPtr.Zero)
					id_getAccountsEventListener = JNIEnv.GetMethodID (class_ref, "getAccountsEventListener", "()Lcom/lanribex/socialize/android/event/GSAccountsEventListener;");
				try {
					// The exact-type test chooses between virtual and non-virtual dispatch.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSAccountsEventListener> (JNIEnv.CallObjectMethod  (Handle, id_getAccountsEventListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSAccountsEventListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccountsEventListener", "()Lcom/lanribex/socialize/android/event/GSAccountsEventListener;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The GSAccountsLogin and GSAccountsLogout events further down install their
			// implementor through this setter, so assigning it directly uses the same Java setter
			// those events use.
			[global::Android.Runtime.RegisterAttribute ("setAccountsEventListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V", "GetSetAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_Handler")]
			set {
				// Resolved on the first write.
				if (id_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ == IntPtr.Zero)
					id_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ = JNIEnv.GetMethodID (class_ref, "setAccountsEventListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V");
				// Local reference to the listener's Java object, held only for the duration of the
				// call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// One JValue slot carries the listener argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same dispatch choice as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccountsEventListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V"), __args);
				} finally {
					// If Java keeps the listener, it holds its own reference, so freeing this
					// local one does not detach it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for the getConfig override path.
		/// </summary>
		static Delegate cb_getConfig;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the Config getter.
		/// </summary>
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// Forwards to the managed Config getter of the object Java called.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the GSObject to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getConfig.
		/// </summary>
		static IntPtr id_getConfig;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='getConfig' and count(parameter)=0]"
		protected virtual unsafe GSObject Config {
			// Protected, so it is reachable only from subclasses. It wraps the Java getConfig
			// result as a GSObject peer.
			[global::Android.Runtime.RegisterAttribute ("getConfig", "()Lcom/lanribex/socialize/GSObject;", "GetGetConfigHandler")]
			get {
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Lcom/lanribex/socialize/GSObject;");
				try {
					// The exact-type test selects virtual or non-virtual dispatch.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<GSObject> (JNIEnv.CallObjectMethod  (Handle, id_getConfig), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<GSObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfig", "()Lcom/lanribex/socialize/GSObject;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getContext override path.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			// Created on first request and kept for reuse.
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Forwards to the managed Context getter of the target object.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the Android Context back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getContext.
		/// </summary>
		static IntPtr id_getContext;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='getContext' and count(parameter)=0]"
		public virtual unsafe global::Android.Content.Context Context {
			// Wraps whatever Android Context the Java getContext returns as a managed Context
			// peer.
			[global::Android.Runtime.RegisterAttribute ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				try {
					// Same exact-type dispatch test as the other getters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getGMID override path.
		/// </summary>
		static Delegate cb_getGMID;
#pragma warning disable 0169
		static Delegate GetGetGMIDHandler ()
		{
			if (cb_getGMID == null)
				cb_getGMID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGMID);
			return cb_getGMID;
		}

		/// <summary>
		/// Bridge from Java to a managed override of the protected GMID getter.
		/// </summary>
		static IntPtr n_GetGMID (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string goes back to Java as a string local reference.
			return JNIEnv.NewString (__this.GMID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getGMID.
		/// </summary>
		static IntPtr id_getGMID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='getGMID' and count(parameter)=0]"
		protected virtual unsafe string GMID {
			// Protected string getter, read from the Java object on every access.
			[global::Android.Runtime.RegisterAttribute ("getGMID", "()Ljava/lang/String;", "GetGetGMIDHandler")]
			get {
				if (id_getGMID == IntPtr.Zero)
					id_getGMID = JNIEnv.GetMethodID (class_ref, "getGMID", "()Ljava/lang/String;");
				try {
					// Virtual call for exactly GSAPI, non-virtual call on ThresholdClass for a
					// subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGMID), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGMID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the static getInstance.
		/// </summary>
		static IntPtr id_getInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe GSAPI Instance {
			// Static property. No exact-type test is needed because a static Java method cannot be
			// overridden, so it is always called on class_ref.
			[global::Android.Runtime.RegisterAttribute ("getInstance", "()Lcom/lanribex/socialize/android/GSAPI;", "GetGetInstanceHandler")]
			get {
				// GetStaticMethodID, because getInstance is static.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/lanribex/socialize/android/GSAPI;");
				try {
					// Each read calls Java again. The returned local reference is handed to
					// GetObject, which wraps it as a GSAPI peer.
					return global::Java.Lang.Object.GetObject<GSAPI> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate typed Func&lt;IntPtr, IntPtr, bool&gt;, because this callback returns a
		/// primitive rather than a reference.
		/// </summary>
		static Delegate cb_isInetConnected;
#pragma warning disable 0169
		static Delegate GetIsInetConnectedHandler ()
		{
			if (cb_isInetConnected == null)
				cb_isInetConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInetConnected);
			return cb_isInetConnected;
		}

		/// <summary>
		/// Returns the overridden managed value directly. A bool needs no reference conversion on
		/// the way back to Java.
		/// </summary>
		static bool n_IsInetConnected (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInetConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of isInetConnected.
		/// </summary>
		static IntPtr id_isInetConnected;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='isInetConnected' and count(parameter)=0]"
		protected virtual unsafe bool IsInetConnected {
			// Protected getter whose descriptor "()Z" declares a boolean result.
			[global::Android.Runtime.RegisterAttribute ("isInetConnected", "()Z", "GetIsInetConnectedHandler")]
			get {
				if (id_isInetConnected == IntPtr.Zero)
					id_isInetConnected = JNIEnv.GetMethodID (class_ref, "isInetConnected", "()Z");
				try {
					// CallBooleanMethod returns a primitive, so, unlike the object getters, no
					// ownership flag is involved.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isInetConnected);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInetConnected", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getLastLoginProvider override path.
		/// </summary>
		static Delegate cb_getLastLoginProvider;
#pragma warning disable 0169
		static Delegate GetGetLastLoginProviderHandler ()
		{
			if (cb_getLastLoginProvider == null)
				cb_getLastLoginProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastLoginProvider);
			return cb_getLastLoginProvider;
		}

		/// <summary>
		/// Bridge from Java to a managed override of LastLoginProvider.
		/// </summary>
		static IntPtr n_GetLastLoginProvider (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a Java string local reference.
			return JNIEnv.NewString (__this.LastLoginProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getLastLoginProvider.
		/// </summary>
		static IntPtr id_getLastLoginProvider;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='getLastLoginProvider' and count(parameter)=0]"
		public virtual unsafe string LastLoginProvider {
			// Read-only here. The value is written through the protected SetLastLoginProvider
			// method further down.
			[global::Android.Runtime.RegisterAttribute ("getLastLoginProvider", "()Ljava/lang/String;", "GetGetLastLoginProviderHandler")]
			get {
				if (id_getLastLoginProvider == IntPtr.Zero)
					id_getLastLoginProvider = JNIEnv.GetMethodID (class_ref, "getLastLoginProvider", "()Ljava/lang/String;");
				try {
					// Exact-type dispatch, as for the other string getters.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLastLoginProvider), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastLoginProvider", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getSession override path.
		/// </summary>
		static Delegate cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSession);
			return cb_getSession;
		}

		/// <summary>
		/// Forwards Java's call to the managed Session getter.
		/// </summary>
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the GSSession to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the single-argument setSession override. It is distinct from the
		/// four-argument setSession overload further down, which has its own cache fields.
		/// </summary>
		static Delegate cb_setSession_Lcom_lanribex_socialize_android_GSSession_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the Session setter's RegisterAttribute.
		/// </summary>
		static Delegate GetSetSession_Lcom_lanribex_socialize_android_GSSession_Handler ()
		{
			if (cb_setSession_Lcom_lanribex_socialize_android_GSSession_ == null)
				cb_setSession_Lcom_lanribex_socialize_android_GSSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSession_Lcom_lanribex_socialize_android_GSSession_);
			return cb_setSession_Lcom_lanribex_socialize_android_GSSession_;
		}

		/// <summary>
		/// Java-to-managed bridge for the setter.
		/// </summary>
		static void n_SetSession_Lcom_lanribex_socialize_android_GSSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming session without taking over Java's reference.
			GSSession p0 = global::Java.Lang.Object.GetObject<GSSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Session = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getter ID.
		/// </summary>
		static IntPtr id_getSession;
		/// <summary>
		/// Cached ID of the one-argument setter, keyed by its full signature so it cannot be
		/// confused with the four-argument overload.
		/// </summary>
		static IntPtr id_setSession_Lcom_lanribex_socialize_android_GSSession_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='Session']"
		public virtual unsafe GSSession Session {
			// The getter wraps the Java object's current session as a GSSession peer.
			[global::Android.Runtime.RegisterAttribute ("getSession", "()Lcom/lanribex/socialize/android/GSSession;", "GetGetSessionHandler")]
			get {
				if (id_getSession == IntPtr.Zero)
					id_getSession = JNIEnv.GetMethodID (class_ref, "getSession", "()Lcom/lanribex/socialize/android/GSSession;");
				try {
					// Exact-type dispatch selection.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<GSSession> (JNIEnv.CallObjectMethod  (Handle, id_getSession), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<GSSession> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSession", "()Lcom/lanribex/socialize/android/GSSession;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The property setter maps to the one-argument Java setSession. To pass a provider,
			// listener and context as well, use SetSession(session, provider, listener, context).
			[global::Android.Runtime.RegisterAttribute ("setSession", "(Lcom/lanribex/socialize/android/GSSession;)V", "GetSetSession_Lcom_lanribex_socialize_android_GSSession_Handler")]
			set {
				if (id_setSession_Lcom_lanribex_socialize_android_GSSession_ == IntPtr.Zero)
					id_setSession_Lcom_lanribex_socialize_android_GSSession_ = JNIEnv.GetMethodID (class_ref, "setSession", "(Lcom/lanribex/socialize/android/GSSession;)V");
				// Temporary local reference to the session's Java object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSession_Lcom_lanribex_socialize_android_GSSession_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSession", "(Lcom/lanribex/socialize/android/GSSession;)V"), __args);
				} finally {
					// Freed after the call, whether or not Java threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for the getSocializeEventListener override path.
		/// </summary>
		static Delegate cb_getSocializeEventListener;
#pragma warning disable 0169
		static Delegate GetGetSocializeEventListenerHandler ()
		{
			// Built on first request and kept for reuse.
			if (cb_getSocializeEventListener == null)
				cb_getSocializeEventListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSocializeEventListener);
			return cb_getSocializeEventListener;
		}

		/// <summary>
		/// Bridge from Java to the managed getter.
		/// </summary>
		static IntPtr n_GetSocializeEventListener (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the listener's Java object as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SocializeEventListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setSocializeEventListener override path.
		/// </summary>
		static Delegate cb_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the setter's RegisterAttribute.
		/// </summary>
		static Delegate GetSetSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_Handler ()
		{
			if (cb_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ == null)
				cb_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_);
			return cb_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
		}

		/// <summary>
		/// Wraps the incoming listener and assigns it through the managed setter.
		/// </summary>
		static void n_SetSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java owns the argument reference, hence DoNotTransfer.
			IxdaZa.Android.Event.IGSSocializeEventListener p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSSocializeEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SocializeEventListener = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getter ID.
		/// </summary>
		static IntPtr id_getSocializeEventListener;
		/// <summary>
		/// Cached setter ID.
		/// </summary>
		static IntPtr id_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='SocializeEventListener']"
		public virtual unsafe IxdaZa.Android.Event.IGSSocializeEventListener SocializeEventListener {
			// Reports the Java object's current socialize listener, including one installed by the
			// Socialize* events at the end of the class.
			[global::Android.Runtime.RegisterAttribute ("getSocializeEventListener", "()Lcom/lanribex/socialize/android/event/GSSocializeEventListener;", "GetGetSocializeEventListenerHandler")]
			get {
				if (id_getSocializeEventListener == IntPtr.Zero)
					id_getSocializeEventListener = JNIEnv.GetMethodID (class_ref, "getSocializeEventListener", "()Lcom/lanribex/socialize/android/event/GSSocializeEventListener;");
				try {
					// Exact-type dispatch selection.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSSocializeEventListener> (JNIEnv.CallObjectMethod  (Handle, id_getSocializeEventListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSSocializeEventListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSocializeEventListener", "()Lcom/lanribex/socialize/android/event/GSSocializeEventListener;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The four Socialize* events install their shared implementor through this setter and
			// clear it by assigning null.
			[global::Android.Runtime.RegisterAttribute ("setSocializeEventListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V", "GetSetSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_Handler")]
			set {
				if (id_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ == IntPtr.Zero)
					id_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ = JNIEnv.GetMethodID (class_ref, "setSocializeEventListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V");
				// Local reference to the listener for the call's duration.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Virtual or non-virtual call, depending on the exact type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSocializeEventListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V"), __args);
				} finally {
					// Local reference released in finally.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for the getUCID override path.
		/// </summary>
		static Delegate cb_getUCID;
#pragma warning disable 0169
		static Delegate GetGetUCIDHandler ()
		{
			if (cb_getUCID == null)
				cb_getUCID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUCID);
			return cb_getUCID;
		}

		/// <summary>
		/// Bridge from Java to a managed override of the protected UCID getter.
		/// </summary>
		static IntPtr n_GetUCID (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a Java string local reference.
			return JNIEnv.NewString (__this.UCID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getUCID.
		/// </summary>
		static IntPtr id_getUCID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='getUCID' and count(parameter)=0]"
		protected virtual unsafe string UCID {
			// Protected string getter, read from Java on every access.
			[global::Android.Runtime.RegisterAttribute ("getUCID", "()Ljava/lang/String;", "GetGetUCIDHandler")]
			get {
				if (id_getUCID == IntPtr.Zero)
					id_getUCID = JNIEnv.GetMethodID (class_ref, "getUCID", "()Ljava/lang/String;");
				try {
					// Exact-type dispatch selection.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUCID), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUCID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate used when Java's addAccountsListener is overridden. The managed method is named
		/// GSAddAccounts even though the Java method is addAccountsListener.
		/// </summary>
		static Delegate cb_addAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GSAddAccounts' RegisterAttribute; the runtime finds it by that
		/// string.
		/// </summary>
		static Delegate GetGSAddAccounts_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_Handler ()
		{
			if (cb_addAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ == null)
				cb_addAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GSAddAccounts_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_);
			return cb_addAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of GSAddAccounts.
		/// </summary>
		static void n_GSAddAccounts_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.Event.IGSAccountsEventListener p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSAccountsEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the wrapped listener to the managed method.
			__this.GSAddAccounts (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of addAccountsListener.
		/// </summary>
		static IntPtr id_addAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='addAccountsListener' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.android.event.GSAccountsEventListener']]"
		[global::Android.Runtime.RegisterAttribute ("addAccountsListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V", "GetGSAddAccounts_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_Handler")]
		public virtual unsafe void GSAddAccounts (IxdaZa.Android.Event.IGSAccountsEventListener listener)
		{
			// Resolved once. Unlike the AccountsEventListener setter, this calls Java's add
			// method, and RemoveAccountsListener calls the matching remove method.
			if (id_addAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ == IntPtr.Zero)
				id_addAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ = JNIEnv.GetMethodID (class_ref, "addAccountsListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V");
			// Local reference to the listener's Java object for the duration of the call.
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener fills the single argument slot.
				__args [0] = new JValue (native_listener);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAccountsListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V"), __args);
			} finally {
				// The local reference is freed in finally; Java holds its own reference if it
				// keeps the listener.
				JNIEnv.DeleteLocalRef (native_listener);
			}
		}

		/// <summary>
		/// Delegate for the four-argument addConnection override. The last type argument of its
		/// Func is the IntPtr for the Intent returned to Java.
		/// </summary>
		static Delegate cb_addConnection_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAddConnection_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler ()
		{
			// Created on first request and cached.
			if (cb_addConnection_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == null)
				cb_addConnection_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddConnection_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_);
			return cb_addConnection_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts the Activity, GSObject, listener and context, then returns the Intent produced
		/// by the managed override as a new local reference.
		/// </summary>
		static IntPtr n_AddConnection_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IGSResponseListener p2 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Intent into the reference Java receives as the
			// return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.AddConnection (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of addConnection, which returns an Intent per its signature.
		/// </summary>
		static IntPtr id_addConnection_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='addConnection' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='com.lanribex.socialize.GSResponseListener'] and parameter[4][@type='java.lang.Object']]"
		[global::Android.Runtime.RegisterAttribute ("addConnection", "(Landroid/app/Activity;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)Landroid/content/Intent;", "GetAddConnection_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Android.Content.Intent AddConnection (global::Android.App.Activity activity, GSObject requestObj, IGSResponseListener listener, global::Java.Lang.Object context)
		{
			// Resolved once against class_ref.
			if (id_addConnection_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_addConnection_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addConnection", "(Landroid/app/Activity;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)Landroid/content/Intent;");
			// requestObj, listener and context each get a temporary local reference. activity does
			// not, because it goes straight into a JValue below.
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				JValue* __args = stackalloc JValue [4];
				// A JValue built from a Java.Lang.Object uses that object's existing handle, so no
				// extra reference is created for activity and none is deleted.
				__args [0] = new JValue (activity);
				// Slots follow the Java parameter order: 0 activity, 1 requestObj, 2 listener, 3
				// context.
				__args [1] = new JValue (native_requestObj);
				__args [2] = new JValue (native_listener);
				__args [3] = new JValue (native_context);
				global::Android.Content.Intent __ret;
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_addConnection_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addConnection", "(Landroid/app/Activity;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)Landroid/content/Intent;"), __args), JniHandleOwnership.TransferLocalRef);
				// The Intent peer already owns its reference through TransferLocalRef, so
				// returning it before finally runs is sound.
				return __ret;
			} finally {
				// All three temporaries are released in finally, even when Java throws.
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		/// <summary>
		/// Delegate used when Java's addSocializeListener is overridden. The managed name is
		/// GSAddSocialize.
		/// </summary>
		static Delegate cb_addSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
#pragma warning disable 0169
		static Delegate GetGSAddSocialize_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_Handler ()
		{
			// Built once and reused.
			if (cb_addSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ == null)
				cb_addSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GSAddSocialize_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_);
			return cb_addSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of GSAddSocialize.
		/// </summary>
		static void n_GSAddSocialize_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.Event.IGSSocializeEventListener p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSSocializeEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the wrapped listener.
			__this.GSAddSocialize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of addSocializeListener.
		/// </summary>
		static IntPtr id_addSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='addSocializeListener' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.android.event.GSSocializeEventListener']]"
		[global::Android.Runtime.RegisterAttribute ("addSocializeListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V", "GetGSAddSocialize_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_Handler")]
		public virtual unsafe void GSAddSocialize (IxdaZa.Android.Event.IGSSocializeEventListener listener)
		{
			// Resolved once. RemoveSocializeListener is the matching removal call.
			if (id_addSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ == IntPtr.Zero)
				id_addSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ = JNIEnv.GetMethodID (class_ref, "addSocializeListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V");
			// Temporary local reference to the listener.
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_listener);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSocializeListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V"), __args);
			} finally {
				// Freed after the call.
				JNIEnv.DeleteLocalRef (native_listener);
			}
		}

		/// <summary>
		/// Delegate for the clearSession override. It is an Action over just the environment and
		/// this pointer, because clearSession takes no arguments.
		/// </summary>
		static Delegate cb_clearSession;
#pragma warning disable 0169
		static Delegate GetClearSessionHandler ()
		{
			// Built once.
			if (cb_clearSession == null)
				cb_clearSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearSession);
			return cb_clearSession;
		}

		/// <summary>
		/// Bridge from Java to a managed override of ClearSession.
		/// </summary>
		static void n_ClearSession (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards with no arguments.
			__this.ClearSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of clearSession.
		/// </summary>
		static IntPtr id_clearSession;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='clearSession' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("clearSession", "()V", "GetClearSessionHandler")]
		protected virtual unsafe void ClearSession ()
		{
			// Resolved once. This protected method passes no arguments, so there is no JValue
			// array and no temporary reference.
			if (id_clearSession == IntPtr.Zero)
				id_clearSession = JNIEnv.GetMethodID (class_ref, "clearSession", "()V");
			try {
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearSession);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearSession", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the one-argument static debug(String).
		/// </summary>
		static IntPtr id_debug_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='debug' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("debug", "(Ljava/lang/String;)V", "")]
		public static unsafe void Debug (string message)
		{
			// Static method: GetStaticMethodID, and no callback delegate, because static Java
			// methods cannot be overridden from a managed subclass.
			if (id_debug_Ljava_lang_String_ == IntPtr.Zero)
				id_debug_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "debug", "(Ljava/lang/String;)V");
			// The message becomes a temporary Java string.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				// Static methods are called through the class reference rather than an instance
				// handle.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_debug_Ljava_lang_String_, __args);
			} finally {
				// String reference released in finally.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Separate cached ID for the overload that also takes an Object[], keyed by its own
		/// signature.
		/// </summary>
		static IntPtr id_debug_Ljava_lang_String_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='debug' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
		[global::Android.Runtime.RegisterAttribute ("debug", "(Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		[Obsolete ("https://bugzilla.xamarin.com/show_bug.cgi?id=32090")]
		public static unsafe void Debug (string message, params global::Java.Lang.Object[] args)
		{
			// Resolved once against the class.
			if (id_debug_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_debug_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "debug", "(Ljava/lang/String;[Ljava/lang/Object;)V");
			// Temporary Java string for the message.
			IntPtr native_message = JNIEnv.NewString (message);
			// NewArray builds a new Java Object[] holding the elements of args.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				// Two slots: 0 the message, 1 the array.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_message);
				__args [1] = new JValue (native_args);
				// Static call through class_ref.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_debug_Ljava_lang_String_arrayLjava_lang_Object_, __args);
			} finally {
				// The copy-back and array release run only when args is non-null. With a null args
				// the call still proceeds.
				if (args != null) {
					// CopyArray writes the Java array's elements back into args, so any
					// replacement Java made in an element shows up in the caller's array.
					JNIEnv.CopyArray (native_args, args);
					// The temporary Java array is deleted after the copy-back.
					JNIEnv.DeleteLocalRef (native_args);
				}
				// The message string is released last.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached ID of the static err(String).
		/// </summary>
		static IntPtr id_err_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='err' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("err", "(Ljava/lang/String;)V", "")]
		public static unsafe void Err (string message)
		{
			// Static lookup, resolved once.
			if (id_err_Ljava_lang_String_ == IntPtr.Zero)
				id_err_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "err", "(Ljava/lang/String;)V");
			// Temporary Java string for the message.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				// Static call through class_ref.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_err_Ljava_lang_String_, __args);
			} finally {
				// Released in finally.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached ID of err(String, Throwable).
		/// </summary>
		static IntPtr id_err_Ljava_lang_String_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='err' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.RegisterAttribute ("err", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void Err (string message, global::System.Exception error)
		{
			// Resolved once.
			if (id_err_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_err_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "err", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
			// Temporary Java string for the message.
			IntPtr native_message = JNIEnv.NewString (message);
			// TypeManager.CreateException produces a JNI reference to a Java Throwable for the
			// managed exception, which is the type the Java signature expects.
			IntPtr native_error = global::Java.Interop.TypeManager.CreateException (error);
			try {
				// Two slots: 0 the message, 1 the throwable.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_message);
				__args [1] = new JValue (native_error);
				// Static call through class_ref.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_err_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			} finally {
				// Both temporaries are freed in finally, the string first and then the throwable.
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_error);
			}
		}

		/// <summary>
		/// Cached ID of err(Throwable).
		/// </summary>
		static IntPtr id_err_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='err' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.RegisterAttribute ("err", "(Ljava/lang/Throwable;)V", "")]
		public static unsafe void Err (global::System.Exception error)
		{
			// Resolved once.
			if (id_err_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_err_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "err", "(Ljava/lang/Throwable;)V");
			// The managed exception becomes a Java Throwable reference for the call.
			IntPtr native_error = global::Java.Interop.TypeManager.CreateException (error);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_error);
				// Static call with the single throwable argument.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_err_Ljava_lang_Throwable_, __args);
			} finally {
				// Released in finally.
				JNIEnv.DeleteLocalRef (native_error);
			}
		}

		/// <summary>
		/// Delegate for the getCookies override, which takes a string and returns a Java Map.
		/// </summary>
		static Delegate cb_getCookies_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCookies_Ljava_lang_String_Handler ()
		{
			// Built once.
			if (cb_getCookies_Ljava_lang_String_ == null)
				cb_getCookies_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCookies_Ljava_lang_String_);
			return cb_getCookies_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of GetCookies.
		/// </summary>
		static IntPtr n_GetCookies_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The format string from Java, read without taking ownership of Java's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary<string, string>.ToLocalJniHandle turns the dictionary returned by the
			// override into a Java Map reference for Java to return.
			IntPtr __ret = JavaDictionary<string, string>.ToLocalJniHandle ( __this.GetCookies (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getCookies, whose signature returns java.util.Map.
		/// </summary>
		static IntPtr id_getCookies_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='getCookies' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("getCookies", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetCookies_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> GetCookies (string format)
		{
			// Resolved once.
			if (id_getCookies_Ljava_lang_String_ == IntPtr.Zero)
				id_getCookies_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCookies", "(Ljava/lang/String;)Ljava/util/Map;");
			// Temporary Java string for format.
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				JValue* __args = stackalloc JValue [1];
				// format fills the single slot.
				__args [0] = new JValue (native_format);
				global::System.Collections.Generic.IDictionary<string, string> __ret;
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					__ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCookies_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCookies", "(Ljava/lang/String;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returned after the dictionary already owns its reference; only the format string
				// remains to release.
				return __ret;
			} finally {
				// format released in finally.
				JNIEnv.DeleteLocalRef (native_format);
			}
		}

		/// <summary>
		/// Delegate for the getLoginBehavior override.
		/// </summary>
		static Delegate cb_getLoginBehavior;
#pragma warning disable 0169
		static Delegate GetGetLoginBehaviorHandler ()
		{
			// Built once.
			if (cb_getLoginBehavior == null)
				cb_getLoginBehavior = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoginBehavior);
			return cb_getLoginBehavior;
		}

		/// <summary>
		/// Bridge from Java to a managed override of GetLoginBehavior.
		/// </summary>
		static IntPtr n_GetLoginBehavior (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the enum peer's Java object as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetLoginBehavior ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getLoginBehavior.
		/// </summary>
		static IntPtr id_getLoginBehavior;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='getLoginBehavior' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getLoginBehavior", "()Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;", "GetGetLoginBehaviorHandler")]
		public virtual unsafe GSAPI.LoginBehavior GetLoginBehavior ()
		{
			// Resolved once.
			if (id_getLoginBehavior == IntPtr.Zero)
				id_getLoginBehavior = JNIEnv.GetMethodID (class_ref, "getLoginBehavior", "()Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;");
			try {
				// The result is a LoginBehavior peer for one of the Java enum's constants, for
				// example the same Java object that LoginBehavior.Browser reads when the behavior
				// is BROWSER.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<GSAPI.LoginBehavior> (JNIEnv.CallObjectMethod  (Handle, id_getLoginBehavior), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<GSAPI.LoginBehavior> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginBehavior", "()Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate typed to return int, because getNextAndroidPermissionsRequestCode yields a
		/// primitive request code.
		/// </summary>
		static Delegate cb_getNextAndroidPermissionsRequestCode_Lcom_lanribex_socialize_android_event_GSAndroidPermissionListener_;
#pragma warning disable 0169
		static Delegate GetGetNextAndroidPermissionsRequestCode_Lcom_lanribex_socialize_android_event_GSAndroidPermissionListener_Handler ()
		{
			// Built once.
			if (cb_getNextAndroidPermissionsRequestCode_Lcom_lanribex_socialize_android_event_GSAndroidPermissionListener_ == null)
				cb_getNextAndroidPermissionsRequestCode_Lcom_lanribex_socialize_android_event_GSAndroidPermissionListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetNextAndroidPermissionsRequestCode_Lcom_lanribex_socialize_android_event_GSAndroidPermissionListener_);
			return cb_getNextAndroidPermissionsRequestCode_Lcom_lanribex_socialize_android_event_GSAndroidPermissionListener_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of GetNextAndroidPermissionsRequestCode.
		/// </summary>
		static int n_GetNextAndroidPermissionsRequestCode_Lcom_lanribex_socialize_android_event_GSAndroidPermissionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.Event.IGSAndroidPermissionListener p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSAndroidPermissionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's int is returned to Java unchanged.
			int __ret = __this.GetNextAndroidPermissionsRequestCode (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getNextAndroidPermissionsRequestCode.
		/// </summary>
		static IntPtr id_getNextAndroidPermissionsRequestCode_Lcom_lanribex_socialize_android_event_GSAndroidPermissionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='getNextAndroidPermissionsRequestCode' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.android.event.GSAndroidPermissionListener']]"
		[global::Android.Runtime.RegisterAttribute ("getNextAndroidPermissionsRequestCode", "(Lcom/lanribex/socialize/android/event/GSAndroidPermissionListener;)I", "GetGetNextAndroidPermissionsRequestCode_Lcom_lanribex_socialize_android_event_GSAndroidPermissionListener_Handler")]
		public virtual unsafe int GetNextAndroidPermissionsRequestCode (global::IxdaZa.Android.Event.IGSAndroidPermissionListener listener)
		{
			// Resolved once.
			if (id_getNextAndroidPermissionsRequestCode_Lcom_lanribex_socialize_android_event_GSAndroidPermissionListener_ == IntPtr.Zero)
				id_getNextAndroidPermissionsRequestCode_Lcom_lanribex_socialize_android_event_GSAndroidPermissionListener_ = JNIEnv.GetMethodID (class_ref, "getNextAndroidPermissionsRequestCode", "(Lcom/lanribex/socialize/android/event/GSAndroidPermissionListener;)I");
			// Temporary local reference to the listener.
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener fills the single slot.
				__args [0] = new JValue (native_listener);
				int __ret;
				// Exact-type dispatch. CallIntMethod and CallNonvirtualIntMethod return the Java
				// int directly.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_getNextAndroidPermissionsRequestCode_Lcom_lanribex_socialize_android_event_GSAndroidPermissionListener_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextAndroidPermissionsRequestCode", "(Lcom/lanribex/socialize/android/event/GSAndroidPermissionListener;)I"), __args);
				// The int needs no release; only the listener reference is cleaned up below.
				return __ret;
			} finally {
				// Listener reference freed in finally.
				JNIEnv.DeleteLocalRef (native_listener);
			}
		}

		/// <summary>
		/// Delegate for the gotValidSession override, returning bool.
		/// </summary>
		static Delegate cb_gotValidSession;
#pragma warning disable 0169
		static Delegate GetGotValidSessionHandler ()
		{
			// Built once.
			if (cb_gotValidSession == null)
				cb_gotValidSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GotValidSession);
			return cb_gotValidSession;
		}

		/// <summary>
		/// Bridge from Java to a managed override of GotValidSession.
		/// </summary>
		static bool n_GotValidSession (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed bool directly to Java.
			return __this.GotValidSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of gotValidSession.
		/// </summary>
		static IntPtr id_gotValidSession;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='gotValidSession' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("gotValidSession", "()Z", "GetGotValidSessionHandler")]
		protected virtual unsafe bool GotValidSession ()
		{
			// Resolved once. The protected method takes no arguments.
			if (id_gotValidSession == IntPtr.Zero)
				id_gotValidSession = JNIEnv.GetMethodID (class_ref, "gotValidSession", "()Z");
			try {
				// Exact-type dispatch with a boolean result.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_gotValidSession);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gotValidSession", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate taking an int plus two array handles and returning bool. The int arrives as a
		/// primitive and needs no conversion.
		/// </summary>
		static Delegate cb_handleAndroidPermissionsResult_IarrayLjava_lang_String_arrayI;
#pragma warning disable 0169
		static Delegate GetHandleAndroidPermissionsResult_IarrayLjava_lang_String_arrayIHandler ()
		{
			// Built once.
			if (cb_handleAndroidPermissionsResult_IarrayLjava_lang_String_arrayI == null)
				cb_handleAndroidPermissionsResult_IarrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, bool>) n_HandleAndroidPermissionsResult_IarrayLjava_lang_String_arrayI);
			return cb_handleAndroidPermissionsResult_IarrayLjava_lang_String_arrayI;
		}

		/// <summary>
		/// Bridge from Java to a managed override of HandleAndroidPermissionsResult.
		/// </summary>
		static bool n_HandleAndroidPermissionsResult_IarrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed string[] from the Java String[] without taking over Java's
			// reference.
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Likewise builds a managed int[] from the Java int[].
			int[] p2 = (int[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The managed override sees the converted arrays.
			bool __ret = __this.HandleAndroidPermissionsResult (p0, p1, p2);
			// Afterwards, any edits the override made to the managed arrays are copied back into
			// the Java arrays, so Java sees them. The copy is skipped when the array came back
			// null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			// The bool is returned to Java after both copy-backs.
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of handleAndroidPermissionsResult.
		/// </summary>
		static IntPtr id_handleAndroidPermissionsResult_IarrayLjava_lang_String_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='handleAndroidPermissionsResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int[]']]"
		[global::Android.Runtime.RegisterAttribute ("handleAndroidPermissionsResult", "(I[Ljava/lang/String;[I)Z", "GetHandleAndroidPermissionsResult_IarrayLjava_lang_String_arrayIHandler")]
		public virtual unsafe bool HandleAndroidPermissionsResult (int requestCode, string[] permissions, int[] grantResults)
		{
			// Resolved once.
			if (id_handleAndroidPermissionsResult_IarrayLjava_lang_String_arrayI == IntPtr.Zero)
				id_handleAndroidPermissionsResult_IarrayLjava_lang_String_arrayI = JNIEnv.GetMethodID (class_ref, "handleAndroidPermissionsResult", "(I[Ljava/lang/String;[I)Z");
			// A managed permissions array of length 2 becomes a new Java String[2].
			IntPtr native_permissions = JNIEnv.NewArray (permissions);
			// grantResults becomes a new Java int[] of the same length.
			IntPtr native_grantResults = JNIEnv.NewArray (grantResults);
			try {
				// Three slots: 0 requestCode as a primitive, 1 the permissions array, 2 the grant
				// results array.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (requestCode);
				__args [1] = new JValue (native_permissions);
				__args [2] = new JValue (native_grantResults);
				bool __ret;
				// Exact-type dispatch with a boolean result.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_handleAndroidPermissionsResult_IarrayLjava_lang_String_arrayI, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleAndroidPermissionsResult", "(I[Ljava/lang/String;[I)Z"), __args);
				// Returned once Java finishes. The finally below still copies the arrays back
				// before control leaves.
				return __ret;
			} finally {
				// Copy-back and release happen only for a non-null permissions array.
				if (permissions != null) {
					// Writes Java's array contents back into permissions, so changes made on the
					// Java side are visible to the caller.
					JNIEnv.CopyArray (native_permissions, permissions);
					JNIEnv.DeleteLocalRef (native_permissions);
				}
				// Same treatment for grantResults.
				if (grantResults != null) {
					// Copies the Java int values back into grantResults before the Java array is
					// deleted.
					JNIEnv.CopyArray (native_grantResults, grantResults);
					JNIEnv.DeleteLocalRef (native_grantResults);
				}
			}
		}

		/// <summary>
		/// Delegate for the two-argument initialize override.
		/// </summary>
		static Delegate cb_initialize_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// Built once.
			if (cb_initialize_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_initialize_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Initialize_Landroid_content_Context_Ljava_lang_String_);
			return cb_initialize_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of Initialize(context, apiKey).
		/// </summary>
		static void n_Initialize_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The API key string from Java, read without taking ownership.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed two-argument overload.
			__this.Initialize (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of initialize(Context, String).
		/// </summary>
		static IntPtr id_initialize_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("initialize", "(Landroid/content/Context;Ljava/lang/String;)V", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void Initialize (global::Android.Content.Context context, string apiKey)
		{
			// Resolved once.
			if (id_initialize_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/content/Context;Ljava/lang/String;)V");
			// Temporary Java string for apiKey.
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			try {
				JValue* __args = stackalloc JValue [2];
				// The context is passed by its existing handle, so no temporary reference is made
				// for it.
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_apiKey);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initialize_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "(Landroid/content/Context;Ljava/lang/String;)V"), __args);
			} finally {
				// Only the apiKey string needs releasing.
				JNIEnv.DeleteLocalRef (native_apiKey);
			}
		}

		/// <summary>
		/// Delegate for the three-argument initialize override, kept apart from the two-argument
		/// one.
		/// </summary>
		static Delegate cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Built once.
			if (cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of Initialize(context, apiKey, apiDomain).
		/// </summary>
		static void n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed three-argument overload.
			__this.Initialize (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of initialize(Context, String, String).
		/// </summary>
		static IntPtr id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Initialize (global::Android.Content.Context context, string apiKey, string apiDomain)
		{
			// Resolved once.
			if (id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			// Temporary Java string for apiKey.
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			// Temporary Java string for apiDomain.
			IntPtr native_apiDomain = JNIEnv.NewString (apiDomain);
			try {
				JValue* __args = stackalloc JValue [3];
				// Slots: 0 context by handle, 1 apiKey, 2 apiDomain, following the Java signature.
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_apiKey);
				__args [2] = new JValue (native_apiDomain);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both strings are released in finally, even when Java throws.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_apiDomain);
			}
		}

		/// <summary>
		/// Delegate for the protected invokeAccountsListeners override.
		/// </summary>
		static Delegate cb_invokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInvokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			// Built once.
			if (cb_invokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_invokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_invokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of InvokeAccountsListeners.
		/// </summary>
		static void n_InvokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Object[] becomes a managed array of peers.
			global::Java.Lang.Object[] p1 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// The override receives the method name and the converted array.
			__this.InvokeAccountsListeners (p0, p1);
			// Changes the override made to array elements are copied back into the Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of invokeAccountsListeners.
		/// </summary>
		static IntPtr id_invokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='invokeAccountsListeners' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
		[global::Android.Runtime.RegisterAttribute ("invokeAccountsListeners", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetInvokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		protected virtual unsafe void InvokeAccountsListeners (string method, global::Java.Lang.Object[] args)
		{
			// Resolved once.
			if (id_invokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_invokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "invokeAccountsListeners", "(Ljava/lang/String;[Ljava/lang/Object;)V");
			// Temporary Java string for method.
			IntPtr native_method = JNIEnv.NewString (method);
			// New Java Object[] built from args.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JValue* __args = stackalloc JValue [2];
				// Slots: 0 the method name, 1 the argument array.
				__args [0] = new JValue (native_method);
				__args [1] = new JValue (native_args);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_invokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invokeAccountsListeners", "(Ljava/lang/String;[Ljava/lang/Object;)V"), __args);
			} finally {
				// The method string is always released.
				JNIEnv.DeleteLocalRef (native_method);
				// The array copy-back and release run only for a non-null args.
				if (args != null) {
					// Java's element values are written back into args before the temporary array
					// is deleted.
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		/// <summary>
		/// Delegate for the protected invokeSocializeListeners override. It has the same shape as
		/// the accounts variant.
		/// </summary>
		static Delegate cb_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInvokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			// Built once.
			if (cb_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of InvokeSocializeListeners.
		/// </summary>
		static void n_InvokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the Java Object[] into managed peers.
			global::Java.Lang.Object[] p1 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.InvokeSocializeListeners (p0, p1);
			// Copies the override's array edits back into the Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of invokeSocializeListeners.
		/// </summary>
		static IntPtr id_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='invokeSocializeListeners' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
		[global::Android.Runtime.RegisterAttribute ("invokeSocializeListeners", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetInvokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		protected virtual unsafe void InvokeSocializeListeners (string method, global::Java.Lang.Object[] args)
		{
			// Resolved once.
			if (id_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "invokeSocializeListeners", "(Ljava/lang/String;[Ljava/lang/Object;)V");
			// Temporary Java string for method.
			IntPtr native_method = JNIEnv.NewString (method);
			// New Java Object[] built from args.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_method);
				__args [1] = new JValue (native_args);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invokeSocializeListeners", "(Ljava/lang/String;[Ljava/lang/Object;)V"), __args);
			} finally {
				// The method string is released first.
				JNIEnv.DeleteLocalRef (native_method);
				// The array copy-back and release happen only for a non-null args.
				if (args != null) {
					// Java's element values flow back into args.
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		/// <summary>
		/// Delegate for the protected loadConfig override.
		/// </summary>
		static Delegate cb_loadConfig;
#pragma warning disable 0169
		static Delegate GetLoadConfigHandler ()
		{
			// Built once.
			if (cb_loadConfig == null)
				cb_loadConfig = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadConfig);
			return cb_loadConfig;
		}

		/// <summary>
		/// Bridge from Java to a managed override of LoadConfig.
		/// </summary>
		static void n_LoadConfig (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadConfig ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of loadConfig.
		/// </summary>
		static IntPtr id_loadConfig;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='loadConfig' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("loadConfig", "()V", "GetLoadConfigHandler")]
		protected virtual unsafe void LoadConfig ()
		{
			// Resolved once. The method takes no arguments and returns nothing.
			if (id_loadConfig == IntPtr.Zero)
				id_loadConfig = JNIEnv.GetMethodID (class_ref, "loadConfig", "()V");
			try {
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadConfig);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadConfig", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the protected loadSession override.
		/// </summary>
		static Delegate cb_loadSession;
#pragma warning disable 0169
		static Delegate GetLoadSessionHandler ()
		{
			// Built once.
			if (cb_loadSession == null)
				cb_loadSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadSession);
			return cb_loadSession;
		}

		/// <summary>
		/// Bridge from Java to a managed override of LoadSession.
		/// </summary>
		static void n_LoadSession (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of loadSession.
		/// </summary>
		static IntPtr id_loadSession;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='loadSession' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("loadSession", "()V", "GetLoadSessionHandler")]
		protected virtual unsafe void LoadSession ()
		{
			// Resolved once.
			if (id_loadSession == IntPtr.Zero)
				id_loadSession = JNIEnv.GetMethodID (class_ref, "loadSession", "()V");
			try {
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadSession);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadSession", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate typed to return long, because the descriptor "()J" declares a 64-bit Java long
		/// result.
		/// </summary>
		static Delegate cb_loadTimestampOffset;
#pragma warning disable 0169
		static Delegate GetLoadTimestampOffsetHandler ()
		{
			// Built once.
			if (cb_loadTimestampOffset == null)
				cb_loadTimestampOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_LoadTimestampOffset);
			return cb_loadTimestampOffset;
		}

		/// <summary>
		/// Bridge from Java to a managed override of LoadTimestampOffset.
		/// </summary>
		static long n_LoadTimestampOffset (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed long is returned to Java unchanged. C# long and Java long are both
			// 64-bit signed.
			return __this.LoadTimestampOffset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of loadTimestampOffset.
		/// </summary>
		static IntPtr id_loadTimestampOffset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='loadTimestampOffset' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("loadTimestampOffset", "()J", "GetLoadTimestampOffsetHandler")]
		protected virtual unsafe long LoadTimestampOffset ()
		{
			// Resolved once.
			if (id_loadTimestampOffset == IntPtr.Zero)
				id_loadTimestampOffset = JNIEnv.GetMethodID (class_ref, "loadTimestampOffset", "()J");
			try {
				// CallLongMethod returns the primitive, so there is no reference to manage.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_loadTimestampOffset);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadTimestampOffset", "()J"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the five-argument login override. Its type list includes a bool for the
		/// Java boolean parameter.
		/// </summary>
		static Delegate cb_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetLogin_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_Handler ()
		{
			// Built once.
			if (cb_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_ == null)
				cb_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_Login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_);
			return cb_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of Login with the bool p3. The bool arrives as a
		/// primitive.
		/// </summary>
		static IntPtr n_Login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3, IntPtr native_p4)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IGSResponseListener p2 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The trailing Object context is wrapped without ownership.
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The Intent the override returns becomes a local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Login (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the five-argument login, kept apart from the four-argument overload's ID.
		/// </summary>
		static IntPtr id_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='login' and count(parameter)=5 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='com.lanribex.socialize.GSResponseListener'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.Object']]"
		[global::Android.Runtime.RegisterAttribute ("login", "(Landroid/app/Activity;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;ZLjava/lang/Object;)Landroid/content/Intent;", "GetLogin_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_Handler")]
		public virtual unsafe global::Android.Content.Intent Login (global::Android.App.Activity activity, global::IxdaZa.Android.GSObject requestObj, global::IxdaZa.Android.IGSResponseListener listener, bool p3, global::Java.Lang.Object context)
		{
			// Resolved once.
			if (id_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_ == IntPtr.Zero)
				id_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "login", "(Landroid/app/Activity;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;ZLjava/lang/Object;)Landroid/content/Intent;");
			// Temporaries for requestObj, listener and context. activity is passed by its handle.
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				// Five slots, in the Java parameter order.
				JValue* __args = stackalloc JValue [5];
				// activity uses its existing handle, so no temporary is needed.
				__args [0] = new JValue (activity);
				__args [1] = new JValue (native_requestObj);
				__args [2] = new JValue (native_listener);
				// The bool takes slot 3, matching the Z in the signature between the listener and
				// the Object.
				__args [3] = new JValue (p3);
				// The context goes in the last slot, index 4.
				__args [4] = new JValue (native_context);
				global::Android.Content.Intent __ret;
				// Exact-type dispatch, wrapping the returned Intent with TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "login", "(Landroid/app/Activity;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;ZLjava/lang/Object;)Landroid/content/Intent;"), __args), JniHandleOwnership.TransferLocalRef);
				// The Intent already owns its reference when it is returned.
				return __ret;
			} finally {
				// The three temporaries are released in finally.
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		/// <summary>
		/// Delegate for the four-argument login override, without the boolean.
		/// </summary>
		static Delegate cb_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetLogin_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler ()
		{
			// Built once.
			if (cb_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == null)
				cb_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_);
			return cb_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of Login(activity, requestObj, listener,
		/// context).
		/// </summary>
		static IntPtr n_Login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IGSResponseListener p2 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Returns the override's Intent as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Login (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the four-argument login.
		/// </summary>
		static IntPtr id_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='login' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='com.lanribex.socialize.GSResponseListener'] and parameter[4][@type='java.lang.Object']]"
		[global::Android.Runtime.RegisterAttribute ("login", "(Landroid/app/Activity;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)Landroid/content/Intent;", "GetLogin_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Android.Content.Intent Login (global::Android.App.Activity activity, global::IxdaZa.Android.GSObject requestObj, global::IxdaZa.Android.IGSResponseListener listener, global::Java.Lang.Object context)
		{
			// Resolved once.
			if (id_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "login", "(Landroid/app/Activity;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)Landroid/content/Intent;");
			// Temporary references for everything except activity.
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				// Four slots: activity, requestObj, listener, context.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (native_requestObj);
				__args [2] = new JValue (native_listener);
				__args [3] = new JValue (native_context);
				global::Android.Content.Intent __ret;
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_login_Landroid_app_Activity_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "login", "(Landroid/app/Activity;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)Landroid/content/Intent;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returned once the Intent owns its reference.
				return __ret;
			} finally {
				// Temporaries freed in finally.
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		/// <summary>
		/// Delegate for the logout override.
		/// </summary>
		static Delegate cb_logout;
#pragma warning disable 0169
		static Delegate GetLogoutHandler ()
		{
			// Built once.
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Bridge from Java to a managed override of Logout.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Logout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of logout.
		/// </summary>
		static IntPtr id_logout;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='logout' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("logout", "()V", "GetLogoutHandler")]
		public virtual unsafe void Logout ()
		{
			// Resolved once. There are no arguments to convert.
			if (id_logout == IntPtr.Zero)
				id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
			try {
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logout);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logout", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the protected notifyResponse override with four reference arguments.
		/// </summary>
		static Delegate cb_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetNotifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler ()
		{
			// Built once.
			if (cb_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == null)
				cb_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_NotifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_);
			return cb_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of NotifyResponse.
		/// </summary>
		static void n_NotifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGSResponseListener p0 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The method name from Java, read without ownership.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The response is wrapped as a GSResponse peer.
			GSResponse p2 = global::Java.Lang.Object.GetObject<GSResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards all four converted arguments.
			__this.NotifyResponse (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of notifyResponse.
		/// </summary>
		static IntPtr id_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='notifyResponse' and count(parameter)=4 and parameter[1][@type='com.lanribex.socialize.GSResponseListener'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.lanribex.socialize.GSResponse'] and parameter[4][@type='java.lang.Object']]"
		[global::Android.Runtime.RegisterAttribute ("notifyResponse", "(Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V", "GetNotifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler")]
		protected virtual unsafe void NotifyResponse (global::IxdaZa.Android.IGSResponseListener listener, string method, global::IxdaZa.Android.GSResponse response, global::Java.Lang.Object context)
		{
			// Resolved once.
			if (id_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == IntPtr.Zero)
				id_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "notifyResponse", "(Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V");
			// Four temporaries are created in parameter order.
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			IntPtr native_method = JNIEnv.NewString (method);
			IntPtr native_response = JNIEnv.ToLocalJniHandle (response);
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				JValue* __args = stackalloc JValue [4];
				// Slots: 0 listener, 1 method name, 2 response, 3 context.
				__args [0] = new JValue (native_listener);
				__args [1] = new JValue (native_method);
				__args [2] = new JValue (native_response);
				__args [3] = new JValue (native_context);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyResponse", "(Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V"), __args);
			} finally {
				// All four temporaries are released in finally.
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_response);
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		/// <summary>
		/// Delegate for the removeAccountsListener override.
		/// </summary>
		static Delegate cb_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_Handler ()
		{
			// Built once.
			if (cb_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ == null)
				cb_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_);
			return cb_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of RemoveAccountsListener.
		/// </summary>
		static void n_RemoveAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.Event.IGSAccountsEventListener p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSAccountsEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAccountsListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of removeAccountsListener.
		/// </summary>
		static IntPtr id_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='removeAccountsListener' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.android.event.GSAccountsEventListener']]"
		[global::Android.Runtime.RegisterAttribute ("removeAccountsListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V", "GetRemoveAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_Handler")]
		public virtual unsafe void RemoveAccountsListener (IxdaZa.Android.Event.IGSAccountsEventListener listener)
		{
			// Resolved once. This is the counterpart to GSAddAccounts.
			if (id_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ == IntPtr.Zero)
				id_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ = JNIEnv.GetMethodID (class_ref, "removeAccountsListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V");
			// Temporary local reference to the listener being removed.
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_listener);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAccountsListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V"), __args);
			} finally {
				// Freed in finally.
				JNIEnv.DeleteLocalRef (native_listener);
			}
		}

		/// <summary>
		/// Delegate for the removeConnection override.
		/// </summary>
		static Delegate cb_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRemoveConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler ()
		{
			// Built once.
			if (cb_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == null)
				cb_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_);
			return cb_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of RemoveConnection.
		/// </summary>
		static void n_RemoveConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GSObject p0 = global::Java.Lang.Object.GetObject<GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			IGSResponseListener p1 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards requestObj, listener and context.
			__this.RemoveConnection (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of removeConnection.
		/// </summary>
		static IntPtr id_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='removeConnection' and count(parameter)=3 and parameter[1][@type='com.lanribex.socialize.GSObject'] and parameter[2][@type='com.lanribex.socialize.GSResponseListener'] and parameter[3][@type='java.lang.Object']]"
		[global::Android.Runtime.RegisterAttribute ("removeConnection", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V", "GetRemoveConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler")]
		public virtual unsafe void RemoveConnection (global::IxdaZa.Android.GSObject requestObj, global::IxdaZa.Android.IGSResponseListener listener, global::Java.Lang.Object context)
		{
			// Resolved once.
			if (id_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "removeConnection", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V");
			// Three temporaries in parameter order.
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				JValue* __args = stackalloc JValue [3];
				// Slots: 0 requestObj, 1 listener, 2 context.
				__args [0] = new JValue (native_requestObj);
				__args [1] = new JValue (native_listener);
				__args [2] = new JValue (native_context);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeConnection", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V"), __args);
			} finally {
				// All temporaries released in finally.
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		/// <summary>
		/// Delegate for the removeSocializeListener override.
		/// </summary>
		static Delegate cb_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_Handler ()
		{
			// Built once.
			if (cb_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ == null)
				cb_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_);
			return cb_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of RemoveSocializeListener.
		/// </summary>
		static void n_RemoveSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.Event.IGSSocializeEventListener p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSSocializeEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSocializeListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of removeSocializeListener.
		/// </summary>
		static IntPtr id_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='removeSocializeListener' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.android.event.GSSocializeEventListener']]"
		[global::Android.Runtime.RegisterAttribute ("removeSocializeListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V", "GetRemoveSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_Handler")]
		public virtual unsafe void RemoveSocializeListener (global::IxdaZa.Android.Event.IGSSocializeEventListener listener)
		{
			// Resolved once. This is the counterpart to GSAddSocialize.
			if (id_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ == IntPtr.Zero)
				id_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ = JNIEnv.GetMethodID (class_ref, "removeSocializeListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V");
			// Temporary reference to the listener.
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_listener);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSocializeListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V"), __args);
			} finally {
				// Freed in finally.
				JNIEnv.DeleteLocalRef (native_listener);
			}
		}

		/// <summary>
		/// Delegate for the reportDeepLink override.
		/// </summary>
		static Delegate cb_reportDeepLink_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetReportDeepLink_Landroid_content_Intent_Handler ()
		{
			// Built once.
			if (cb_reportDeepLink_Landroid_content_Intent_ == null)
				cb_reportDeepLink_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReportDeepLink_Landroid_content_Intent_);
			return cb_reportDeepLink_Landroid_content_Intent_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of ReportDeepLink.
		/// </summary>
		static void n_ReportDeepLink_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportDeepLink (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of reportDeepLink.
		/// </summary>
		static IntPtr id_reportDeepLink_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='reportDeepLink' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.RegisterAttribute ("reportDeepLink", "(Landroid/content/Intent;)V", "GetReportDeepLink_Landroid_content_Intent_Handler")]
		public virtual unsafe void ReportDeepLink (global::Android.Content.Intent intent)
		{
			// Resolved once.
			if (id_reportDeepLink_Landroid_content_Intent_ == IntPtr.Zero)
				id_reportDeepLink_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "reportDeepLink", "(Landroid/content/Intent;)V");
			// The finally is empty because the Intent is passed by its own handle and no temporary
			// is created.
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue reads the Intent's existing handle.
				__args [0] = new JValue (intent);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reportDeepLink_Landroid_content_Intent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportDeepLink", "(Landroid/content/Intent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the reportError override.
		/// </summary>
		static Delegate cb_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_;
#pragma warning disable 0169
		static Delegate GetReportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Handler ()
		{
			// Built once.
			if (cb_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_ == null)
				cb_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_);
			return cb_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of ReportError.
		/// </summary>
		static void n_ReportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSResponse p1 = global::Java.Lang.Object.GetObject<GSResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards the method name and the wrapped response.
			__this.ReportError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of reportError.
		/// </summary>
		static IntPtr id_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSResponse']]"
		[global::Android.Runtime.RegisterAttribute ("reportError", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;)V", "GetReportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Handler")]
		public virtual unsafe void ReportError (string method, GSResponse response)
		{
			// Resolved once.
			if (id_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_ == IntPtr.Zero)
				id_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_ = JNIEnv.GetMethodID (class_ref, "reportError", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;)V");
			// Temporary Java string for method.
			IntPtr native_method = JNIEnv.NewString (method);
			// Temporary reference to the response object.
			IntPtr native_response = JNIEnv.ToLocalJniHandle (response);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_method);
				__args [1] = new JValue (native_response);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportError", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;)V"), __args);
			} finally {
				// Both temporaries are freed in finally.
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_response);
			}
		}

		/// <summary>
		/// Delegate for the reportURIReferral override.
		/// </summary>
		static Delegate cb_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReportURIReferral_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			// Built once.
			if (cb_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReportURIReferral_Landroid_net_Uri_Ljava_lang_String_);
			return cb_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of ReportURIReferral.
		/// </summary>
		static void n_ReportURIReferral_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards the wrapped Uri and the string p1.
			__this.ReportURIReferral (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of reportURIReferral.
		/// </summary>
		static IntPtr id_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='reportURIReferral' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("reportURIReferral", "(Landroid/net/Uri;Ljava/lang/String;)V", "GetReportURIReferral_Landroid_net_Uri_Ljava_lang_String_Handler")]
		public virtual unsafe void ReportURIReferral (global::Android.Net.Uri uri, string p1)
		{
			// Resolved once.
			if (id_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_ == IntPtr.Zero)
				id_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reportURIReferral", "(Landroid/net/Uri;Ljava/lang/String;)V");
			// Only the string p1 needs a temporary; uri goes in by its existing handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// Slot 0 holds the Uri, slot 1 the string.
				__args [0] = new JValue (uri);
				__args [1] = new JValue (native_p1);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportURIReferral", "(Landroid/net/Uri;Ljava/lang/String;)V"), __args);
			} finally {
				// p1's string reference is freed in finally.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the override of the publish-permission request method, which takes a Java
		/// List of strings and a result handler.
		/// </summary>
		static Delegate cb_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
#pragma warning disable 0169
		static Delegate GetRequestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_Handler ()
		{
			// Built once.
			if (cb_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ == null)
				cb_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_);
			return cb_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of the publish-permission request.
		/// </summary>
		static void n_RequestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<string>.FromJniHandle wraps the incoming Java List as an IList<string>
			// without taking over Java's reference.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IGSPermissionResultHandler p1 = global::Java.Lang.Object.GetObject<IGSPermissionResultHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards the list and the handler.
			__this.RequestNewFacebookPublishPermissions (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the publish-permission request method.
		/// </summary>
		static IntPtr id_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='requestNewFacebookPublishPermissions' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.lanribex.socialize.android.GSPermissionResultHandler']]"
		[global::Android.Runtime.RegisterAttribute ("requestNewFacebookPublishPermissions", "(Ljava/util/List;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V", "GetRequestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_Handler")]
		public virtual unsafe void RequestNewFacebookPublishPermissions (global::System.Collections.Generic.IList<string> permissions, global::IxdaZa.Android.IGSPermissionResultHandler handler)
		{
			// Resolved once.
			if (id_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ == IntPtr.Zero)
				id_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ = JNIEnv.GetMethodID (class_ref, "requestNewFacebookPublishPermissions", "(Ljava/util/List;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V");
			// JavaList<string>.ToLocalJniHandle produces a Java List local reference for the
			// managed permissions.
			IntPtr native_permissions = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (permissions);
			// Temporary reference to the handler.
			IntPtr native_handler = JNIEnv.ToLocalJniHandle (handler);
			try {
				JValue* __args = stackalloc JValue [2];
				// Slots: 0 the list, 1 the handler.
				__args [0] = new JValue (native_permissions);
				__args [1] = new JValue (native_handler);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestNewFacebookPublishPermissions", "(Ljava/util/List;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V"), __args);
			} finally {
				// The list reference is freed.
				JNIEnv.DeleteLocalRef (native_permissions);
				// The handler reference is freed.
				JNIEnv.DeleteLocalRef (native_handler);
			}
		}

		/// <summary>
		/// Delegate for the read-permission variant. It has the same shape as the publish variant
		/// but is registered under a different Java name.
		/// </summary>
		static Delegate cb_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
#pragma warning disable 0169
		static Delegate GetRequestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_Handler ()
		{
			// Built once.
			if (cb_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ == null)
				cb_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_);
			return cb_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of the read-permission request.
		/// </summary>
		static void n_RequestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java List as IList<string>.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IGSPermissionResultHandler p1 = global::Java.Lang.Object.GetObject<IGSPermissionResultHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestNewFacebookReadPermissions (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the read-permission request method.
		/// </summary>
		static IntPtr id_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='requestNewFacebookReadPermissions' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.lanribex.socialize.android.GSPermissionResultHandler']]"
		[global::Android.Runtime.RegisterAttribute ("requestNewFacebookReadPermissions", "(Ljava/util/List;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V", "GetRequestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_Handler")]
		public virtual unsafe void RequestNewFacebookReadPermissions (global::System.Collections.Generic.IList<string> permissions, global::IxdaZa.Android.IGSPermissionResultHandler handler)
		{
			// Resolved once.
			if (id_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ == IntPtr.Zero)
				id_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ = JNIEnv.GetMethodID (class_ref, "requestNewFacebookReadPermissions", "(Ljava/util/List;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V");
			// Java List reference for the managed permissions.
			IntPtr native_permissions = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (permissions);
			IntPtr native_handler = JNIEnv.ToLocalJniHandle (handler);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_permissions);
				__args [1] = new JValue (native_handler);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestNewFacebookReadPermissions", "(Ljava/util/List;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V"), __args);
			} finally {
				// Both temporaries are freed in finally.
				JNIEnv.DeleteLocalRef (native_permissions);
				JNIEnv.DeleteLocalRef (native_handler);
			}
		}

		/// <summary>
		/// Delegate for the requestPermissionsIfNeeded override.
		/// </summary>
		static Delegate cb_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
#pragma warning disable 0169
		static Delegate GetRequestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_Handler ()
		{
			// Built once.
			if (cb_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ == null)
				cb_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_);
			return cb_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of RequestPermissionsIfNeeded.
		/// </summary>
		static void n_RequestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IGSPermissionResultHandler p2 = global::Java.Lang.Object.GetObject<IGSPermissionResultHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards the string p0, the GSObject p1 and the handler.
			__this.RequestPermissionsIfNeeded (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of requestPermissionsIfNeeded.
		/// </summary>
		static IntPtr id_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='requestPermissionsIfNeeded' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='com.lanribex.socialize.android.GSPermissionResultHandler']]"
		[global::Android.Runtime.RegisterAttribute ("requestPermissionsIfNeeded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V", "GetRequestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_Handler")]
		public virtual unsafe void RequestPermissionsIfNeeded (string p0, global::IxdaZa.Android.GSObject p1, global::IxdaZa.Android.IGSPermissionResultHandler handler)
		{
			// Resolved once.
			if (id_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ == IntPtr.Zero)
				id_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ = JNIEnv.GetMethodID (class_ref, "requestPermissionsIfNeeded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V");
			// Temporary Java string for p0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Temporary reference for p1.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			// Temporary reference for the handler.
			IntPtr native_handler = JNIEnv.ToLocalJniHandle (handler);
			try {
				JValue* __args = stackalloc JValue [3];
				// Slots follow the signature: string, GSObject, handler.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_handler);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestPermissionsIfNeeded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V"), __args);
			} finally {
				// All three temporaries are freed in finally.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_handler);
			}
		}

		/// <summary>
		/// Delegate for the protected saveSession override.
		/// </summary>
		static Delegate cb_saveSession;
#pragma warning disable 0169
		static Delegate GetSaveSessionHandler ()
		{
			// Built once.
			if (cb_saveSession == null)
				cb_saveSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveSession);
			return cb_saveSession;
		}

		/// <summary>
		/// Bridge from Java to a managed override of SaveSession.
		/// </summary>
		static void n_SaveSession (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of saveSession.
		/// </summary>
		static IntPtr id_saveSession;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='saveSession' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("saveSession", "()V", "GetSaveSessionHandler")]
		protected virtual unsafe void SaveSession ()
		{
			// Resolved once. There are no arguments.
			if (id_saveSession == IntPtr.Zero)
				id_saveSession = JNIEnv.GetMethodID (class_ref, "saveSession", "()V");
			try {
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveSession);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveSession", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate whose Action takes a long, matching the J in the saveTimestampOffset
		/// descriptor.
		/// </summary>
		static Delegate cb_saveTimestampOffset_J;
#pragma warning disable 0169
		static Delegate GetSaveTimestampOffset_JHandler ()
		{
			// Built once.
			if (cb_saveTimestampOffset_J == null)
				cb_saveTimestampOffset_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SaveTimestampOffset_J);
			return cb_saveTimestampOffset_J;
		}

		/// <summary>
		/// Bridge from Java to a managed override of SaveTimestampOffset. The long arrives as a
		/// primitive.
		/// </summary>
		static void n_SaveTimestampOffset_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveTimestampOffset (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of saveTimestampOffset.
		/// </summary>
		static IntPtr id_saveTimestampOffset_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='saveTimestampOffset' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.RegisterAttribute ("saveTimestampOffset", "(J)V", "GetSaveTimestampOffset_JHandler")]
		protected virtual unsafe void SaveTimestampOffset (long offset)
		{
			// Resolved once.
			if (id_saveTimestampOffset_J == IntPtr.Zero)
				id_saveTimestampOffset_J = JNIEnv.GetMethodID (class_ref, "saveTimestampOffset", "(J)V");
			// The finally is empty because a long argument needs no reference.
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue stores the 64-bit offset unchanged; for example, -5000 reaches Java as
				// -5000.
				__args [0] = new JValue (offset);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveTimestampOffset_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveTimestampOffset", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the five-argument sendRequest that carries useHTTPS. Each sendRequest
		/// overload has its own delegate, ID and signature-based name, so one overload never calls
		/// another's Java method.
		/// </summary>
		static Delegate cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler ()
		{
			// Built once.
			if (cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == null)
				cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_);
			return cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge from Java to the managed SendRequest(method, requestObj, useHTTPS, listener,
		/// context). The bool arrives as p2.
		/// </summary>
		static void n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3, IntPtr native_p4)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IGSResponseListener p3 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Forwards in the same order Java declared.
			__this.SendRequest (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for this overload's exact signature.
		/// </summary>
		static IntPtr id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='sendRequest' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='boolean'] and parameter[4][@type='com.lanribex.socialize.GSResponseListener'] and parameter[5][@type='java.lang.Object']]"
		[global::Android.Runtime.RegisterAttribute ("sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V", "GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler")]
		public virtual unsafe void SendRequest (string method, global::IxdaZa.Android.GSObject requestObj, bool useHTTPS, global::IxdaZa.Android.IGSResponseListener listener, global::Java.Lang.Object context)
		{
			// Resolved once.
			if (id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V");
			// Temporary Java string for method.
			IntPtr native_method = JNIEnv.NewString (method);
			// Temporaries for requestObj, listener and context follow.
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				// Five slots.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_method);
				__args [1] = new JValue (native_requestObj);
				// The bool occupies slot 2, matching the Z after the GSObject in the signature.
				__args [2] = new JValue (useHTTPS);
				__args [3] = new JValue (native_listener);
				// context takes the last slot, index 4.
				__args [4] = new JValue (native_context);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V"), __args);
			} finally {
				// All four temporaries are freed in finally.
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		/// <summary>
		/// Delegate for the six-argument sendRequest, which adds a trailing int timeout to the
		/// useHTTPS form.
		/// </summary>
		static Delegate cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_IHandler ()
		{
			// Built once.
			if (cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I == null)
				cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, int>) n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I);
			return cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I;
		}

		/// <summary>
		/// Bridge from Java. The bool p2 and the int p5 arrive as primitives.
		/// </summary>
		static void n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3, IntPtr native_p4, int p5)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IGSResponseListener p3 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Forwards all six values, with the timeout last.
			__this.SendRequest (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for this overload's signature, which ends in I.
		/// </summary>
		static IntPtr id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='sendRequest' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='boolean'] and parameter[4][@type='com.lanribex.socialize.GSResponseListener'] and parameter[5][@type='java.lang.Object'] and parameter[6][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;I)V", "GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_IHandler")]
		public virtual unsafe void SendRequest (string method, global::IxdaZa.Android.GSObject requestObj, bool useHTTPS, global::IxdaZa.Android.IGSResponseListener listener, global::Java.Lang.Object context, int timeout)
		{
			// Resolved once.
			if (id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I == IntPtr.Zero)
				id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;I)V");
			// Temporary references for the four reference arguments.
			IntPtr native_method = JNIEnv.NewString (method);
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				// Six slots.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_method);
				__args [1] = new JValue (native_requestObj);
				// useHTTPS in slot 2.
				__args [2] = new JValue (useHTTPS);
				__args [3] = new JValue (native_listener);
				__args [4] = new JValue (native_context);
				// The timeout goes in the final slot, index 5, after the context. Contrast this
				// with the seven-argument overload, where it comes before the listener.
				__args [5] = new JValue (timeout);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;I)V"), __args);
			} finally {
				// Temporaries are freed in finally. The primitives need nothing.
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		/// <summary>
		/// Delegate for the seven-argument sendRequest that also takes a GSLogger.
		/// </summary>
		static Delegate cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_;
#pragma warning disable 0169
		static Delegate GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_Handler ()
		{
			// Built once.
			if (cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_ == null)
				cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, int, IntPtr, IntPtr, IntPtr>) n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_);
			return cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_;
		}

		/// <summary>
		/// Bridge from Java. Here the int p3 sits between the bool and the listener, so the
		/// parameter numbering differs from the six-argument form.
		/// </summary>
		static void n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, int p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IGSResponseListener p4 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p5 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p5, JniHandleOwnership.DoNotTransfer);
			// The logger is wrapped as a GSLogger peer.
			GSLogger p6 = global::Java.Lang.Object.GetObject<GSLogger> (native_p6, JniHandleOwnership.DoNotTransfer);
			// Forwards with timeout in fourth position, as Java declared.
			__this.SendRequest (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the signature ZI...GSLogger.
		/// </summary>
		static IntPtr id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='sendRequest' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='com.lanribex.socialize.GSResponseListener'] and parameter[6][@type='java.lang.Object'] and parameter[7][@type='com.lanribex.socialize.GSLogger']]"
		[global::Android.Runtime.RegisterAttribute ("sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZILcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;Lcom/lanribex/socialize/GSLogger;)V", "GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_Handler")]
		public virtual unsafe void SendRequest (string method, global::IxdaZa.Android.GSObject requestObj, bool useHTTPS, int timeout, global::IxdaZa.Android.IGSResponseListener listener, global::Java.Lang.Object context, global::IxdaZa.Android.GSLogger logger)
		{
			// Resolved once.
			if (id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_ == IntPtr.Zero)
				id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZILcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;Lcom/lanribex/socialize/GSLogger;)V");
			// Five temporaries: method, requestObj, listener, context and logger.
			IntPtr native_method = JNIEnv.NewString (method);
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			IntPtr native_logger = JNIEnv.ToLocalJniHandle (logger);
			try {
				// Seven slots.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_method);
				__args [1] = new JValue (native_requestObj);
				// useHTTPS in slot 2.
				__args [2] = new JValue (useHTTPS);
				// The timeout is in slot 3, before the listener. Passing it in another position
				// would not match this signature's ZI order.
				__args [3] = new JValue (timeout);
				__args [4] = new JValue (native_listener);
				__args [5] = new JValue (native_context);
				// The logger takes the last slot, index 6.
				__args [6] = new JValue (native_logger);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZILcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;Lcom/lanribex/socialize/GSLogger;)V"), __args);
			} finally {
				// All five temporaries are freed in finally.
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_context);
				JNIEnv.DeleteLocalRef (native_logger);
			}
		}

		/// <summary>
		/// Delegate for the four-argument sendRequest without useHTTPS or a timeout.
		/// </summary>
		static Delegate cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler ()
		{
			// Built once.
			if (cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == null)
				cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_);
			return cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge from Java to the managed SendRequest(method, requestObj, listener, context).
		/// </summary>
		static void n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IGSResponseListener p2 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards all four.
			__this.SendRequest (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for this shortest overload.
		/// </summary>
		static IntPtr id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='sendRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='com.lanribex.socialize.GSResponseListener'] and parameter[4][@type='java.lang.Object']]"
		[global::Android.Runtime.RegisterAttribute ("sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V", "GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler")]
		public virtual unsafe void SendRequest (string method, global::IxdaZa.Android.GSObject requestObj, global::IxdaZa.Android.IGSResponseListener listener, global::Java.Lang.Object context)
		{
			// Resolved once.
			if (id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V");
			// Temporaries for all four reference arguments.
			IntPtr native_method = JNIEnv.NewString (method);
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				// Four slots in declaration order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_method);
				__args [1] = new JValue (native_requestObj);
				__args [2] = new JValue (native_listener);
				__args [3] = new JValue (native_context);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V"), __args);
			} finally {
				// Temporaries are freed in finally.
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		/// <summary>
		/// Delegate for the five-argument sendRequest whose fifth argument is an int timeout rather
		/// than a bool.
		/// </summary>
		static Delegate cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_IHandler ()
		{
			// Built once.
			if (cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I == null)
				cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I);
			return cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I;
		}

		/// <summary>
		/// Bridge from Java. The int p4 arrives as a primitive.
		/// </summary>
		static void n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IGSResponseListener p2 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards with the timeout last.
			__this.SendRequest (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID. Its signature ends in I, which separates it from the useHTTPS overload that
		/// also has five parameters.
		/// </summary>
		static IntPtr id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='sendRequest' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='com.lanribex.socialize.GSResponseListener'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;I)V", "GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_IHandler")]
		public virtual unsafe void SendRequest (string method, global::IxdaZa.Android.GSObject requestObj, global::IxdaZa.Android.IGSResponseListener listener, global::Java.Lang.Object context, int timeout)
		{
			// Resolved once.
			if (id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I == IntPtr.Zero)
				id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;I)V");
			// Temporaries for method, requestObj, listener and context.
			IntPtr native_method = JNIEnv.NewString (method);
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				// Five slots.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_method);
				__args [1] = new JValue (native_requestObj);
				__args [2] = new JValue (native_listener);
				__args [3] = new JValue (native_context);
				// The timeout is in slot 4, after the context.
				__args [4] = new JValue (timeout);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;I)V"), __args);
			} finally {
				// Temporaries are freed in finally.
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		/// <summary>
		/// Delegate for the setEventListener override.
		/// </summary>
		static Delegate cb_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_;
#pragma warning disable 0169
		static Delegate GetSetEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_Handler ()
		{
			// Built once.
			if (cb_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_ == null)
				cb_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_);
			return cb_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of SetEventListener.
		/// </summary>
		static void n_SetEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.Event.IGSEventListener p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the wrapped listener.
			__this.SetEventListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setEventListener.
		/// </summary>
		static IntPtr id_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.android.event.GSEventListener']]"
		[global::Android.Runtime.RegisterAttribute ("setEventListener", "(Lcom/lanribex/socialize/android/event/GSEventListener;)V", "GetSetEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_Handler")]
		public virtual unsafe void SetEventListener (global::IxdaZa.Android.Event.IGSEventListener listener)
		{
			// Resolved once. The four GSEvent* events at the end of the class install and clear
			// their shared implementor through this method.
			if (id_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_ == IntPtr.Zero)
				id_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_ = JNIEnv.GetMethodID (class_ref, "setEventListener", "(Lcom/lanribex/socialize/android/event/GSEventListener;)V");
			// Temporary reference to the listener. It is IntPtr.Zero-free only when a listener is
			// given, and the events pass null to clear.
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_listener);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventListener", "(Lcom/lanribex/socialize/android/event/GSEventListener;)V"), __args);
			} finally {
				// Freed in finally.
				JNIEnv.DeleteLocalRef (native_listener);
			}
		}

		/// <summary>
		/// Delegate for the protected setLastLoginProvider override.
		/// </summary>
		static Delegate cb_setLastLoginProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLastLoginProvider_Ljava_lang_String_Handler ()
		{
			// Built once.
			if (cb_setLastLoginProvider_Ljava_lang_String_ == null)
				cb_setLastLoginProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastLoginProvider_Ljava_lang_String_);
			return cb_setLastLoginProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of SetLastLoginProvider.
		/// </summary>
		static void n_SetLastLoginProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the provider string.
			__this.SetLastLoginProvider (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setLastLoginProvider.
		/// </summary>
		static IntPtr id_setLastLoginProvider_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='setLastLoginProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("setLastLoginProvider", "(Ljava/lang/String;)V", "GetSetLastLoginProvider_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetLastLoginProvider (string provider)
		{
			// Resolved once. This is the writer paired with the LastLoginProvider getter.
			if (id_setLastLoginProvider_Ljava_lang_String_ == IntPtr.Zero)
				id_setLastLoginProvider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLastLoginProvider", "(Ljava/lang/String;)V");
			// Temporary Java string for provider.
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_provider);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLastLoginProvider_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastLoginProvider", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Freed in finally.
				JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		/// <summary>
		/// Delegate for the setLoginBehavior override.
		/// </summary>
		static Delegate cb_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_;
#pragma warning disable 0169
		static Delegate GetSetLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_Handler ()
		{
			// Built once.
			if (cb_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_ == null)
				cb_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_);
			return cb_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of SetLoginBehavior.
		/// </summary>
		static void n_SetLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the enum argument as a LoginBehavior peer.
			GSAPI.LoginBehavior p0 = global::Java.Lang.Object.GetObject<GSAPI.LoginBehavior> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoginBehavior (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setLoginBehavior.
		/// </summary>
		static IntPtr id_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='setLoginBehavior' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.android.GSAPI.LoginBehavior']]"
		[global::Android.Runtime.RegisterAttribute ("setLoginBehavior", "(Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;)V", "GetSetLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_Handler")]
		public virtual unsafe void SetLoginBehavior (global::IxdaZa.Android.GSAPI.LoginBehavior behavior)
		{
			// Resolved once. GetLoginBehavior reads back what Java reports afterwards.
			if (id_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_ == IntPtr.Zero)
				id_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_ = JNIEnv.GetMethodID (class_ref, "setLoginBehavior", "(Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;)V");
			// The finally is empty because the enum goes in by its own handle.
			try {
				JValue* __args = stackalloc JValue [1];
				// Pass a value such as LoginBehavior.WebviewDialog; JValue takes its existing
				// handle.
				__args [0] = new JValue (behavior);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoginBehavior", "(Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the four-argument setSession, which is separate from the Session property's
		/// one-argument setter.
		/// </summary>
		static Delegate cb_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler ()
		{
			// Built once.
			if (cb_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == null)
				cb_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_);
			return cb_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of SetSession(session, provider, listener,
		/// context).
		/// </summary>
		static void n_SetSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GSSession p0 = global::Java.Lang.Object.GetObject<GSSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IGSResponseListener p2 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards all four.
			__this.SetSession (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the four-argument signature.
		/// </summary>
		static IntPtr id_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='setSession' and count(parameter)=4 and parameter[1][@type='com.lanribex.socialize.android.GSSession'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.lanribex.socialize.GSResponseListener'] and parameter[4][@type='java.lang.Object']]"
		[global::Android.Runtime.RegisterAttribute ("setSession", "(Lcom/lanribex/socialize/android/GSSession;Ljava/lang/String;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V", "GetSetSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetSession (global::IxdaZa.Android.GSSession session, string provider, global::IxdaZa.Android.IGSResponseListener listener, global::Java.Lang.Object context)
		{
			// Resolved once.
			if (id_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setSession", "(Lcom/lanribex/socialize/android/GSSession;Ljava/lang/String;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V");
			// Temporaries are created in order: session, provider string, listener, context.
			IntPtr native_session = JNIEnv.ToLocalJniHandle (session);
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				JValue* __args = stackalloc JValue [4];
				// Slots follow the Java parameter order.
				__args [0] = new JValue (native_session);
				__args [1] = new JValue (native_provider);
				__args [2] = new JValue (native_listener);
				__args [3] = new JValue (native_context);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSession", "(Lcom/lanribex/socialize/android/GSSession;Ljava/lang/String;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V"), __args);
			} finally {
				// All four temporaries are freed in finally.
				JNIEnv.DeleteLocalRef (native_session);
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		/// <summary>
		/// Delegate for the showAddConnectionsUI override.
		/// </summary>
		static Delegate cb_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetShowAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_Handler ()
		{
			// Built once.
			if (cb_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_ == null)
				cb_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_);
			return cb_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of ShowAddConnectionsUI.
		/// </summary>
		static void n_ShowAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GSObject p0 = global::Java.Lang.Object.GetObject<GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.Event.IGSConnectUIListener p1 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSConnectUIListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards requestObj, the connect listener and context.
			__this.ShowAddConnectionsUI (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of showAddConnectionsUI.
		/// </summary>
		static IntPtr id_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='showAddConnectionsUI' and count(parameter)=3 and parameter[1][@type='com.lanribex.socialize.GSObject'] and parameter[2][@type='com.lanribex.socialize.android.event.GSConnectUIListener'] and parameter[3][@type='java.lang.Object']]"
		[global::Android.Runtime.RegisterAttribute ("showAddConnectionsUI", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSConnectUIListener;Ljava/lang/Object;)V", "GetShowAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_Handler")]
		public virtual unsafe void ShowAddConnectionsUI (global::IxdaZa.Android.GSObject requestObj, global::IxdaZa.Android.Event.IGSConnectUIListener listener, global::Java.Lang.Object context)
		{
			// Resolved once.
			if (id_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "showAddConnectionsUI", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSConnectUIListener;Ljava/lang/Object;)V");
			// Three temporaries in parameter order.
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				JValue* __args = stackalloc JValue [3];
				// Slots: 0 requestObj, 1 listener, 2 context.
				__args [0] = new JValue (native_requestObj);
				__args [1] = new JValue (native_listener);
				__args [2] = new JValue (native_context);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showAddConnectionsUI", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSConnectUIListener;Ljava/lang/Object;)V"), __args);
			} finally {
				// Temporaries are freed in finally.
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		/// <summary>
		/// Delegate for the showLoginUI override.
		/// </summary>
		static Delegate cb_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetShowLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_Handler ()
		{
			// Built once.
			if (cb_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_ == null)
				cb_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_);
			return cb_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of ShowLoginUI.
		/// </summary>
		static void n_ShowLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GSObject p0 = global::Java.Lang.Object.GetObject<GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.Event.IGSLoginUIListener p1 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSLoginUIListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards requestObj, the login listener and context.
			__this.ShowLoginUI (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of showLoginUI.
		/// </summary>
		static IntPtr id_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='showLoginUI' and count(parameter)=3 and parameter[1][@type='com.lanribex.socialize.GSObject'] and parameter[2][@type='com.lanribex.socialize.android.event.GSLoginUIListener'] and parameter[3][@type='java.lang.Object']]"
		[global::Android.Runtime.RegisterAttribute ("showLoginUI", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSLoginUIListener;Ljava/lang/Object;)V", "GetShowLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_Handler")]
		public virtual unsafe void ShowLoginUI (global::IxdaZa.Android.GSObject requestObj, global::IxdaZa.Android.Event.IGSLoginUIListener listener, global::Java.Lang.Object context)
		{
			// Resolved once.
			if (id_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "showLoginUI", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSLoginUIListener;Ljava/lang/Object;)V");
			// Three temporaries in parameter order.
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			IntPtr native_listener = JNIEnv.ToLocalJniHandle (listener);
			IntPtr native_context = JNIEnv.ToLocalJniHandle (context);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_requestObj);
				__args [1] = new JValue (native_listener);
				__args [2] = new JValue (native_context);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showLoginUI", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSLoginUIListener;Ljava/lang/Object;)V"), __args);
			} finally {
				// Temporaries are freed in finally.
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_listener);
				JNIEnv.DeleteLocalRef (native_context);
			}
		}

		/// <summary>
		/// Delegate for the showPluginDialog override, which takes two separate listener types.
		/// </summary>
		static Delegate cb_showPluginDialog_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_;
#pragma warning disable 0169
		static Delegate GetShowPluginDialog_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_Handler ()
		{
			// Built once.
			if (cb_showPluginDialog_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ == null)
				cb_showPluginDialog_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowPluginDialog_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_);
			return cb_showPluginDialog_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of ShowPluginDialog.
		/// </summary>
		static void n_ShowPluginDialog_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.Event.IGSPluginListener p2 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSPluginListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.Event.IGSDialogListener p3 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSDialogListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards the plugin name, request and both listeners.
			__this.ShowPluginDialog (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of showPluginDialog.
		/// </summary>
		static IntPtr id_showPluginDialog_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='showPluginDialog' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='com.lanribex.socialize.android.event.GSPluginListener'] and parameter[4][@type='com.lanribex.socialize.android.event.GSDialogListener']]"
		[global::Android.Runtime.RegisterAttribute ("showPluginDialog", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSPluginListener;Lcom/lanribex/socialize/android/event/GSDialogListener;)V", "GetShowPluginDialog_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_Handler")]
		public virtual unsafe void ShowPluginDialog (string plugin, global::IxdaZa.Android.GSObject requestObj, global::IxdaZa.Android.Event.IGSPluginListener pluginListener, global::IxdaZa.Android.Event.IGSDialogListener dialogListener)
		{
			// Resolved once.
			if (id_showPluginDialog_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ == IntPtr.Zero)
				id_showPluginDialog_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ = JNIEnv.GetMethodID (class_ref, "showPluginDialog", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSPluginListener;Lcom/lanribex/socialize/android/event/GSDialogListener;)V");
			// Temporary Java string for plugin.
			IntPtr native_plugin = JNIEnv.NewString (plugin);
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			// The plugin listener and dialog listener each get their own temporary.
			IntPtr native_pluginListener = JNIEnv.ToLocalJniHandle (pluginListener);
			IntPtr native_dialogListener = JNIEnv.ToLocalJniHandle (dialogListener);
			try {
				JValue* __args = stackalloc JValue [4];
				// Slots: 0 plugin, 1 requestObj, 2 plugin listener, 3 dialog listener.
				__args [0] = new JValue (native_plugin);
				__args [1] = new JValue (native_requestObj);
				__args [2] = new JValue (native_pluginListener);
				__args [3] = new JValue (native_dialogListener);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showPluginDialog_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showPluginDialog", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSPluginListener;Lcom/lanribex/socialize/android/event/GSDialogListener;)V"), __args);
			} finally {
				// All four temporaries are freed in finally.
				JNIEnv.DeleteLocalRef (native_plugin);
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_pluginListener);
				JNIEnv.DeleteLocalRef (native_dialogListener);
			}
		}

		/// <summary>
		/// Delegate for showProgress(boolean, String). Its Action puts the primitive bool before
		/// the string handle.
		/// </summary>
		static Delegate cb_showProgress_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowProgress_ZLjava_lang_String_Handler ()
		{
			// Built once.
			if (cb_showProgress_ZLjava_lang_String_ == null)
				cb_showProgress_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_ShowProgress_ZLjava_lang_String_);
			return cb_showProgress_ZLjava_lang_String_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of ShowProgress(show, message).
		/// </summary>
		static void n_ShowProgress_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards the flag and the message.
			__this.ShowProgress (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the (ZLjava/lang/String;) overload.
		/// </summary>
		static IntPtr id_showProgress_ZLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='showProgress' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("showProgress", "(ZLjava/lang/String;)V", "GetShowProgress_ZLjava_lang_String_Handler")]
		protected virtual unsafe void ShowProgress (bool show, string message)
		{
			// Resolved once.
			if (id_showProgress_ZLjava_lang_String_ == IntPtr.Zero)
				id_showProgress_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showProgress", "(ZLjava/lang/String;)V");
			// Temporary Java string for message.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				// The primitive show flag takes slot 0, with the message in slot 1.
				__args [0] = new JValue (show);
				__args [1] = new JValue (native_message);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showProgress_ZLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showProgress", "(ZLjava/lang/String;)V"), __args);
			} finally {
				// Freed in finally.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate for showProgress(java.lang.Boolean). The boxed Java Boolean makes this a
		/// different JNI overload from the (boolean, String) form.
		/// </summary>
		static Delegate cb_showProgress_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetShowProgress_Ljava_lang_Boolean_Handler ()
		{
			// Built once.
			if (cb_showProgress_Ljava_lang_Boolean_ == null)
				cb_showProgress_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowProgress_Ljava_lang_Boolean_);
			return cb_showProgress_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Bridge from Java to a managed override of ShowProgress(Java.Lang.Boolean).
		/// </summary>
		static void n_ShowProgress_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boxed flag is wrapped as a Java.Lang.Boolean peer, not as a C# bool.
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowProgress (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the (Ljava/lang/Boolean;) overload.
		/// </summary>
		static IntPtr id_showProgress_Ljava_lang_Boolean_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='showProgress' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[global::Android.Runtime.RegisterAttribute ("showProgress", "(Ljava/lang/Boolean;)V", "GetShowProgress_Ljava_lang_Boolean_Handler")]
		protected virtual unsafe void ShowProgress (global::Java.Lang.Boolean show)
		{
			// Resolved once.
			if (id_showProgress_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_showProgress_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "showProgress", "(Ljava/lang/Boolean;)V");
			// The Boolean object needs a temporary local reference because it is passed as a
			// reference, unlike the primitive in the other overload.
			IntPtr native_show = JNIEnv.ToLocalJniHandle (show);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_show);
				// Exact-type dispatch selection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showProgress_Ljava_lang_Boolean_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showProgress", "(Ljava/lang/Boolean;)V"), __args);
			} finally {
				// Freed in finally.
				JNIEnv.DeleteLocalRef (native_show);
			}
		}

		/// <summary>
		/// C# event over the Java listener: subscribing routes connection-added callbacks to value
		/// through an IGSEventListenerImplementor shared by all four GSEvent* events.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSEventConnectionAddedEventArgs> GSEventConnectionAdded {
			add {
				// AddEventHandler reuses the implementor held in the weak reference when it is
				// still alive. Otherwise it creates one and installs it with SetEventListener,
				// then attaches value to the implementor's handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						__CreateIGSEventListenerImplementor,
						SetEventListener,
						(__h) => __h.GSEventConnectionAddedHandler += value);
			}
			// Unsubscribing detaches value from the shared implementor.
			remove {
				// When __IsEmpty reports that no handlers remain, SetEventListener(null) clears
				// the Java listener. Removing the last of the four GSEvent* handlers therefore
				// detaches Java entirely.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor>(ref weak_implementor_SetEventListener,
						global::IxdaZa.Android.Event.IGSEventListenerImplementor.__IsEmpty,
						(__v) => SetEventListener (null),
						(__h) => __h.GSEventConnectionAddedHandler -= value);
			}
		}

		/// <summary>
		/// Connection-removed event, sharing the same implementor and weak slot as
		/// GSEventConnectionAdded.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSEventConnectionRemovedEventArgs> GSEventConnectionRemoved {
			add {
				// Attaches to the existing implementor or installs a new one through
				// SetEventListener.
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						__CreateIGSEventListenerImplementor,
						SetEventListener,
						(__h) => __h.GSEventConnectionRemovedHandler += value);
			}
			// Detaches. The Java listener is cleared only when the implementor is empty.
			remove {
				// The same emptiness check covers all four GSEvent* handlers, not just this one.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor>(ref weak_implementor_SetEventListener,
						global::IxdaZa.Android.Event.IGSEventListenerImplementor.__IsEmpty,
						(__v) => SetEventListener (null),
						(__h) => __h.GSEventConnectionRemovedHandler -= value);
			}
		}

		/// <summary>
		/// Login event on the shared GSEvent implementor.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSEventLoginEventArgs> GSEventLogin {
			add {
				// Attaches value to GSEventLoginHandler, installing the implementor first if
				// needed.
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						__CreateIGSEventListenerImplementor,
						SetEventListener,
						(__h) => __h.GSEventLoginHandler += value);
			}
			// Detaches the handler.
			remove {
				// Clears the Java listener once no GSEvent* handler is left.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor>(ref weak_implementor_SetEventListener,
						global::IxdaZa.Android.Event.IGSEventListenerImplementor.__IsEmpty,
						(__v) => SetEventListener (null),
						(__h) => __h.GSEventLoginHandler -= value);
			}
		}

		/// <summary>
		/// Logout event on the shared GSEvent implementor.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSEventLogoutEventArgs> GSEventLogout {
			add {
				// Attaches value to GSEventLogoutHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						__CreateIGSEventListenerImplementor,
						SetEventListener,
						(__h) => __h.GSEventLogoutHandler += value);
			}
			// Detaches the handler.
			remove {
				// Clears the Java listener once no GSEvent* handler is left.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor>(ref weak_implementor_SetEventListener,
						global::IxdaZa.Android.Event.IGSEventListenerImplementor.__IsEmpty,
						(__v) => SetEventListener (null),
						(__h) => __h.GSEventLogoutHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler. It is called only when no live implementor exists in
		/// the weak slot.
		/// </summary>
		private global::IxdaZa.Android.Event.IGSEventListenerImplementor __CreateIGSEventListenerImplementor ()
		{
			// Constructs the implementor with this GSAPI as its argument.
			return new global::IxdaZa.Android.Event.IGSEventListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot shared by the four GSEvent* events. They share one implementor and therefore
		/// one Java listener installed through SetEventListener.
		/// </summary>
		WeakReference weak_implementor_SetEventListener;


		/// <summary>
		/// Accounts login event. Its implementor is installed by assigning the
		/// AccountsEventListener property rather than by calling a method.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSAccountsLoginEventArgs> GSAccountsLogin {
			add {
				// Reuses or creates the IGSAccountsEventListenerImplementor, then attaches value
				// to GSAccountsLoginHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSAccountsEventListener, global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor>(
						ref weak_implementor___SetAccountsEventListener,
						__CreateIGSAccountsEventListenerImplementor,
						(__v) => AccountsEventListener = __v,
						(__h) => __h.GSAccountsLoginHandler += value);
			}
			// Detaches the handler.
			remove {
				// When the implementor is empty, AccountsEventListener is set to null, which calls
				// the Java setter with no listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSAccountsEventListener, global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor>(ref weak_implementor___SetAccountsEventListener,
						global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor.__IsEmpty,
						(__v) => AccountsEventListener = null,
						(__h) => __h.GSAccountsLoginHandler -= value);
			}
		}

		/// <summary>
		/// Accounts logout event, sharing the implementor and weak slot with GSAccountsLogin.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSAccountsLogoutEventArgs> GSAccountsLogout {
			add {
				// Attaches value to GSAccountsLogoutHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSAccountsEventListener, global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor>(
						ref weak_implementor___SetAccountsEventListener,
						__CreateIGSAccountsEventListenerImplementor,
						(__v) => AccountsEventListener = __v,
						(__h) => __h.GSAccountsLogoutHandler += value);
			}
			// Detaches the handler.
			remove {
				// The property is cleared only after both accounts events have no handlers.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSAccountsEventListener, global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor>(ref weak_implementor___SetAccountsEventListener,
						global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor.__IsEmpty,
						(__v) => AccountsEventListener = null,
						(__h) => __h.GSAccountsLogoutHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the accounts implementor, called when the weak slot holds no live object.
		/// </summary>
		private global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor __CreateIGSAccountsEventListenerImplementor ()
		{
			// Constructs the implementor with this GSAPI as its argument.
			return new global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot shared by GSAccountsLogin and GSAccountsLogout. Assigning
		/// AccountsEventListener directly goes through the same Java setter these events use.
		/// </summary>
		WeakReference weak_implementor___SetAccountsEventListener;


		/// <summary>
		/// Socialize connection-added event. Its implementor is installed through the
		/// SocializeEventListener property.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSSocializeConnectionAddedEventArgs> SocializeConnectionAdded {
			add {
				// Reuses or creates the IGSSocializeEventListenerImplementor and attaches value.
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSSocializeEventListener, global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(
						ref weak_implementor___SetSocializeEventListener,
						__CreateIGSSocializeEventListenerImplementor,
						(__v) => SocializeEventListener = __v,
						(__h) => __h.SocializeConnectionAddedHandler += value);
			}
			// Detaches the handler.
			remove {
				// Sets SocializeEventListener to null once all four Socialize* events are empty.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSSocializeEventListener, global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(ref weak_implementor___SetSocializeEventListener,
						global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor.__IsEmpty,
						(__v) => SocializeEventListener = null,
						(__h) => __h.SocializeConnectionAddedHandler -= value);
			}
		}

		/// <summary>
		/// Socialize connection-removed event on the same implementor.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSSocializeConnectionRemovedEventArgs> SocializeConnectionRemoved {
			add {
				// Attaches value to SocializeConnectionRemovedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSSocializeEventListener, global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(
						ref weak_implementor___SetSocializeEventListener,
						__CreateIGSSocializeEventListenerImplementor,
						(__v) => SocializeEventListener = __v,
						(__h) => __h.SocializeConnectionRemovedHandler += value);
			}
			// Detaches the handler.
			remove {
				// Clears the listener only when the shared implementor has no handlers left.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSSocializeEventListener, global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(ref weak_implementor___SetSocializeEventListener,
						global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor.__IsEmpty,
						(__v) => SocializeEventListener = null,
						(__h) => __h.SocializeConnectionRemovedHandler -= value);
			}
		}

		/// <summary>
		/// Socialize login event on the same implementor.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSSocializeLoginEventArgs> SocializeLogin {
			add {
				// Attaches value to SocializeLoginHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSSocializeEventListener, global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(
						ref weak_implementor___SetSocializeEventListener,
						__CreateIGSSocializeEventListenerImplementor,
						(__v) => SocializeEventListener = __v,
						(__h) => __h.SocializeLoginHandler += value);
			}
			// Detaches the handler.
			remove {
				// Clears the listener once every Socialize* handler is gone.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSSocializeEventListener, global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(ref weak_implementor___SetSocializeEventListener,
						global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor.__IsEmpty,
						(__v) => SocializeEventListener = null,
						(__h) => __h.SocializeLoginHandler -= value);
			}
		}

		/// <summary>
		/// Socialize logout event on the same implementor.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSSocializeLogoutEventArgs> SocializeLogout {
			add {
				// Attaches value to SocializeLogoutHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSSocializeEventListener, global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(
						ref weak_implementor___SetSocializeEventListener,
						__CreateIGSSocializeEventListenerImplementor,
						(__v) => SocializeEventListener = __v,
						(__h) => __h.SocializeLogoutHandler += value);
			}
			// Detaches the handler.
			remove {
				// Clears the listener once every Socialize* handler is gone.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSSocializeEventListener, global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(ref weak_implementor___SetSocializeEventListener,
						global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor.__IsEmpty,
						(__v) => SocializeEventListener = null,
						(__h) => __h.SocializeLogoutHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the socialize implementor, called when the weak slot holds no live object.
		/// </summary>
		private global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor __CreateIGSSocializeEventListenerImplementor ()
		{
			// Constructs the implementor with this GSAPI as its argument.
			return new global::IxdaZa.Android.Event.IGSSocializeEventListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot shared by the four Socialize* events. Holding it weakly means this wrapper
		/// alone does not keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor___SetSocializeEventListener;

	}
}
