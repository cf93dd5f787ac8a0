/*
 * Wraps a Java utility class. It sets up the class lookup and a no-argument constructor with the
 * same two-phase creation used for the activity wrappers, and holds two static method-ID slots.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android {
	/// <java-name>
	/// com/lanribex/socialize/SigUtils
	/// </java-name>
	[global::Android.Runtime.Register ("com/lanribex/socialize/SigUtils", DoNotGenerateAcw=true)]
	public class SigUtils : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference, filled on the first class_ref read through FindClass's ref
		/// parameter.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/SigUtils", ref SigUtils.java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return SigUtils.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SigUtils); }
		}

		protected SigUtils (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='SigUtils']/constructor[@name='SigUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SigUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from its own Java peer type by signature; only the
				// exact SigUtils type uses the stored constructor ID.
				if (GetType () != typeof (SigUtils)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Static slots for the JNI IDs of two Java static methods; each stays IntPtr.Zero until
		/// assigned.
		/// </summary>
		static IntPtr id_calcOAuth1BaseString_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_GSRequest_;

		static IntPtr id_getOAuth1Signature_Ljava_lang_String_Ljava_lang_String_;

	}
}
