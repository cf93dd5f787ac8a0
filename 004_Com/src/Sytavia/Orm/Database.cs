/*
 * Wraps a Java class as a .NET type so that Java objects of that class can be held in managed
 * code.
 */
using System;
using Android.Runtime;

namespace Sytavia.Orm {

	// Metadata.xml XPath class reference: path="/api/package[@name='sytavia.orm']/class[@name='Database']"
	[global::Android.Runtime.Register ("sytavia/orm/Database", DoNotGenerateAcw=true)]
	public partial class Database : global::Java.Lang.Object {
		/// <summary>
		/// Handle from JNIEnv.FindClass, looked up on the first read of class_ref and cached here
		/// after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sytavia/orm/Database", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Database); }
		}

		protected Database (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
