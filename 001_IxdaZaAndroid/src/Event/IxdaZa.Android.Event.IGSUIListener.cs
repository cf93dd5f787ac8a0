/*
 * Binds, in both directions, the base Java UI listener (close, error, load) that the connect-UI
 * and login-UI listeners extend. IGSUIListenerInvoker wraps a Java implementation so managed code
 * can call onClose, onError and onLoad on it. It validates the object's class, keeps the concrete
 * class as a global reference and caches a method ID per callback. Its three static n_ handlers,
 * reached through the connectors on the interface methods, wrap the incoming handles and call the
 * managed object that backs the Java instance.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Event {

	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSUIListener", "", "IxdaZa.Android.Event.IGSUIListenerInvoker")]
	public interface IGSUIListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Z is a Java boolean, so the native handler receives a bool plus one object pointer after
		/// environment and this.
		/// </summary>
		[global::Android.Runtime.Register ("onClose", "(ZLjava/lang/Object;)V", "GetGSUIClose_ZLjava_lang_Object_Handler:IxdaZa.Android.Event.IGSUIListenerInvoker, IxdaZa.Android")]
		void GSUIClose (bool p0, global::Java.Lang.Object p1);

		/// <summary>
		/// Error receives a GSResponse and an Object, giving a four-pointer handler.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V", "GetGSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSUIListenerInvoker, IxdaZa.Android")]
		void GSUIError (global::IxdaZa.Android.GSResponse p0, global::Java.Lang.Object p1);

		[global::Android.Runtime.Register ("onLoad", "(Ljava/lang/Object;)V", "GetGSUILoad_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSUIListenerInvoker, IxdaZa.Android")]
		void GSUILoad (global::Java.Lang.Object p0);

	}

	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSUIListener", DoNotGenerateAcw=true)]
	internal partial class IGSUIListenerInvoker : global::Java.Lang.Object, IGSUIListener {

		/// <summary>
		/// Found once, when the type initializes; Validate tests every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSUIListener");

		IntPtr class_ref;

		public static IGSUIListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGSUIListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor and throws InvalidCastException naming the object's
		/// real class when it does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSUIListener"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref only if it is set, then zeroes it so a repeated Dispose does nothing
		/// here.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class from a local to a global reference, because method IDs are
		/// looked up on it in later calls, then frees the local one.
		/// </summary>
		public IGSUIListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base the kept class and this invoker's type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGSUIListenerInvoker); }
		}

		/// <summary>
		/// Static delegate cache for onClose; the Action type puts a bool in the third position to
		/// match the Java boolean.
		/// </summary>
		static Delegate cb_onClose_ZLjava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetGSUIClose_ZLjava_lang_Object_Handler ()
		{
			if (cb_onClose_ZLjava_lang_Object_ == null)
				cb_onClose_ZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_GSUIClose_ZLjava_lang_Object_);
			return cb_onClose_ZLjava_lang_Object_;
		}

		/// <summary>
		/// The boolean needs no unwrapping; only p1 is turned into a managed object, without taking
		/// the caller's reference, before GSUIClose runs.
		/// </summary>
		static void n_GSUIClose_ZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			IGSUIListener __this = global::Java.Lang.Object.GetObject<IGSUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSUIClose (p0, p1);
		}
		#pragma warning restore 0169

		IntPtr id_onClose_ZLjava_lang_Object_;
		/// <summary>
		/// p0 is stored in the JValue by value, and only p1 gets a local reference, which is
		/// released once the Java call returns.
		/// </summary>
		public unsafe void GSUIClose (bool p0, global::Java.Lang.Object p1)
		{
			if (id_onClose_ZLjava_lang_Object_ == IntPtr.Zero)
				id_onClose_ZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onClose", "(ZLjava/lang/Object;)V");
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClose_ZLjava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetGSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler ()
		{
			if (cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == null)
				cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_);
			return cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the GSResponse and Object handles and dispatches GSUIError.
		/// </summary>
		static void n_GSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSUIListener __this = global::Java.Lang.Object.GetObject<IGSUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSResponse p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSUIError (p0, p1);
		}
		#pragma warning restore 0169

		IntPtr id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		/// <summary>
		/// Creates two local references and deletes both after the call; the method ID is resolved
		/// on the concrete class the first time.
		/// </summary>
		public unsafe void GSUIError (global::IxdaZa.Android.GSResponse p0, global::Java.Lang.Object p1)
		{
			if (id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == IntPtr.Zero)
				id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Load delegate with three pointers, built on first request and then reused.
		/// </summary>
		static Delegate cb_onLoad_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetGSUILoad_Ljava_lang_Object_Handler ()
		{
			if (cb_onLoad_Ljava_lang_Object_ == null)
				cb_onLoad_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GSUILoad_Ljava_lang_Object_);
			return cb_onLoad_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java onLoad calls enter here and reach GSUILoad after the argument is wrapped.
		/// </summary>
		static void n_GSUILoad_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGSUIListener __this = global::Java.Lang.Object.GetObject<IGSUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GSUILoad (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onLoad_Ljava_lang_Object_;
		/// <summary>
		/// One argument and one local reference, released after CallVoidMethod.
		/// </summary>
		public unsafe void GSUILoad (global::Java.Lang.Object p0)
		{
			if (id_onLoad_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLoad_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLoad", "(Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoad_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
