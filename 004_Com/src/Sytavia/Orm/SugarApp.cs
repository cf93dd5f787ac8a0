	/*
	 * Gives C# access to the Java class sytavia/orm/SugarApp. A static accessor returns the
	 * current SugarContext instance, a static call ends it, and the virtual Database property
	 * calls into Java but can also be overridden from C#. When Java calls getDatabase on a C#
	 * subclass, the call lands in n_GetDatabase, which finds the managed peer and returns its
	 * Database as a JNI reference. Method IDs are looked up on first use and cached in static
	 * fields.
	 */
	using System;

	using Android.App;
	using Android.Runtime;
	using Android.OS;
	using Android.Content;
	using Android.Database.Sqlite;
	using Android.Content.PM;
	using Android.Content.Res;

	using Java.Text;
	using Java.Util;
	using Java.Lang;
	namespace Sytavia.Orm {

		[Register ("sytavia/orm/SugarApp", DoNotGenerateAcw = true)]
		public class SugarApp : Java.Lang.Object {
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;
			private static System.Delegate cb_getDatabase;
			private static IntPtr id_getDatabase;
			private static IntPtr id_getSugarContext;
			private static IntPtr id_init_Landroid_content_Context_;
			private static IntPtr id_terminate;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("sytavia/orm/SugarApp", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (SugarApp); }
			}

			protected SugarApp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Builds the JNI callback delegate only once and reuses it afterwards, so that Java's
			/// getDatabase can reach a C# override.
			/// </summary>
			private static System.Delegate GetGetDatabaseHandler () {
				if (cb_getDatabase == null) {
					cb_getDatabase = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetDatabase));
				}
				return cb_getDatabase;
			}

			private static IntPtr n_GetDatabase (IntPtr jnienv, IntPtr native__this) {
				// Uses DoNotTransfer because the native this reference still belongs to the Java
				// caller, not to this peer.
				SugarApp __this = Java.Lang.Object.GetObject<SugarApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Database);
			}

			protected virtual Database Database {
				[Register("getDatabase", "()Lsytavia/orm/Database;", "GetGetDatabaseHandler")]
				get {
					if (id_getDatabase == IntPtr.Zero) {
						id_getDatabase = JNIEnv.GetMethodID (class_ref, "getDatabase", "()Lsytavia/orm/Database;");
					}
					// When the object is exactly SugarApp, a normal virtual call is used. For a
					// subclass, a nonvirtual call on the base class is used instead, so that an
					// override calling base does not loop back into itself.
					if (GetType () == ThresholdType) {
						return Java.Lang.Object.GetObject<Database> (JNIEnv.CallObjectMethod (Handle, id_getDatabase), JniHandleOwnership.TransferLocalRef);
					}
					return Java.Lang.Object.GetObject<Database> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDatabase", "()Lsytavia/orm/Database;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			public static SugarApp SugarContext {
				[Register("getSugarContext", "()Lsytavia/orm/SugarApp;", "GetGetSugarContextHandler")]
				get {
					if (id_getSugarContext == IntPtr.Zero) {
						id_getSugarContext = JNIEnv.GetStaticMethodID (class_ref, "getSugarContext", "()Lsytavia/orm/SugarApp;");
					}
					// TransferLocalRef lets the returned peer take over the local reference
					// produced by the static call.
					return Java.Lang.Object.GetObject<SugarApp> (JNIEnv.CallStaticObjectMethod (class_ref, id_getSugarContext), JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("terminate", "()V", "")]
			public static void Terminate() {
				// The static method ID is resolved only on the first call to Terminate.
				if (id_terminate == IntPtr.Zero) {
					id_terminate = JNIEnv.GetStaticMethodID (class_ref, "terminate", "()V");
				}
				JNIEnv.CallStaticVoidMethod (class_ref, id_terminate);
			}

			[Register(".ctor", "()V", "")]
			public SugarApp() : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero) {
					return;
				}
				if (GetType () != typeof (SugarApp)) {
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
