/*
 * Gives managed code a typed wrapper for an existing Java class with no bound constructors or
 * methods; objects come only from wrapping references passed in from Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IxdaZa.Android.Login {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android.login']/class[@name='LoginProviderFactory']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/login/LoginProviderFactory", DoNotGenerateAcw=true)]
	public partial class LoginProviderFactory : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class reference is cached in java_class_handle on first access.
				return JNIEnv.FindClass ("com/lanribex/socialize/android/login/LoginProviderFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginProviderFactory); }
		}

		protected LoginProviderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
