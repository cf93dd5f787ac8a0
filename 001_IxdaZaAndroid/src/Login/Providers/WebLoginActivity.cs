/*
 * Wraps a Java activity class and its nested one-method callback interface. Managed code can
 * create the activity, read or replace its static callback, and send or receive onResponse calls.
 * Each member looks up its JNI class, field or method ID once, keeps it in a field and reuses it
 * on later calls. Managed-to-Java calls turn arguments into JNI references, call into Java, and
 * release what they created. Java-to-managed calls come in through static n_ methods, which wrap
 * the raw handles and call the managed interface; the invoker class lets a plain Java
 * implementation of the callback be used through that interface.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Login.Providers {
	/// <java-name>
	/// com/lanribex/socialize/android/login/providers/WebLoginActivity
	/// </java-name>
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/login/providers/WebLoginActivity", DoNotGenerateAcw=true)]
	public partial class WebLoginActivity : global::Android.App.Activity {
		/// <summary>
		/// Global reference to the Java class. It starts as IntPtr.Zero and is filled by the first
		/// class_ref read, so later reads skip the lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Resolves the Java class by name, passing java_class_handle by ref so FindClass stores
		/// the result there and returns the stored value afterwards.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/android/login/providers/WebLoginActivity", ref WebLoginActivity.java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType by the Java.Lang.Object base to tell whether an instance is
		/// exactly this wrapper or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return WebLoginActivity.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebLoginActivity); }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer argument tells the base whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected WebLoginActivity (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ID of the no-argument Java constructor, looked up on first use by the exact-type path
		/// below.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize.android.login.providers']/class[@name='WebLoginActivity']/constructor[@name='WebLoginActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public WebLoginActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so no second Java instance
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java peer class, so the instance is created from
				// GetType() by signature instead of from this class's stored constructor ID.
				if (GetType () != typeof (WebLoginActivity)) {
					// Start allocates the Java object and the handle is attached before Finish
					// runs its constructor; TransferLocalRef lets SetHandle take over and release
					// the local reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// JNI ID of the static Java field "callback". Whichever of the getter and setter runs
		/// first fills it.
		/// </summary>
		static IntPtr callback_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android.login.providers']/class[@name='WebLoginActivity']/field[@name='callback' and @type='com.lanribex.socialize.android.login.providers.WebLoginActivity.WebLoginActivityCallback']"
		[global::Android.Runtime.Register ("callback")]
		protected static new global::IxdaZa.Android.Login.Providers.WebLoginActivity.IWebLoginActivityCallback Callback {
			get {
				if (callback_jfieldId == IntPtr.Zero)
					callback_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "callback", "Lcom/lanribex/socialize/android/login/providers/WebLoginActivity$WebLoginActivityCallback;");
				// Reads the static field; a Java null comes back as IntPtr.Zero.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, callback_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper lookup, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.WebLoginActivity.IWebLoginActivityCallback> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (callback_jfieldId == IntPtr.Zero)
					callback_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "callback", "Lcom/lanribex/socialize/android/login/providers/WebLoginActivity$WebLoginActivityCallback;");
				// Converts the managed value to a local reference that this setter owns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, callback_jfieldId, native_value);
				} finally {
					// Deleting in finally frees the local reference even if the field write
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ID of the static Java method setCallback, resolved on the first call.
		/// </summary>
		static IntPtr id_setCallback_Lcom_lanribex_socialize_android_login_providers_WebLoginActivity_WebLoginActivityCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.login.providers']/class[@name='WebLoginActivity']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.android.login.providers.WebLoginActivity.WebLoginActivityCallback']]"
		[global::Android.Runtime.Register ("setCallback", "(Lcom/lanribex/socialize/android/login/providers/WebLoginActivity$WebLoginActivityCallback;)V", "")]
		public static unsafe void SetCallback (global::IxdaZa.Android.Login.Providers.WebLoginActivity.IWebLoginActivityCallback callback)
		{
			if (id_setCallback_Lcom_lanribex_socialize_android_login_providers_WebLoginActivity_WebLoginActivityCallback_ == IntPtr.Zero)
				id_setCallback_Lcom_lanribex_socialize_android_login_providers_WebLoginActivity_WebLoginActivityCallback_ = JNIEnv.GetStaticMethodID (class_ref, "setCallback", "(Lcom/lanribex/socialize/android/login/providers/WebLoginActivity$WebLoginActivityCallback;)V");
			// Unlike the Callback setter, this goes through the Java setCallback method rather
			// than writing the field directly. The argument is passed as a local reference that is
			// released in finally.
			IntPtr native_callback = JNIEnv.ToLocalJniHandle (callback);
			try {
				// A single stack-allocated JValue holds the one argument for the duration of this
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_callback);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setCallback_Lcom_lanribex_socialize_android_login_providers_WebLoginActivity_WebLoginActivityCallback_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_callback);
			}
		}

		/// <java-name>
		/// com/lanribex/socialize/android/login/providers/WebLoginActivity$WebLoginActivityCallback
		/// </java-name>
		[global::Android.Runtime.Register ("com/lanribex/socialize/android/login/providers/WebLoginActivity$WebLoginActivityCallback", DoNotGenerateAcw=true)]
		internal partial class IWebLoginActivityCallbackInvoker : global::Java.Lang.Object, global::IxdaZa.Android.Login.Providers.WebLoginActivity.IWebLoginActivityCallback {

			/// <summary>
			/// Class reference for the callback interface itself, resolved once when this type is
			/// first used; Validate checks incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/login/providers/WebLoginActivity$WebLoginActivityCallback");

			/// <summary>
			/// Validate runs before the base constructor stores the handle. A Java object that does
			/// not implement the interface is rejected with InvalidCastException before any wrapper
			/// exists.
			/// </summary>
			public IWebLoginActivityCallbackInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				// Keeps a global reference to the object's concrete runtime class, so method IDs
				// are looked up on the class that actually implements onResponse. The temporary
				// local class reference is deleted straight away.
				var __c = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (__c);
				JNIEnv.DeleteLocalRef (__c);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IWebLoginActivityCallbackInvoker); }
			}

			/// <summary>
			/// Per-instance global class reference, owned by this invoker and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new global::IxdaZa.Android.Login.Providers.WebLoginActivity.IWebLoginActivityCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.WebLoginActivity.IWebLoginActivityCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.login.providers.WebLoginActivity.WebLoginActivityCallback"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference and zeroes it, so a repeated Dispose does not
			/// delete it twice, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Delegate for the Java-to-managed bridge. The Register attribute on
			/// IWebLoginActivityCallback.OnResponse names
			/// GetOnResponse_Lcom_lanribex_socialize_GSObject_Handler as the method that supplies
			/// it.
			/// </summary>
			static Delegate cb_onResponse_Lcom_lanribex_socialize_GSObject_;
#pragma warning disable 0169
			static Delegate GetOnResponse_Lcom_lanribex_socialize_GSObject_Handler ()
			{
				// Created once and kept in the static field, so every call returns the same
				// delegate and it stays reachable.
				if (cb_onResponse_Lcom_lanribex_socialize_GSObject_ == null)
					cb_onResponse_Lcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResponse_Lcom_lanribex_socialize_GSObject_);
				return cb_onResponse_Lcom_lanribex_socialize_GSObject_;
			}

			/// <summary>
			/// Entry point when Java calls onResponse on a managed implementation. Both handles are
			/// wrapped with DoNotTransfer because the references belong to the calling JNI frame,
			/// and then the managed OnResponse runs.
			/// </summary>
			static void n_OnResponse_Lcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::IxdaZa.Android.Login.Providers.WebLoginActivity.IWebLoginActivityCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.WebLoginActivity.IWebLoginActivityCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IxdaZa.Android.GSObject p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnResponse (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID stored per invoker, because it is resolved against that instance's own
			/// class_ref.
			/// </summary>
			IntPtr id_onResponse_Lcom_lanribex_socialize_GSObject_;
			public unsafe void OnResponse (global::IxdaZa.Android.GSObject p0)
			{
				if (id_onResponse_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
					id_onResponse_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lcom/lanribex/socialize/GSObject;)V");
				// The argument becomes a local reference, which this method deletes after the
				// call.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onResponse_Lcom_lanribex_socialize_GSObject_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Register ties this Java interface to IWebLoginActivityCallbackInvoker, and the attribute
		/// on OnResponse names the handler getter that supplies the Java-to-managed delegate.
		/// </summary>
		[global::Android.Runtime.Register ("com/lanribex/socialize/android/login/providers/WebLoginActivity$WebLoginActivityCallback", "", "IxdaZa.Android.Login.Providers.WebLoginActivity/IWebLoginActivityCallbackInvoker")]
		public interface IWebLoginActivityCallback : global::Android.Runtime.IJavaObject {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.login.providers']/class[@name='WebLoginActivity']/interface[@name='WebLoginActivityCallback']/method[@name='onResponse' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.GSObject']]"
			[global::Android.Runtime.Register ("onResponse", "(Lcom/lanribex/socialize/GSObject;)V", "GetOnResponse_Lcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Login.Providers.WebLoginActivity/IWebLoginActivityCallbackInvoker, IxdaZa.Android")]
			void OnResponse (global::IxdaZa.Android.GSObject p0);
		}

	}
}
