/*
 * Maps an existing Java class to a managed peer type that carries no bound members, so Java
 * objects of that class can be passed and held as typed wrappers.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IxdaZa.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSResponse']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/GSResponse", DoNotGenerateAcw=true)]
	public partial class GSResponse : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/GSResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GSResponse); }
		}

		/// <summary>
		/// The runtime calls this when a Java reference needs a managed wrapper.
		/// </summary>
		protected GSResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
