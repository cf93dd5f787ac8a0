/*
 * Exposes a Java storage helper class and its two nested types to managed code over JNI: a
 * four-constant enum, Origin, and a result object whose Origin and Property getters read from the
 * Java instance. Each member resolves a class reference through class_ref, caches a field or
 * method ID in a static on first use, then calls through JNIEnv and wraps the returned handle.
 * Calls from Java into a managed subclass of the result type arrive through the n_ callbacks,
 * which the Register attributes reach through their handler getters. Calls from managed code
 * choose virtual or nonvirtual dispatch by comparing GetType with ThresholdType.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='PersistentStorage']"
	[global::Android.Runtime.Register ("com/tellavik/sytavia/utils/PersistentStorage", DoNotGenerateAcw=true)]
	public class PersistentStorage : global::Java.Lang.Object {
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref, so later reads return the
		/// cached class reference instead of looking the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_getPropertyWithKey_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_saveProperty_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer says whether this
		/// wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected PersistentStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/utils/PersistentStorage", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds; the getters of the nested result type compare against
		/// them to pick a virtual or nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PersistentStorage); }
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='PersistentStorage.Origin']"
		[global::Android.Runtime.Register ("com/tellavik/sytavia/utils/PersistentStorage$Origin", DoNotGenerateAcw=true)]
		public sealed class Origin : global::Java.Lang.Enum {
			/// <summary>
			/// JNI field IDs for the four enum constants, each looked up on the first read of its
			/// property and reused afterwards.
			/// </summary>
			static IntPtr EXTERNAL_AND_INTERNAL_jfieldId;
			static IntPtr EXTERNAL_ONLY_jfieldId;
			static IntPtr INTERNAL_ONLY_jfieldId;
			static IntPtr USER_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			/// <summary>
			/// Only this assembly can build an Origin wrapper, so managed code gets instances from
			/// the static properties or Values rather than by construction.
			/// </summary>
			internal Origin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register ("EXTERNAL_AND_INTERNAL")]
			public static global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin ExternalAndInternal {
				get {
					// A zero ID means the field hasn't been looked up yet; two threads racing here
					// both store the same ID, because a field ID stays fixed for a loaded class.
					if (EXTERNAL_AND_INTERNAL_jfieldId == IntPtr.Zero)
						EXTERNAL_AND_INTERNAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTERNAL_AND_INTERNAL", "Lcom/tellavik/sytavia/utils/PersistentStorage$Origin;");
					// Reads the constant as a fresh local reference on every call;
					// TransferLocalRef hands that reference to GetObject, which releases it once
					// it has the managed wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXTERNAL_AND_INTERNAL_jfieldId);
					global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin __obj = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
			}

			[global::Android.Runtime.Register ("EXTERNAL_ONLY")]
			public static global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin ExternalOnly {
				get {
					// Same lazy lookup and read as ExternalAndInternal, for the EXTERNAL_ONLY
					// constant.
					if (EXTERNAL_ONLY_jfieldId == IntPtr.Zero)
						EXTERNAL_ONLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTERNAL_ONLY", "Lcom/tellavik/sytavia/utils/PersistentStorage$Origin;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXTERNAL_ONLY_jfieldId);
					global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin __obj = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
			}

			[global::Android.Runtime.Register ("INTERNAL_ONLY")]
			public static global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin InternalOnly {
				get {
					// Same pattern again, for INTERNAL_ONLY.
					if (INTERNAL_ONLY_jfieldId == IntPtr.Zero)
						INTERNAL_ONLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ONLY", "Lcom/tellavik/sytavia/utils/PersistentStorage$Origin;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_ONLY_jfieldId);
					global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin __obj = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
			}

			[global::Android.Runtime.Register ("USER")]
			public static global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin User {
				get {
					// Same pattern again, for USER.
					if (USER_jfieldId == IntPtr.Zero)
						USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER", "Lcom/tellavik/sytavia/utils/PersistentStorage$Origin;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USER_jfieldId);
					global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin __obj = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
			}

			/// <summary>
			/// Inside Origin this property hides the outer class_ref, so the field and method
			/// lookups in this class target the enum class, cached in Origin's own
			/// java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tellavik/sytavia/utils/PersistentStorage$Origin", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Origin); }
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='PersistentStorage$Origin']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/tellavik/sytavia/utils/PersistentStorage$Origin;", "")]
			public static unsafe global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin[] Values ()
			{
				// Calls the Java enum's static values(), which returns a new Java array on each
				// call; GetArray builds a managed Origin[] from it and takes over the local array
				// reference.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/tellavik/sytavia/utils/PersistentStorage$Origin;");
				try {
					return (global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='PersistentStorage.PersistentStorageResult']"
		[global::Android.Runtime.Register ("com/tellavik/sytavia/utils/PersistentStorage$PersistentStorageResult", DoNotGenerateAcw=true)]
		public class PersistentStorageResult : global::Java.Lang.Object {
			/// <summary>
			/// Class reference cache for the result type, separate from the outer class's cache
			/// because it names the nested class.
			/// </summary>
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_Ljava_lang_String_Lcom_tellavik_sytavia_utils_PersistentStorage_Origin_;

			protected PersistentStorageResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tellavik/sytavia/utils/PersistentStorage$PersistentStorageResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PersistentStorageResult); }
			}

			/// <summary>
			/// Holds one delegate so every registration of getOrigin reuses it; the Register
			/// attribute on Origin names GetGetOriginHandler as the method that supplies it.
			/// </summary>
			static Delegate cb_getOrigin;
#pragma warning disable 0169
			static Delegate GetGetOriginHandler ()
			{
				if (cb_getOrigin == null)
					cb_getOrigin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrigin);
				return cb_getOrigin;
			}

			/// <summary>
			/// Entry point when Java calls getOrigin on an instance whose managed type overrides
			/// Origin: DoNotTransfer because the reference belongs to the Java caller, and
			/// ToLocalJniHandle gives Java a new local reference to the result.
			/// </summary>
			static IntPtr n_GetOrigin (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tellavik.Sytavia.Utils.PersistentStorage.PersistentStorageResult __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.PersistentStorage.PersistentStorageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Origin);
			}
#pragma warning restore 0169

			static IntPtr id_getOrigin;
			public virtual unsafe global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin Origin {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='PersistentStorage$PersistentStorageResult']/method[@name='getOrigin' and count(parameter)=0]"
				[Register ("getOrigin", "()Lcom/tellavik/sytavia/utils/PersistentStorage$Origin;", "GetGetOriginHandler")]
				get {
					// Cached for the virtual path only; the nonvirtual branch below does its own
					// lookup.
					if (id_getOrigin == IntPtr.Zero)
						id_getOrigin = JNIEnv.GetMethodID (class_ref, "getOrigin", "()Lcom/tellavik/sytavia/utils/PersistentStorage$Origin;");
					try {

						// On an exact PersistentStorageResult a plain virtual call is enough, but
						// for a managed subclass the call goes nonvirtually to this class's
						// getOrigin so it runs the Java body instead of coming back into an
						// override through n_GetOrigin; that branch looks up its method ID on
						// every call.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin> (JNIEnv.CallObjectMethod  (Handle, id_getOrigin), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.PersistentStorage.Origin> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrigin", "()Lcom/tellavik/sytavia/utils/PersistentStorage$Origin;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate cb_getProperty;
#pragma warning disable 0169
			static Delegate GetGetPropertyHandler ()
			{
				if (cb_getProperty == null)
					cb_getProperty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProperty);
				return cb_getProperty;
			}

			static IntPtr n_GetProperty (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tellavik.Sytavia.Utils.PersistentStorage.PersistentStorageResult __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Utils.PersistentStorage.PersistentStorageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed string to Java as a newly created Java string reference.
				return JNIEnv.NewString (__this.Property);
			}
#pragma warning restore 0169

			static IntPtr id_getProperty;
			public virtual unsafe string Property {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='PersistentStorage$PersistentStorageResult']/method[@name='getProperty' and count(parameter)=0]"
				[Register ("getProperty", "()Ljava/lang/String;", "GetGetPropertyHandler")]
				get {
					if (id_getProperty == IntPtr.Zero)
						id_getProperty = JNIEnv.GetMethodID (class_ref, "getProperty", "()Ljava/lang/String;");
					try {

						// Same dispatch choice as Origin; GetString turns the returned
						// java.lang.String into a managed string and frees the local reference it
						// was given.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProperty), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProperty", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}
	}
}
