/*
 * Binds a Java properties reader class and its nested three-constant enum, Target, for use from
 * managed code over JNI. Creating a PropertiesReader in managed code also creates its Java object,
 * taking one path for this exact type and another for managed subclasses. The Target properties
 * and Values read the Java enum through field and method IDs cached in statics on first use, and
 * each class keeps its own class reference cache filled by FindClass.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='PropertiesReader']"
	[global::Android.Runtime.Register ("com/tellavik/sytavia/utils/PropertiesReader", DoNotGenerateAcw=true)]
	public class PropertiesReader : global::Java.Lang.Object {
		/// <summary>
		/// Class reference cache shared by every PropertiesReader wrapper; the first class_ref read
		/// fills it.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected PropertiesReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public PropertiesReader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the runtime built this wrapper for a Java object
			// that exists, and creating a second Java instance would replace it, so the
			// constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java class rather than
				// PropertiesReader, so creation goes by the managed type and the "()V" signature
				// instead of the cached constructor ID.
				if (GetType () != typeof (PropertiesReader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Handle is set before the Java constructor runs, so any call back into
					// managed code during construction can already find this object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Cached constructor ID for the exact type; a zero value only means it hasn't been
				// looked up yet.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step order as the subclass path: allocate and register the handle
				// first, then run the Java constructor.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_retrieveTarget_Landroid_content_Context_;
		/// <summary>
		/// Outer class_ref; inside Target the nested class_ref hides this one.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/utils/PropertiesReader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PropertiesReader); }
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='PropertiesReader.Target']"
		[global::Android.Runtime.Register ("com/tellavik/sytavia/utils/PropertiesReader$Target", DoNotGenerateAcw=true)]
		public sealed class Target : global::Java.Lang.Enum {
			/// <summary>
			/// Field IDs for the DEMO, PREPROD and PROD constants, each filled on the first read of
			/// its property.
			/// </summary>
			static IntPtr DEMO_jfieldId;
			static IntPtr PREPROD_jfieldId;
			static IntPtr PROD_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			/// <summary>
			/// Only this assembly creates Target wrappers, so instances come from the static
			/// properties or Values.
			/// </summary>
			internal Target (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register ("DEMO")]
			public static global::Com.Tellavik.Sytavia.Utils.PropertiesReader.Target Demo {
				get {
					if (DEMO_jfieldId == IntPtr.Zero)
						DEMO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEMO", "Lcom/tellavik/sytavia/utils/PropertiesReader$Target;");
					// Each read fetches the static field anew as a local reference, which
					// GetObject takes over and releases after producing the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEMO_jfieldId);
					global::Com.Tellavik.Sytavia.Utils.PropertiesReader.Target __obj = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.PropertiesReader.Target> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
			}

			[global::Android.Runtime.Register ("PREPROD")]
			public static global::Com.Tellavik.Sytavia.Utils.PropertiesReader.Target Preprod {
				get {
					if (PREPROD_jfieldId == IntPtr.Zero)
						PREPROD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREPROD", "Lcom/tellavik/sytavia/utils/PropertiesReader$Target;");
					// Same lookup and read as Demo, for PREPROD.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PREPROD_jfieldId);
					global::Com.Tellavik.Sytavia.Utils.PropertiesReader.Target __obj = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.PropertiesReader.Target> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
			}

			[global::Android.Runtime.Register ("PROD")]
			public static global::Com.Tellavik.Sytavia.Utils.PropertiesReader.Target Prod {
				get {
					if (PROD_jfieldId == IntPtr.Zero)
						PROD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROD", "Lcom/tellavik/sytavia/utils/PropertiesReader$Target;");
					// Same lookup and read as Demo, for PROD.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROD_jfieldId);
					global::Com.Tellavik.Sytavia.Utils.PropertiesReader.Target __obj = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.PropertiesReader.Target> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
			}

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tellavik/sytavia/utils/PropertiesReader$Target", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Target); }
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='PropertiesReader$Target']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/tellavik/sytavia/utils/PropertiesReader$Target;", "")]
			public static unsafe global::Com.Tellavik.Sytavia.Utils.PropertiesReader.Target[] Values ()
			{
				// Calls the Java enum's static values(); GetArray turns the returned Java array
				// into a managed Target[] and frees the local array reference.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/tellavik/sytavia/utils/PropertiesReader$Target;");
				try {
					return (global::Com.Tellavik.Sytavia.Utils.PropertiesReader.Target[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tellavik.Sytavia.Utils.PropertiesReader.Target));
				} finally {
				}
			}

		}
	}
}
