/*
 * Wraps the Java PrimoScan class and creates its Java instance from an Android context. The
 * constructor picks one of two creation paths: a managed subclass is created through its own
 * runtime type, while PrimoScan itself is created from a cached constructor ID.
 */
using System;
using Android.Runtime;

namespace Com.Anyscan.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.anyscan.core']/class[@name='PrimoScan']"
	[Register ("com/anyscan/core/PrimoScan", DoNotGenerateAcw=true)]
	public partial class PrimoScan : global::Com.Anyscan.Core.Anyscan {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/anyscan/core/PrimoScan", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrimoScan); }
		}

		protected PrimoScan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.anyscan.core']/class[@name='PrimoScan']/constructor[@name='PrimoScan' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PrimoScan (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JValue holds the context, matching the one-argument signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass is created through its own type, so the Java object matches
				// that subclass rather than PrimoScan.
				if (GetType () != typeof (PrimoScan)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// The constructor method ID is resolved on first use and cached in a static field.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}
	}
}
