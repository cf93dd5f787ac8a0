/*
 * Wraps a Java class as a .NET type, so Java objects of that class can cross into managed code as
 * PushMessage instances.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.model']/class[@name='PushMessage']"
	[global::Android.Runtime.Register ("com/tellavik/sytavia/model/PushMessage", DoNotGenerateAcw=true)]
	public partial class PushMessage : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/model/PushMessage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PushMessage); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells whether the new wrapper owns that
		/// reference or only borrows it.
		/// </summary>
		protected PushMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
