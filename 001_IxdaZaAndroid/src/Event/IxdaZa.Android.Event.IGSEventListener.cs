/*
 * Binds a Java listener with four session callbacks (connection added, connection removed, login,
 * logout) in both directions and adapts it to .NET events. IGSEventListenerInvoker lets managed
 * code invoke these callbacks on a Java implementation. Through its static n_ handlers, it also
 * forwards calls from Java to the managed object that backs the Java instance. The four EventArgs
 * classes each carry one callback's arguments. IGSEventListenerImplementor owns a Java peer of its
 * own and turns each callback into a call on a matching handler field, passing the sender given to
 * its constructor. The interface carries an Obsolete attribute, so uses of it draw an obsolete
 * warning.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Event {

	/// <summary>
	/// The third Register argument names the invoker type used to wrap Java objects that implement
	/// this interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSEventListener", "", "IxdaZa.Android.Event.IGSEventListenerInvoker")]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public interface IGSEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The connector strings on each method point at the static getters in
		/// IGSEventListenerInvoker; this three-argument signature (String, GSObject, Object) yields
		/// a five-pointer native handler.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetGSEventConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSEventListenerInvoker, IxdaZa.Android")]
		void GSEventConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

		/// <summary>
		/// Two object arguments, so its native handler takes four pointers: environment, this, p0
		/// and p1.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionRemoved", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetGSEventConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSEventListenerInvoker, IxdaZa.Android")]
		void GSEventConnectionRemoved (string p0, global::Java.Lang.Object p1);

		[global::Android.Runtime.Register ("onLogin", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetGSEventLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSEventListenerInvoker, IxdaZa.Android")]
		void GSEventLogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

		/// <summary>
		/// A single Object argument, so its handler takes three pointers.
		/// </summary>
		[global::Android.Runtime.Register ("onLogout", "(Ljava/lang/Object;)V", "GetGSEventLogout_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSEventListenerInvoker, IxdaZa.Android")]
		void GSEventLogout (global::Java.Lang.Object p0);

	}

	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSEventListener", DoNotGenerateAcw=true)]
	internal partial class IGSEventListenerInvoker : global::Java.Lang.Object, IGSEventListener {

		/// <summary>
		/// Static class reference for the interface itself, looked up when the type initializes.
		/// Validate checks handles against it, whereas class_ref holds the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSEventListener");

		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a handle; transfer decides whether the result takes
		/// ownership of the JNI reference passed in.
		/// </summary>
		public static IGSEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGSEventListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before the base constructor sees the handle, so a wrong
		/// object never becomes a half-built wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSEventListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference first, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// class_ref must be a global reference because every later call reuses it; the local
		/// reference from GetObjectClass is freed right away.
		/// </summary>
		public IGSEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Report class_ref and the invoker type to the Java.Lang.Object base as the Java class and
		/// managed type this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGSEventListenerInvoker); }
		}

		/// <summary>
		/// Each callback has a static delegate field that its getter fills on first request and
		/// then returns unchanged; this connection-added delegate wraps a five-pointer Action.
		/// </summary>
		static Delegate cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetGSEventConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler ()
		{
			if (cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == null)
				cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GSEventConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_);
			return cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// p0 is converted to a .NET string by GetString, and p1 and p2 are wrapped without taking
		/// ownership; then the interface call runs on the managed object behind native__this.
		/// </summary>
		static void n_GSEventConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IGSEventListener __this = global::Java.Lang.Object.GetObject<IGSEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GSEventConnectionAdded (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; it stays IntPtr.Zero until the first call.
		/// </summary>
		IntPtr id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		/// <summary>
		/// Builds three JNI arguments in signature order (string, GSObject, Object) and calls the
		/// Java method through the cached ID. Then it deletes all three local references.
		/// </summary>
		public unsafe void GSEventConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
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
		/// Delegate cache for connection removed. The Action has four IntPtr parameters, one fewer
		/// than connection added, because there is no GSObject argument.
		/// </summary>
		static Delegate cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetGSEventConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GSEventConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_);
			return cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts the string and Object arguments from their handles before dispatching
		/// GSEventConnectionRemoved.
		/// </summary>
		static void n_GSEventConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSEventListener __this = global::Java.Lang.Object.GetObject<IGSEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSEventConnectionRemoved (p0, p1);
		}
		#pragma warning restore 0169

		IntPtr id_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_;
		/// <summary>
		/// Uses a two-slot argument array: a new Java string for p0 and a local reference for p1,
		/// both freed after the call.
		/// </summary>
		public unsafe void GSEventConnectionRemoved (string p0, global::Java.Lang.Object p1)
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

		/// <summary>
		/// Login has the same shape as connection added: three arguments and a five-pointer native
		/// delegate cached here.
		/// </summary>
		static Delegate cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetGSEventLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler ()
		{
			if (cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == null)
				cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GSEventLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_);
			return cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// Dispatches a Java onLogin call to GSEventLogin on the managed listener after wrapping
		/// its three arguments.
		/// </summary>
		static void n_GSEventLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IGSEventListener __this = global::Java.Lang.Object.GetObject<IGSEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GSEventLogin (p0, p1, p2);
		}
		#pragma warning restore 0169

		IntPtr id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		/// <summary>
		/// The method ID is looked up by name and signature on the object's concrete class the
		/// first time, then kept for later calls on this wrapper.
		/// </summary>
		public unsafe void GSEventLogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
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

		/// <summary>
		/// The logout delegate takes environment, this and one argument, giving a three-pointer
		/// Action.
		/// </summary>
		static Delegate cb_onLogout_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetGSEventLogout_Ljava_lang_Object_Handler ()
		{
			if (cb_onLogout_Ljava_lang_Object_ == null)
				cb_onLogout_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GSEventLogout_Ljava_lang_Object_);
			return cb_onLogout_Ljava_lang_Object_;
		}

		/// <summary>
		/// Logout carries one Object argument, which is wrapped without ownership before dispatch.
		/// </summary>
		static void n_GSEventLogout_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGSEventListener __this = global::Java.Lang.Object.GetObject<IGSEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GSEventLogout (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onLogout_Ljava_lang_Object_;
		/// <summary>
		/// Uses a one-element JValue array; the single local reference is released after the Java
		/// call.
		/// </summary>
		public unsafe void GSEventLogout (global::Java.Lang.Object p0)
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

	// event args for com.lanribex.socialize.android.event.GSEventListener.onConnectionAdded
	public partial class GSEventConnectionAddedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Event data for connection added: the three callback arguments are stored as given and
		/// exposed through read-only properties.
		/// </summary>
		public GSEventConnectionAddedEventArgs (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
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

	// event args for com.lanribex.socialize.android.event.GSEventListener.onConnectionRemoved
	public partial class GSEventConnectionRemovedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Event data for connection removed, holding the string and Object arguments.
		/// </summary>
		public GSEventConnectionRemovedEventArgs (string p0, global::Java.Lang.Object p1)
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

	// event args for com.lanribex.socialize.android.event.GSEventListener.onLogin
	public partial class GSEventLoginEventArgs : global::System.EventArgs {

		/// <summary>
		/// Event data for login, with the same three-part shape as connection added.
		/// </summary>
		public GSEventLoginEventArgs (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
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

	// event args for com.lanribex.socialize.android.event.GSEventListener.onLogout
	public partial class GSEventLogoutEventArgs : global::System.EventArgs {

		/// <summary>
		/// Event data for logout; wraps the single Object argument.
		/// </summary>
		public GSEventLogoutEventArgs (global::Java.Lang.Object p0)
		{
			this.p0 = p0;
		}

		global::Java.Lang.Object p0;
		public global::Java.Lang.Object P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/lanribex/socialize/android/event/GSEventListenerImplementor")]
	internal sealed partial class IGSEventListenerImplementor : global::Java.Lang.Object, IGSEventListener {

		object sender;

		/// <summary>
		/// Creates the Java peer with its no-argument constructor, and the base takes the local
		/// reference. FinishCreateInstance then completes construction, and sender is kept so it
		/// can be passed to every handler.
		/// </summary>
		public IGSEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanribex/socialize/android/event/GSEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0649
		/// <summary>
		/// There is one public delegate field per callback; any field left null makes the matching
		/// callback from Java a no-op.
		/// </summary>
		public EventHandler<GSEventConnectionAddedEventArgs> GSEventConnectionAddedHandler;
		#pragma warning restore 0649

		public void GSEventConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
		{
			// Reads the field once into __h so the null check and the call see the same delegate,
			// even if the field is reassigned in between.
			var __h = GSEventConnectionAddedHandler;
			if (__h != null)
				__h (sender, new GSEventConnectionAddedEventArgs (p0, p1, p2));
		}

		#pragma warning disable 0649
		public EventHandler<GSEventConnectionRemovedEventArgs> GSEventConnectionRemovedHandler;
		#pragma warning restore 0649

		public void GSEventConnectionRemoved (string p0, global::Java.Lang.Object p1)
		{
			// Builds a fresh GSEventConnectionRemovedEventArgs for every call; nothing is kept
			// between callbacks.
			var __h = GSEventConnectionRemovedHandler;
			if (__h != null)
				__h (sender, new GSEventConnectionRemovedEventArgs (p0, p1));
		}

		#pragma warning disable 0649
		public EventHandler<GSEventLoginEventArgs> GSEventLoginHandler;
		#pragma warning restore 0649

		public void GSEventLogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
		{
			// Login uses the same copy-then-check pattern, raising GSEventLoginHandler with the
			// sender from the constructor.
			var __h = GSEventLoginHandler;
			if (__h != null)
				__h (sender, new GSEventLoginEventArgs (p0, p1, p2));
		}

		#pragma warning disable 0649
		public EventHandler<GSEventLogoutEventArgs> GSEventLogoutHandler;
		#pragma warning restore 0649

		public void GSEventLogout (global::Java.Lang.Object p0)
		{
			// Logout wraps its one argument in GSEventLogoutEventArgs before raising the handler.
			var __h = GSEventLogoutHandler;
			if (__h != null)
				__h (sender, new GSEventLogoutEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all four handler fields are null; a single subscribed callback
		/// makes it false.
		/// </summary>
		internal static bool __IsEmpty (IGSEventListenerImplementor value)
		{
			return value.GSEventConnectionAddedHandler == null && value.GSEventConnectionRemovedHandler == null && value.GSEventLoginHandler == null && value.GSEventLogoutHandler == null;
		}
	}
}
