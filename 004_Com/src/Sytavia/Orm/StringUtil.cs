	/*
	 * Wraps the Java class sytavia/orm/StringUtil as a C# peer, caching its JNI class reference
	 * and creating a new Java instance through the parameterless constructor.
	 */
	using System;

	using Android.Runtime;

	namespace Sytavia.Orm {
		[Register ("sytavia/orm/StringUtil", DoNotGenerateAcw = true)]
		public class StringUtil : Java.Lang.Object {
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;
			private static IntPtr id_toSQLName_Ljava_lang_String_;

			/// <summary>
			/// FindClass stores the class reference in java_class_handle on first use and returns
			/// the cached value afterwards.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("sytavia/orm/StringUtil", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (StringUtil); }
			}

			/// <summary>
			/// Wraps an existing Java object, and transfer says whether this peer takes ownership
			/// of the given reference.
			/// </summary>
			protected StringUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public StringUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero) {
					return;
				}
				if (GetType () != typeof (StringUtil)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor method ID is looked up once and kept in id_ctor for every later
				// instance.
				if (id_ctor == IntPtr.Zero) {
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				}
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}
	}
