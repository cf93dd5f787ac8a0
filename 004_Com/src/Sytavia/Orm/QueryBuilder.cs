	/*
	 * Exposes the Java class sytavia/orm/QueryBuilder to C# as a peer object. The class reference
	 * is looked up once through JNI and then cached. The public constructor creates a matching
	 * Java instance, and the managed object holds that instance's handle.
	 */
	using System;

	using Android.OS;
	using Android.Database;
	using Android.Database.Sqlite;
	using Android.Content.Res;
	using Android.Runtime;

	using Java.Text;
	using Java.Util;
	using Java.Lang;

	namespace Sytavia.Orm {
		[Register ("sytavia/orm/QueryBuilder", DoNotGenerateAcw = true)]
		public class QueryBuilder : Java.Lang.Object {
			/// <summary>
			/// Filled by JNIEnv.FindClass the first time class_ref is read, then reused so the
			/// class is not looked up again.
			/// </summary>
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;
			private static IntPtr id_getColumnType_Ljava_lang_Class_;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("sytavia/orm/QueryBuilder", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (QueryBuilder); }
			}

			protected QueryBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public QueryBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				// A handle that is already set means this object is wrapping an existing Java
				// instance, so no new one is created.
				if (Handle != IntPtr.Zero) {
					return;
				}
				// Subclasses are created through their own type so that the Java object matches
				// the derived class.
				if (GetType () != typeof (QueryBuilder)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero) {
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				}
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}
	}
