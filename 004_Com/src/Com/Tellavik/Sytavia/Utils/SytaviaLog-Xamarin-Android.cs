/*
 * Exposes a Java logging class and its nested configuration interface to managed code through JNI.
 * The constants copy the Java level values, the static properties read and write the Java class's
 * static fields, and one static method call returns a string array. Every member looks up its JNI
 * field or method ID on first use and caches it in a static IntPtr, always resolved against
 * class_ref, which keeps the class handle cached through JNIEnv.FindClass. The nested invoker
 * wraps a Java LogConfig instance for managed callers, and its static handler delegates let Java
 * call into a managed ILogConfig implementation.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Utils {
	[global::Android.Runtime.RegisterAttribute ("com/tellavik/sytavia/utils/SytaviaLog", DoNotGenerateAcw=true)]
	public partial class SytaviaLog : global::Java.Lang.Object {
		/// <summary>
		/// The single-level values 1, 2, 4, 8 and 16 are distinct bits, and 31 is all of them ORed
		/// together: 1|2|4|8|16.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ALL")]
		public const sbyte All = (sbyte) 31;

		/// <summary>
		/// Bit value 8; DebugAndLower below is this bit plus the three lower ones.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("DEBUG")]
		public const sbyte Debug = (sbyte) 8;

		/// <summary>
		/// 15 is 1|2|4|8, so it holds the Error, Warning, Info and Debug bits and leaves out
		/// Verbose (16).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("DEBUG_AND_LOWER")]
		public const sbyte DebugAndLower = (sbyte) 15;

		/// <summary>
		/// Lowest bit, 1, and part of every composite value in this class except None.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ERROR")]
		public const sbyte Error = (sbyte) 1;

		[global::Android.Runtime.RegisterAttribute ("INFO")]
		public const sbyte Info = (sbyte) 4;

		/// <summary>
		/// 7 is 1|2|4, the Error, Warning and Info bits.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("INFO_AND_LOWER")]
		public const sbyte InfoAndLower = (sbyte) 7;

		/// <summary>
		/// No bit set, so a bitwise AND of None with any other level is 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("NONE")]
		public const sbyte None = (sbyte) 0;

		[global::Android.Runtime.RegisterAttribute ("VERBOSE")]
		public const sbyte Verbose = (sbyte) 16;

		[global::Android.Runtime.RegisterAttribute ("WARNING")]
		public const sbyte Warning = (sbyte) 2;

		/// <summary>
		/// 3 is 1|2, the Error and Warning bits.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("WARNING_AND_LOWER")]
		public const sbyte WarningAndLower = (sbyte) 3;
		/// <summary>
		/// Cached JNI field IDs, one per Java static field; zero means the ID has not been looked
		/// up yet, and the accessor fills it on first use.
		/// </summary>
		static IntPtr dateFormat_jfieldId;
		static IntPtr dateFormatPattern_jfieldId;
		static IntPtr logClassSimpleName_jfieldId;
		static IntPtr mutedClasses_jfieldId;
		static IntPtr mutedPackages_jfieldId;
		static IntPtr prefix_jfieldId;
		static IntPtr showDebug_jfieldId;
		static IntPtr showError_jfieldId;
		static IntPtr showInfo_jfieldId;
		static IntPtr showLogs_jfieldId;
		static IntPtr showVerbose_jfieldId;
		static IntPtr showWarning_jfieldId;
		/// <summary>
		/// Filled in by JNIEnv.FindClass through the ref argument below, so the class lookup
		/// happens once and later reads reuse the stored handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Every field and method lookup in the outer class goes through this property, so
				// it is the single point where the Java class is resolved.
				return JNIEnv.FindClass ("com/tellavik/sytavia/utils/SytaviaLog", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type matched against ThresholdClass; a managed subclass reports a different
		/// GetType() than this.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SytaviaLog); }
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached JNI method IDs, zero until the member that uses them looks them up.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_canLog_Ljava_lang_Class_B;
		static IntPtr id_canLog_Ljava_lang_String_;
		static IntPtr id_d_Ljava_lang_Object_;
		static IntPtr id_d_Ljava_lang_Object_Ljava_lang_Throwable_;
		static IntPtr id_e_Ljava_lang_Object_;
		static IntPtr id_e_Ljava_lang_Object_Ljava_lang_Throwable_;
		static IntPtr id_getClassName_arrayLjava_lang_String_;
		static IntPtr id_getMessage_Ljava_lang_Object_;
		static IntPtr id_getTag_arrayLjava_lang_String_;
		static IntPtr id_getTagAndClassName;
		static IntPtr id_i_Ljava_lang_Object_;
		static IntPtr id_i_Ljava_lang_Object_Ljava_lang_Throwable_;
		static IntPtr id_init_Landroid_content_Context_Lcom_tellavik_sytavia_utils_SytaviaLog_LogConfig_;
		static IntPtr id_v_Ljava_lang_Object_;
		static IntPtr id_v_Ljava_lang_Object_Ljava_lang_Throwable_;
		static IntPtr id_w_Ljava_lang_Object_;
		static IntPtr id_w_Ljava_lang_Object_Ljava_lang_Throwable_;
		#pragma warning restore 0169

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference.
		/// </summary>
		protected SytaviaLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Base is given IntPtr.Zero so no Java object is bound yet; the body creates one unless a
		/// handle is already present.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		protected unsafe SytaviaLog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so creating a second Java
			// object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer type. Creating by GetType() builds
				// that subclass peer; taking the class_ref path here would build a plain
				// SytaviaLog peer instead.
				if (GetType () != typeof (SytaviaLog)) {
					// Allocation and the Java constructor call are split, so Handle is set on this
					// wrapper before the Java constructor runs.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor "()V" is looked up once and reused by later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new object's local reference to this wrapper.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Read and write a Java static SimpleDateFormat field; both accessors look up the field ID
		/// on first use.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("dateFormat")]
		protected static unsafe Java.Text.SimpleDateFormat DateFormat {
			get {
				if (dateFormat_jfieldId == IntPtr.Zero)
					dateFormat_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dateFormat", "Ljava/text/SimpleDateFormat;");
				// The local reference returned by JNI is handed to GetObject, which takes
				// ownership of it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, dateFormat_jfieldId);
				return Java.Lang.Object.GetObject<Java.Text.SimpleDateFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (dateFormat_jfieldId == IntPtr.Zero)
					dateFormat_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dateFormat", "Ljava/text/SimpleDateFormat;");
				// A local reference to the value is made only for the SetStaticField call and is
				// deleted in finally, even if the call throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, dateFormat_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java String field: strings cross JNI as new Java string objects, created by NewString on
		/// write and read back by GetString.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("dateFormatPattern")]
		protected static unsafe string DateFormatPattern {
			get {
				if (dateFormatPattern_jfieldId == IntPtr.Zero)
					dateFormatPattern_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dateFormatPattern", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, dateFormatPattern_jfieldId);
				// GetString builds the managed string and releases the local reference it was
				// given.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (dateFormatPattern_jfieldId == IntPtr.Zero)
					dateFormatPattern_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dateFormatPattern", "Ljava/lang/String;");
				// The temporary Java string is freed in finally once the static field has been
				// set.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, dateFormatPattern_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java boolean field, signature "Z"; primitive values need no references, so the
		/// try/finally blocks hold nothing.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("logClassSimpleName")]
		protected static unsafe bool LogClassSimpleName {
			get {
				if (logClassSimpleName_jfieldId == IntPtr.Zero)
					logClassSimpleName_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "logClassSimpleName", "Z");
				try {
					return JNIEnv.GetStaticBooleanField (class_ref, logClassSimpleName_jfieldId);
				} finally {
				}
			}
			set {
				if (logClassSimpleName_jfieldId == IntPtr.Zero)
					logClassSimpleName_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "logClassSimpleName", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, logClassSimpleName_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read and write a Java static HashSet field; the getter wraps whatever reference the
		/// field holds at the time of the call.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("mutedClasses")]
		protected static unsafe Java.Util.HashSet MutedClasses {
			get {
				if (mutedClasses_jfieldId == IntPtr.Zero)
					mutedClasses_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mutedClasses", "Ljava/util/HashSet;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, mutedClasses_jfieldId);
				return Java.Lang.Object.GetObject<Java.Util.HashSet> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mutedClasses_jfieldId == IntPtr.Zero)
					mutedClasses_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mutedClasses", "Ljava/util/HashSet;");
				// Local handle for the new set, released after the Java field has taken the value.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, mutedClasses_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern as MutedClasses, for the Java field named mutedPackages.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("mutedPackages")]
		protected static unsafe Java.Util.HashSet MutedPackages {
			get {
				if (mutedPackages_jfieldId == IntPtr.Zero)
					mutedPackages_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mutedPackages", "Ljava/util/HashSet;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, mutedPackages_jfieldId);
				return Java.Lang.Object.GetObject<Java.Util.HashSet> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mutedPackages_jfieldId == IntPtr.Zero)
					mutedPackages_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mutedPackages", "Ljava/util/HashSet;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, mutedPackages_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java String field, handled like DateFormatPattern: NewString on write, GetString on
		/// read.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("prefix")]
		protected static unsafe string Prefix {
			get {
				if (prefix_jfieldId == IntPtr.Zero)
					prefix_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "prefix", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, prefix_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (prefix_jfieldId == IntPtr.Zero)
					prefix_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "prefix", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, prefix_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This and the other Show* properties follow the LogClassSimpleName pattern, each bound to
		/// its own boolean field and cached field ID.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("showDebug")]
		protected static unsafe bool ShowDebug {
			get {
				if (showDebug_jfieldId == IntPtr.Zero)
					showDebug_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "showDebug", "Z");
				try {
					return JNIEnv.GetStaticBooleanField (class_ref, showDebug_jfieldId);
				} finally {
				}
			}
			set {
				if (showDebug_jfieldId == IntPtr.Zero)
					showDebug_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "showDebug", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, showDebug_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads and writes the showError boolean.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("showError")]
		protected static unsafe bool ShowError {
			get {
				if (showError_jfieldId == IntPtr.Zero)
					showError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "showError", "Z");
				try {
					return JNIEnv.GetStaticBooleanField (class_ref, showError_jfieldId);
				} finally {
				}
			}
			set {
				if (showError_jfieldId == IntPtr.Zero)
					showError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "showError", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, showError_jfieldId, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute ("showInfo")]
		protected static unsafe bool ShowInfo {
			get {
				if (showInfo_jfieldId == IntPtr.Zero)
					showInfo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "showInfo", "Z");
				try {
					return JNIEnv.GetStaticBooleanField (class_ref, showInfo_jfieldId);
				} finally {
				}
			}
			set {
				if (showInfo_jfieldId == IntPtr.Zero)
					showInfo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "showInfo", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, showInfo_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads and writes the showLogs boolean, through its own field ID like the flags around
		/// it.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("showLogs")]
		protected static unsafe bool ShowLogs {
			get {
				if (showLogs_jfieldId == IntPtr.Zero)
					showLogs_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "showLogs", "Z");
				try {
					return JNIEnv.GetStaticBooleanField (class_ref, showLogs_jfieldId);
				} finally {
				}
			}
			set {
				if (showLogs_jfieldId == IntPtr.Zero)
					showLogs_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "showLogs", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, showLogs_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads and writes the showVerbose boolean.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("showVerbose")]
		protected static unsafe bool ShowVerbose {
			get {
				if (showVerbose_jfieldId == IntPtr.Zero)
					showVerbose_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "showVerbose", "Z");
				try {
					return JNIEnv.GetStaticBooleanField (class_ref, showVerbose_jfieldId);
				} finally {
				}
			}
			set {
				if (showVerbose_jfieldId == IntPtr.Zero)
					showVerbose_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "showVerbose", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, showVerbose_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads and writes the showWarning boolean, the last of the Show* flags.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("showWarning")]
		protected static unsafe bool ShowWarning {
			get {
				if (showWarning_jfieldId == IntPtr.Zero)
					showWarning_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "showWarning", "Z");
				try {
					return JNIEnv.GetStaticBooleanField (class_ref, showWarning_jfieldId);
				} finally {
				}
			}
			set {
				if (showWarning_jfieldId == IntPtr.Zero)
					showWarning_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "showWarning", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, showWarning_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls the static Java method getTagAndClassName, which takes no arguments and returns a
		/// Java String array.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("getTagAndClassName", "()[Ljava/lang/String;", "")]
		protected static unsafe string[] GetTagAndClassName ()
		{
			if (id_getTagAndClassName == IntPtr.Zero)
				id_getTagAndClassName = JNIEnv.GetStaticMethodID (class_ref, "getTagAndClassName", "()[Ljava/lang/String;");
			try {
				// GetArray copies the Java String[] into a managed string[] and, under
				// TransferLocalRef, releases the returned local reference.
				return (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTagAndClassName), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("com/tellavik/sytavia/utils/SytaviaLog$LogConfig", DoNotGenerateAcw=true)]
		internal partial class ILogConfigInvoker : global::Java.Lang.Object, global::Com.Tellavik.Sytavia.Utils.SytaviaLog.ILogConfig {
			/// <summary>
			/// Static reference to the LogConfig interface class, found when the type is
			/// initialized and used only by Validate to check that a handle implements it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/tellavik/sytavia/utils/SytaviaLog$LogConfig");
			/// <summary>
			/// Per-instance global reference to the wrapped object's actual runtime class, so
			/// method IDs are resolved against the concrete implementing class.
			/// </summary>
			IntPtr class_ref;
			static Delegate cb_getClassesToMute;
			#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate for n_GetClassesToMute once and caches it; the Register
			/// attribute on ILogConfig.ClassesToMute names this method so the runtime can bind
			/// Java's getClassesToMute to managed code.
			/// </summary>
			static Delegate GetGetClassesToMuteHandler ()
			{
				if (cb_getClassesToMute == null)
					cb_getClassesToMute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClassesToMute);
				return cb_getClassesToMute;
			}

			/// <summary>
			/// Entry point when Java calls getClassesToMute on a managed implementation:
			/// DoNotTransfer leaves the caller's reference alone, and the managed set goes back as
			/// a new local handle.
			/// </summary>
			static IntPtr n_GetClassesToMute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tellavik.Sytavia.Utils.SytaviaLog.ILogConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.SytaviaLog.ILogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ClassesToMute);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not static, because class_ref can differ from one wrapped object
			/// to the next.
			/// </summary>
			IntPtr id_getClassesToMute;
			public unsafe global::Java.Util.HashSet ClassesToMute {
				get {
					if (id_getClassesToMute == IntPtr.Zero)
						id_getClassesToMute = JNIEnv.GetMethodID (class_ref, "getClassesToMute", "()Ljava/util/HashSet;");
					// Calls the Java getter on the wrapped object; GetObject takes ownership of
					// the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (JNIEnv.CallObjectMethod  (Handle, id_getClassesToMute), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getLogLevel;
			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for n_GetLogLevel, named by the Register attribute on
			/// ILogConfig.LogLevel.
			/// </summary>
			static Delegate GetGetLogLevelHandler ()
			{
				if (cb_getLogLevel == null)
					cb_getLogLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetLogLevel);
				return cb_getLogLevel;
			}

			/// <summary>
			/// Java byte maps to sbyte, so the managed value is returned as is, with no reference
			/// handling.
			/// </summary>
			static sbyte n_GetLogLevel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tellavik.Sytavia.Utils.SytaviaLog.ILogConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.SytaviaLog.ILogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LogLevel;
			}
#pragma warning restore 0169

			IntPtr id_getLogLevel;
			/// <summary>
			/// Calls getLogLevel with signature "()B" on the wrapped Java object.
			/// </summary>
			public unsafe sbyte LogLevel {
				get {
					if (id_getLogLevel == IntPtr.Zero)
						id_getLogLevel = JNIEnv.GetMethodID (class_ref, "getLogLevel", "()B");
					return JNIEnv.CallByteMethod  (Handle, id_getLogLevel);
				}
			}

			static Delegate cb_getPackagesToMute;
			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for n_GetPackagesToMute, set up the same way as the ClassesToMute
			/// handler.
			/// </summary>
			static Delegate GetGetPackagesToMuteHandler ()
			{
				if (cb_getPackagesToMute == null)
					cb_getPackagesToMute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackagesToMute);
				return cb_getPackagesToMute;
			}

			/// <summary>
			/// Returns the managed implementation's PackagesToMute set to Java as a new local
			/// handle.
			/// </summary>
			static IntPtr n_GetPackagesToMute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tellavik.Sytavia.Utils.SytaviaLog.ILogConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.SytaviaLog.ILogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PackagesToMute);
			}
#pragma warning restore 0169

			IntPtr id_getPackagesToMute;
			/// <summary>
			/// Reads getPackagesToMute from the wrapped Java object.
			/// </summary>
			public unsafe global::Java.Util.HashSet PackagesToMute {
				get {
					if (id_getPackagesToMute == IntPtr.Zero)
						id_getPackagesToMute = JNIEnv.GetMethodID (class_ref, "getPackagesToMute", "()Ljava/util/HashSet;");
					return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (JNIEnv.CallObjectMethod  (Handle, id_getPackagesToMute), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Validate runs before the base constructor takes the handle, so a handle of the wrong
			/// type throws before anything is wrapped.
			/// </summary>
			public ILogConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference, which is promoted to a global one so it
				// outlives the current JNI call; the local is deleted right after.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Reports the wrapped object's own class rather than the static interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SytaviaLog.ILogConfigInvoker); }
			}

			/// <summary>
			/// Delegates to Java.Lang.Object.GetObject, which returns an ILogConfig for the handle
			/// under the given ownership.
			/// </summary>
			public static global::Com.Tellavik.Sytavia.Utils.SytaviaLog.ILogConfig GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ILogConfig> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException naming the object's actual Java class and the expected
			/// LogConfig type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.tellavik.sytavia.utils.SytaviaLog.LogConfig"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes it, so a second Dispose does not
			/// delete it again, then lets the base release Handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

		}

		[global::Android.Runtime.Register ("com/tellavik/sytavia/utils/SytaviaLog$LogConfig", "", "Com.Tellavik.Sytavia.Utils.SytaviaLog/ILogConfigInvoker")]
		public partial interface ILogConfig : IJavaObject {

			/// <summary>
			/// The third Register argument names the handler method and its declaring type, tying
			/// Java's getClassesToMute to GetGetClassesToMuteHandler above.
			/// </summary>
			global::Java.Util.HashSet ClassesToMute {
				[global::Android.Runtime.Register ("getClassesToMute", "()Ljava/util/HashSet;", "GetGetClassesToMuteHandler:Com.Tellavik.Sytavia.Utils.SytaviaLog/ILogConfigInvoker, PrimoScanAndroid")]
				get;
			}

			/// <summary>
			/// Bound to getLogLevel with signature "()B"; a Java byte surfaces here as sbyte.
			/// </summary>
			sbyte LogLevel {
				[global::Android.Runtime.Register ("getLogLevel", "()B", "GetGetLogLevelHandler:Com.Tellavik.Sytavia.Utils.SytaviaLog/ILogConfigInvoker, PrimoScanAndroid")]
				get;
			}

			/// <summary>
			/// Bound to getPackagesToMute, with its handler in ILogConfigInvoker.
			/// </summary>
			global::Java.Util.HashSet PackagesToMute {
				[global::Android.Runtime.Register ("getPackagesToMute", "()Ljava/util/HashSet;", "GetGetPackagesToMuteHandler:Com.Tellavik.Sytavia.Utils.SytaviaLog/ILogConfigInvoker, PrimoScanAndroid")]
				get;
			}

		}
	}
}
