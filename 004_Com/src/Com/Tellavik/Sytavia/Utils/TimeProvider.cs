/*
 * Binds a Java time provider class for managed code: a no-argument constructor that creates the
 * Java object, and a static CurrentTimeMillis that forwards to the Java static method of that name
 * and returns its long result.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='TimeProvider']"
	[global::Android.Runtime.Register ("com/tellavik/sytavia/utils/TimeProvider", DoNotGenerateAcw=true)]
	public class TimeProvider : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		protected TimeProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public TimeProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means this wrapper was made for an existing Java object, so no
			// new instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Managed subclasses get an instance of their own Java class, built from the
				// managed type and the "()V" signature.
				if (GetType () != typeof (TimeProvider)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact TimeProvider path: cache the no-argument constructor ID, allocate and
				// register the handle, then run the constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_currentTimeMillis;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/utils/TimeProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TimeProvider); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='TimeProvider']/method[@name='currentTimeMillis' and count(parameter)=0]"
		[global::Android.Runtime.Register ("currentTimeMillis", "()J", "")]
		public static unsafe long CurrentTimeMillis ()
		{
			// The static method ID is looked up on the first call and then reused; no instance or
			// constructor call is needed.
			if (id_currentTimeMillis == IntPtr.Zero)
				id_currentTimeMillis = JNIEnv.GetStaticMethodID (class_ref, "currentTimeMillis", "()J");
			try {
				// "()J" is the JNI signature of a Java method taking no arguments and returning
				// long, matching the C# return type.
				return JNIEnv.CallStaticLongMethod  (class_ref, id_currentTimeMillis);
			} finally {
			}
		}

	}
}
