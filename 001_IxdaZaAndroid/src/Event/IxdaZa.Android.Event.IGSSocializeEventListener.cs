/*
 * Binds a Java socialize event listener (connection added, connection removed, login, logout) in
 * both directions and exposes it as .NET events. IGSSocializeEventListenerInvoker wraps a Java
 * implementation so managed code can call it, caching a global class reference and per-method IDs.
 * Its four static n_ handlers bring Java calls into the managed object that backs a Java instance.
 * Four EventArgs classes carry the arguments of each callback.
 * IGSSocializeEventListenerImplementor has its own Java peer and turns each Java callback into a
 * call on the matching public handler field, passing the sender given to its constructor.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Event {

	/// <summary>
	/// Register maps the interface to its Java name and to the invoker type used to wrap Java
	/// implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSSocializeEventListener", "", "IxdaZa.Android.Event.IGSSocializeEventListenerInvoker")]
	public interface IGSSocializeEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Connection added and login share a String, GSObject, Object signature; their connectors
		/// point to getters that build five-pointer delegates.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetSocializeConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSSocializeEventListenerInvoker, IxdaZa.Android")]
		void SocializeConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

		/// <summary>
		/// Connection removed has no GSObject, leaving a String and an Object.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionRemoved", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSocializeConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSSocializeEventListenerInvoker, IxdaZa.Android")]
		void SocializeConnectionRemoved (string p0, global::Java.Lang.Object p1);

		[global::Android.Runtime.Register ("onLogin", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetSocializeLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSSocializeEventListenerInvoker, IxdaZa.Android")]
		void SocializeLogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

		/// <summary>
		/// Logout carries only an Object argument.
		/// </summary>
		[global::Android.Runtime.Register ("onLogout", "(Ljava/lang/Object;)V", "GetSocializeLogout_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSSocializeEventListenerInvoker, IxdaZa.Android")]
		void SocializeLogout (global::Java.Lang.Object p0);

	}

	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSSocializeEventListener", DoNotGenerateAcw=true)]
	internal partial class IGSSocializeEventListenerInvoker : global::Java.Lang.Object, IGSSocializeEventListener {

		/// <summary>
		/// The interface's own class, found at type initialization and used only for Validate's
		/// instance-of test.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSSocializeEventListener");

		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a handle; transfer says whether that JNI reference
		/// becomes owned by the result.
		/// </summary>
		public static IGSSocializeEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGSSocializeEventListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object does not implement the interface, throwing
		/// InvalidCastException before the base constructor accepts the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSSocializeEventListener"));
			return handle;
		}

		/// <summary>
		/// A guarded delete followed by zeroing, so only the first Dispose frees the class
		/// reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference is taken from the object itself, so later GetMethodID calls resolve
		/// against its concrete class. The local reference is promoted to global and then freed.
		/// </summary>
		public IGSSocializeEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Report the kept class and this invoker type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGSSocializeEventListenerInvoker); }
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it is filled on the first call to the
		/// getter below.
		/// </summary>
		static Delegate cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetSocializeConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler ()
		{
			if (cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == null)
				cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SocializeConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_);
			return cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts p0 to a .NET string and wraps p1 and p2 without taking ownership, then calls
		/// SocializeConnectionAdded on the managed listener.
		/// </summary>
		static void n_SocializeConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IGSSocializeEventListener __this = global::Java.Lang.Object.GetObject<IGSSocializeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SocializeConnectionAdded (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Instance field caching the onConnectionAdded method ID; zero means it has not yet been
		/// resolved on this wrapper.
		/// </summary>
		IntPtr id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		/// <summary>
		/// Fills three JValue slots in signature order. After CallVoidMethod returns, the Java
		/// string and both object local references are deleted.
		/// </summary>
		public unsafe void SocializeConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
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

		static Delegate cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_;
		#pragma warning disable 0169
		/// <summary>
		/// Connection-removed delegate; it is a four-pointer Action because the Java method has two
		/// arguments.
		/// </summary>
		static Delegate GetSocializeConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SocializeConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_);
			return cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Unwraps the string and Object, then dispatches SocializeConnectionRemoved.
		/// </summary>
		static void n_SocializeConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSSocializeEventListener __this = global::Java.Lang.Object.GetObject<IGSSocializeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SocializeConnectionRemoved (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for onConnectionRemoved.
		/// </summary>
		IntPtr id_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_;
		/// <summary>
		/// Creates a Java string for p0 and a local reference for p1, calls onConnectionRemoved,
		/// then frees both.
		/// </summary>
		public unsafe void SocializeConnectionRemoved (string p0, global::Java.Lang.Object p1)
		{
			if (id_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onConnectionRemoved", "(Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		#pragma warning disable 0169
		/// <summary>
		/// Login delegate getter, using the same lazy build-and-cache as the others.
		/// </summary>
		static Delegate GetSocializeLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler ()
		{
			if (cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == null)
				cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SocializeLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_);
			return cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java onLogin calls land here and are forwarded to SocializeLogin after their three
		/// arguments are wrapped.
		/// </summary>
		static void n_SocializeLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IGSSocializeEventListener __this = global::Java.Lang.Object.GetObject<IGSSocializeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SocializeLogin (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// onLogin method ID, cached on this wrapper after the first call.
		/// </summary>
		IntPtr id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		/// <summary>
		/// Mirrors SocializeConnectionAdded except for the Java method name it resolves.
		/// </summary>
		public unsafe void SocializeLogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
		{
			if (id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLogin", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_onLogout_Ljava_lang_Object_;
		#pragma warning disable 0169
		/// <summary>
		/// The logout delegate takes three pointers: environment, this and the single argument.
		/// </summary>
		static Delegate GetSocializeLogout_Ljava_lang_Object_Handler ()
		{
			if (cb_onLogout_Ljava_lang_Object_ == null)
				cb_onLogout_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SocializeLogout_Ljava_lang_Object_);
			return cb_onLogout_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the Object argument and calls SocializeLogout on the managed listener.
		/// </summary>
		static void n_SocializeLogout_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGSSocializeEventListener __this = global::Java.Lang.Object.GetObject<IGSSocializeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SocializeLogout (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// onLogout method ID, resolved once per wrapper.
		/// </summary>
		IntPtr id_onLogout_Ljava_lang_Object_;
		/// <summary>
		/// Puts one local reference in a one-slot array and deletes it after the Java call.
		/// </summary>
		public unsafe void SocializeLogout (global::Java.Lang.Object p0)
		{
			if (id_onLogout_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLogout_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLogout", "(Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLogout_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	// event args for com.lanribex.socialize.android.event.GSSocializeEventListener.onConnectionAdded
	public partial class GSSocializeConnectionAddedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Arguments of onConnectionAdded, assigned once here and exposed only through getters.
		/// </summary>
		public GSSocializeConnectionAddedEventArgs (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		global::IxdaZa.Android.GSObject p1;
		public global::IxdaZa.Android.GSObject P1 {
			get { return p1; }
		}

		global::Java.Lang.Object p2;
		public global::Java.Lang.Object P2 {
			get { return p2; }
		}
	}

	// event args for com.lanribex.socialize.android.event.GSSocializeEventListener.onConnectionRemoved
	public partial class GSSocializeConnectionRemovedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Arguments of onConnectionRemoved: the string and the Object.
		/// </summary>
		public GSSocializeConnectionRemovedEventArgs (string p0, global::Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		global::Java.Lang.Object p1;
		public global::Java.Lang.Object P1 {
			get { return p1; }
		}
	}

	// event args for com.lanribex.socialize.android.event.GSSocializeEventListener.onLogin
	public partial class GSSocializeLoginEventArgs : global::System.EventArgs {

		/// <summary>
		/// Arguments of onLogin, with the same three-part shape as connection added.
		/// </summary>
		public GSSocializeLoginEventArgs (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		global::IxdaZa.Android.GSObject p1;
		public global::IxdaZa.Android.GSObject P1 {
			get { return p1; }
		}

		global::Java.Lang.Object p2;
		public global::Java.Lang.Object P2 {
			get { return p2; }
		}
	}

	// event args for com.lanribex.socialize.android.event.GSSocializeEventListener.onLogout
	public partial class GSSocializeLogoutEventArgs : global::System.EventArgs {

		public GSSocializeLogoutEventArgs (global::Java.Lang.Object p0)
		{
			this.p0 = p0;
		}

		global::Java.Lang.Object p0;
		public global::Java.Lang.Object P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/lanribex/socialize/android/event/GSSocializeEventListenerImplementor")]
	internal sealed partial class IGSSocializeEventListenerImplementor : global::Java.Lang.Object, IGSSocializeEventListener {

		object sender;

		/// <summary>
		/// The Java peer is created with its no-argument constructor, and the base takes over the
		/// returned local reference (TransferLocalRef). FinishCreateInstance completes
		/// construction, and sender is stored for the handlers.
		/// </summary>
		public IGSSocializeEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanribex/socialize/android/event/GSSocializeEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0649
		/// <summary>
		/// Public delegate fields, one per callback; setting one to null silences that callback.
		/// </summary>
		public EventHandler<GSSocializeConnectionAddedEventArgs> SocializeConnectionAddedHandler;
		#pragma warning restore 0649

		public void SocializeConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
		{
			// Taking a local copy before the null check keeps the check and the call on the same
			// delegate.
			var __h = SocializeConnectionAddedHandler;
			if (__h != null)
				__h (sender, new GSSocializeConnectionAddedEventArgs (p0, p1, p2));
		}

		#pragma warning disable 0649
		public EventHandler<GSSocializeConnectionRemovedEventArgs> SocializeConnectionRemovedHandler;
		#pragma warning restore 0649

		public void SocializeConnectionRemoved (string p0, global::Java.Lang.Object p1)
		{
			// Creates new event args per call and passes the stored sender as the event source.
			var __h = SocializeConnectionRemovedHandler;
			if (__h != null)
				__h (sender, new GSSocializeConnectionRemovedEventArgs (p0, p1));
		}

		#pragma warning disable 0649
		public EventHandler<GSSocializeLoginEventArgs> SocializeLoginHandler;
		#pragma warning restore 0649

		public void SocializeLogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
		{
			// Login raises SocializeLoginHandler only when it is set.
			var __h = SocializeLoginHandler;
			if (__h != null)
				__h (sender, new GSSocializeLoginEventArgs (p0, p1, p2));
		}

		#pragma warning disable 0649
		public EventHandler<GSSocializeLogoutEventArgs> SocializeLogoutHandler;
		#pragma warning restore 0649

		public void SocializeLogout (global::Java.Lang.Object p0)
		{
			// Logout raises SocializeLogoutHandler with the single argument wrapped in event args.
			var __h = SocializeLogoutHandler;
			if (__h != null)
				__h (sender, new GSSocializeLogoutEventArgs (p0));
		}

		/// <summary>
		/// False as soon as any of the four handler fields is set.
		/// </summary>
		internal static bool __IsEmpty (IGSSocializeEventListenerImplementor value)
		{
			return value.SocializeConnectionAddedHandler == null && value.SocializeConnectionRemovedHandler == null && value.SocializeLoginHandler == null && value.SocializeLogoutHandler == null;
		}
	}
}
