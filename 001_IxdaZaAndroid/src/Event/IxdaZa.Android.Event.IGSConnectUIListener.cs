/*
 * Lets managed code and Java call each other through a connect-UI listener. IGSConnectUIListener
 * adds a connection-added callback to the close, error and load callbacks it inherits from
 * IGSUIListener. IGSConnectUIListenerInvoker wraps an existing Java object. Its constructor checks
 * the object's class and keeps a global reference to that class. Each method then looks up its
 * Java method once, turns its arguments into JNI local references, calls Java and frees them. Java
 * calls to onConnectionAdded enter through the static n_ handler, which wraps the raw handles and
 * dispatches through the interface.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Event {

	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSConnectUIListener", "", "IxdaZa.Android.Event.IGSConnectUIListenerInvoker")]
	public interface IGSConnectUIListener : IGSUIListener, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The connector names the invoker's static handler getter. The signature means String,
		/// GSObject and Object in and void out, so the native handler takes five pointers:
		/// environment, this, and one per argument.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetGSConnectUIConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSConnectUIListenerInvoker, IxdaZa.Android")]
		void GSConnectUIConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

	}

	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSConnectUIListener", DoNotGenerateAcw=true)]
	internal partial class IGSConnectUIListenerInvoker : global::Java.Lang.Object, IGSConnectUIListener {

		/// <summary>
		/// Looked up once, when the type initializes, and used only by Validate for the instance-of
		/// test.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSConnectUIListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete class; method IDs are resolved against
		/// it and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static IGSConnectUIListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGSConnectUIListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so an object that does not implement the Java
		/// interface throws InvalidCastException before the wrapper owns the handle; the message
		/// names the object's real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSConnectUIListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a repeated Dispose from freeing the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class handle from GetObjectClass is a local reference, valid only in the current JNI
		/// frame, so it is promoted to a global one and the local copy is freed at once.
		/// </summary>
		public IGSConnectUIListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGSConnectUIListenerInvoker); }
		}

		static Delegate cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter, named in the Register attribute, to get the delegate it
		/// binds to the Java method. The delegate is built on first use and cached in the static
		/// field above.
		/// </summary>
		static Delegate GetGSConnectUIConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler ()
		{
			if (cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == null)
				cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GSConnectUIConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_);
			return cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// Every handle is wrapped with DoNotTransfer because the JNI references still belong to
		/// the Java caller. The call then goes through the interface to whichever managed object
		/// backs native__this.
		/// </summary>
		static void n_GSConnectUIConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IGSConnectUIListener __this = global::Java.Lang.Object.GetObject<IGSConnectUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GSConnectUIConnectionAdded (p0, p1, p2);
		}
		#pragma warning restore 0169

		IntPtr id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		/// <summary>
		/// The method ID is resolved lazily and cached per instance; IntPtr.Zero means unresolved.
		/// The three local references are deleted right after the call so that calls do not keep
		/// adding entries to the JNI local reference table.
		/// </summary>
		public unsafe void GSConnectUIConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
		{
			if (id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Z in the signature is a Java boolean, so p0 goes into the JValue array by value and only
		/// p1 needs a local reference.
		/// </summary>
		IntPtr id_onClose_ZLjava_lang_Object_;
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

		/// <summary>
		/// Both arguments are objects, so two local references are created and both are freed after
		/// the call returns.
		/// </summary>
		IntPtr id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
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

		IntPtr id_onLoad_Ljava_lang_Object_;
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
