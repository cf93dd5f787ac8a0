/*
 * Wraps a Java link object, exposing only its class binding and a constructor for existing
 * references.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Handshake {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='Link']"
	[global::Android.Runtime.Register ("com/tellavik/sytavia/handshake/Link", DoNotGenerateAcw=true)]
	public partial class Link : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class reference is found on first access and cached in java_class_handle for
				// later calls.
				return JNIEnv.FindClass ("com/tellavik/sytavia/handshake/Link", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Link); }
		}

		/// <summary>
		/// Takes over an existing Java reference as the transfer value directs.
		/// </summary>
		protected Link (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
