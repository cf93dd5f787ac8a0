/*
 * Binds an existing Java class and its nested Java enum to managed types; neither has bound
 * members, so both only carry handles received from Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IxdaZa.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/GSLoginRequest", DoNotGenerateAcw=true)]
	public partial class GSLoginRequest : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest.LoginRequestType']"
		[global::Android.Runtime.Register ("com/lanribex/socialize/android/GSLoginRequest$LoginRequestType", DoNotGenerateAcw=true)]
		public sealed class LoginRequestType : global::Java.Lang.Enum {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The nested class is named with '$' in JNI, so this lookup caches a class
					// reference separate from the outer type's.
					return JNIEnv.FindClass ("com/lanribex/socialize/android/GSLoginRequest$LoginRequestType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LoginRequestType); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot make new constants; each wrapper
			/// stands for an enum value that already exists in Java.
			/// </summary>
			internal LoginRequestType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/android/GSLoginRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GSLoginRequest); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java reference; transfer says whether the wrapper takes
		/// over that reference or makes its own.
		/// </summary>
		protected GSLoginRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
