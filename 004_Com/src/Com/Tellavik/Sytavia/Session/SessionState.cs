/*
 * Exposes the five constants of a Java enum to managed code, along with each constant's int value
 * and the full array of constants. Each constant getter looks up its static field ID once and
 * caches it in its own static field. After that it reads the Java field on every access and wraps
 * the returned local reference in a managed SessionState. Every lookup goes through class_ref,
 * which resolves the Java class handle and caches it in java_class_handle. Value and Values cache
 * their method IDs the same way.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Session {
	[global::Android.Runtime.Register ("com/tellavik/sytavia/session/SessionState", DoNotGenerateAcw=true)]
	public sealed class SessionState : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for CRASHED. IntPtr.Zero means it has not been looked up yet, so the
		/// first Crashed access fills it.
		/// </summary>
		static IntPtr CRASHED_jfieldId;

		[Register ("CRASHED")]
		public static global::Com.Tellavik.Sytavia.Session.SessionState Crashed {
			get {
				// The descriptor names the enum type itself, because each constant is a static
				// field of that same class.
				if (CRASHED_jfieldId == IntPtr.Zero)
					CRASHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CRASHED", "Lcom/tellavik/sytavia/session/SessionState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CRASHED_jfieldId);
				// TransferLocalRef hands the local reference returned by the field read to the
				// wrapper, so this getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CRASHED_WITH_LOW_MEMORY_jfieldId;

		[Register ("CRASHED_WITH_LOW_MEMORY")]
		public static global::Com.Tellavik.Sytavia.Session.SessionState CrashedWithLowMemory {
			get {
				if (CRASHED_WITH_LOW_MEMORY_jfieldId == IntPtr.Zero)
					CRASHED_WITH_LOW_MEMORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CRASHED_WITH_LOW_MEMORY", "Lcom/tellavik/sytavia/session/SessionState;");
				// Only the field ID is cached; the Java field is read again on every access.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CRASHED_WITH_LOW_MEMORY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr OK_jfieldId;

		[Register ("OK")]
		public static global::Com.Tellavik.Sytavia.Session.SessionState Ok {
			get {
				if (OK_jfieldId == IntPtr.Zero)
					OK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OK", "Lcom/tellavik/sytavia/session/SessionState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr OK_WITH_LOW_MEMORY_jfieldId;

		[Register ("OK_WITH_LOW_MEMORY")]
		public static global::Com.Tellavik.Sytavia.Session.SessionState OkWithLowMemory {
			get {
				if (OK_WITH_LOW_MEMORY_jfieldId == IntPtr.Zero)
					OK_WITH_LOW_MEMORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OK_WITH_LOW_MEMORY", "Lcom/tellavik/sytavia/session/SessionState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OK_WITH_LOW_MEMORY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The UNKNOWN field ID follows the same lazy caching as the other four constants.
		/// </summary>
		static IntPtr UNKNOWN_jfieldId;

		[Register ("UNKNOWN")]
		public static global::Com.Tellavik.Sytavia.Session.SessionState Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/tellavik/sytavia/session/SessionState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filled by FindClass through the ref argument on the first class_ref access and reused on
		/// later ones.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/session/SessionState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionState); }
		}

		/// <summary>
		/// Wraps an existing Java enum instance. The transfer argument says whether the wrapper
		/// takes over javaReference.
		/// </summary>
		internal SessionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getValue;
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getValue);
				} finally {
				}
			}
		}

		static IntPtr id_sessionStateFromValue_I;
		static IntPtr id_valueOf_Ljava_lang_String_;

		static IntPtr id_values;
		[Register ("values", "()[Lcom/tellavik/sytavia/session/SessionState;", "")]
		public static unsafe global::Com.Tellavik.Sytavia.Session.SessionState[] Values ()
		{
			// Looks up the static values() method once. The descriptor says it returns an array of
			// this enum type.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/tellavik/sytavia/session/SessionState;");
			try {
				// GetArray takes over the local reference to the returned Java array and builds a
				// managed SessionState[] typed by the last argument.
				return (global::Com.Tellavik.Sytavia.Session.SessionState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tellavik.Sytavia.Session.SessionState));
			} finally {
			}
		}
	}
}
