/*
 * Wraps a Java barcode result object and reads its data string field through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Anyscan.Core.BarcodeUtils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.anyscan.core']/class[@name='BarcodeUtils.BarcodeResult']"
	[Register ("com/anyscan/core/BarcodeUtils$BarcodeResult", DoNotGenerateAcw=true)]
	public partial class BarcodeResult : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class reference is looked up on first use and cached in java_class_handle.
				return JNIEnv.FindClass ("com/anyscan/core/BarcodeUtils$BarcodeResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BarcodeResult); }
		}

		protected BarcodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='BarcodeUtils.BarcodeResult']/field[@name='data']"
		[Register ("data")]
		public string Data {
			get {
				// The field ID is resolved once and cached in a static field shared by all
				// instances.
				if (data_jfieldId == IntPtr.Zero)
					data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, data_jfieldId);
				// TransferLocalRef lets the local reference be released once the Java string has
				// been converted to a managed string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr data_jfieldId;
	}
}
