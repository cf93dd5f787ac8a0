/*
 * Wraps a Java class as a .NET type; its class handle and binding type serve the base object's
 * Java calls.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Handshake {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='Scenario']"
	[global::Android.Runtime.Register ("com/tellavik/sytavia/handshake/Scenario", DoNotGenerateAcw=true)]
	public partial class Scenario : global::Java.Lang.Object {
		/// <summary>
		/// Filled once by JNIEnv.FindClass through class_ref and reused on every later access, so
		/// the class lookup happens only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/handshake/Scenario", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Scenario); }
		}

		protected Scenario (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
