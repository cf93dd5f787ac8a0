/*
 * Binds an existing Java class and exposes its boolean isValid method as the read-only IsValid
 * property, calling into Java on every read. A managed subclass can override the property, and
 * Java then reaches that override through n_IsValid.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IxdaZa.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSSession']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/GSSession", DoNotGenerateAcw=true)]
	public partial class GSSession : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/android/GSSession", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GSSession); }
		}

		protected GSSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_isValid;
		#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Entry point for Java calls when a managed subclass overrides IsValid; it wraps the Java
		/// object without taking its reference and returns the managed property's value.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			GSSession __this = global::Java.Lang.Object.GetObject<GSSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
		#pragma warning restore 0169

		static IntPtr id_isValid;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSSession']/method[@name='isValid' and count(parameter)=0]"
		public virtual unsafe bool IsValid {
			// The Register attribute sits on the getter, since the Java side is the isValid method
			// and the managed side is a property.
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				try {
					// Non-virtual for subclasses, so a base call from an override reaches Java's
					// isValid instead of re-entering n_IsValid.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isValid);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "()Z"));
				} finally {
				}
			}
		}
	}
}
