/*
 * Gives managed code a typed handle to an existing Java class; instances arrive only from Java,
 * wrapped through the protected handle constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IxdaZa.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSArray']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/GSArray", DoNotGenerateAcw=true)]
	public partial class GSArray : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first lookup stores the class reference in java_class_handle, and later
				// calls reuse it.
				return JNIEnv.FindClass ("com/lanribex/socialize/GSArray", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GSArray); }
		}

		protected GSArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
