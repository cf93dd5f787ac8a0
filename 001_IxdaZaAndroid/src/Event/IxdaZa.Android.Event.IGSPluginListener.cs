/*
 * Binds a Java plugin listener with error, event and load callbacks in both directions and adapts
 * it to .NET events. Each callback receives a GSPluginFragment and a GSObject.
 * IGSPluginListenerInvoker lets managed code call these callbacks on a Java implementation. Its
 * static n_ handlers carry calls from Java into the managed object behind a Java instance.
 * GSPluginErrorEventArgs, GSPluginEventEventArgs and GSPluginLoadEventArgs each hold one
 * callback's two arguments. IGSPluginListenerImplementor creates its own Java peer, so it can be
 * passed to Java as the listener, and raises the matching handler field with its stored sender
 * whenever Java calls one of the three methods.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Event {

	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSPluginListener", "", "IxdaZa.Android.Event.IGSPluginListenerInvoker")]
	public interface IGSPluginListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// All three methods share the signature (GSPluginFragment, GSObject) returning void, so
		/// each native handler takes four pointers: environment, this and the two arguments.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Lcom/lanribex/socialize/android/GSPluginFragment;Lcom/lanribex/socialize/GSObject;)V", "GetGSPluginError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Event.IGSPluginListenerInvoker, IxdaZa.Android")]
		void GSPluginError (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1);

		[global::Android.Runtime.Register ("onEvent", "(Lcom/lanribex/socialize/android/GSPluginFragment;Lcom/lanribex/socialize/GSObject;)V", "GetGSPluginEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Event.IGSPluginListenerInvoker, IxdaZa.Android")]
		void GSPluginEvent (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1);

		[global::Android.Runtime.Register ("onLoad", "(Lcom/lanribex/socialize/android/GSPluginFragment;Lcom/lanribex/socialize/GSObject;)V", "GetGSPluginLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Event.IGSPluginListenerInvoker, IxdaZa.Android")]
		void GSPluginLoad (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1);

	}

	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSPluginListener", DoNotGenerateAcw=true)]
	internal partial class IGSPluginListenerInvoker : global::Java.Lang.Object, IGSPluginListener {

		/// <summary>
		/// Looked up once at type initialization and used by Validate to check that a handle
		/// implements the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSPluginListener");

		IntPtr class_ref;

		/// <summary>
		/// Maps a handle to its managed object; transfer controls whether ownership of that JNI
		/// reference passes to the result.
		/// </summary>
		public static IGSPluginListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGSPluginListener> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor runs; a mismatched object raises an
		/// InvalidCastException with its real class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSPluginListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference and zeroes it before the base releases the object handle, so a
		/// second call skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores a global reference to the object's concrete class so method IDs can be looked up
		/// later; the temporary local reference is deleted straight away.
		/// </summary>
		public IGSPluginListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Give the Java.Lang.Object base the class and managed type this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGSPluginListenerInvoker); }
		}

		/// <summary>
		/// Lazily created error delegate; once built, it is shared by every instance.
		/// </summary>
		static Delegate cb_onError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_;
		#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime as the native implementation for onError; the cast fixes the
		/// four-pointer shape that the JNI call will use.
		/// </summary>
		static Delegate GetGSPluginError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_Handler ()
		{
			if (cb_onError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ == null)
				cb_onError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GSPluginError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_);
			return cb_onError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_;
		}

		/// <summary>
		/// Wraps the fragment and the GSObject without taking the caller's references, then calls
		/// GSPluginError on the managed listener.
		/// </summary>
		static void n_GSPluginError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSPluginListener __this = global::Java.Lang.Object.GetObject<IGSPluginListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSPluginFragment p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSPluginFragment> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSPluginError (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance onError method ID; it is IntPtr.Zero until the first call resolves it.
		/// </summary>
		IntPtr id_onError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_;
		/// <summary>
		/// Passes two local references in signature order, fragment first, and releases both after
		/// the Java call.
		/// </summary>
		public unsafe void GSPluginError (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1)
		{
			if (id_onError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
				id_onError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/lanribex/socialize/android/GSPluginFragment;Lcom/lanribex/socialize/GSObject;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for onEvent, built on first request.
		/// </summary>
		static Delegate cb_onEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_;
		#pragma warning disable 0169
		static Delegate GetGSPluginEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_Handler ()
		{
			if (cb_onEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ == null)
				cb_onEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GSPluginEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_);
			return cb_onEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_;
		}

		/// <summary>
		/// Java onEvent calls arrive here and reach GSPluginEvent on the managed object after both
		/// handles are wrapped.
		/// </summary>
		static void n_GSPluginEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSPluginListener __this = global::Java.Lang.Object.GetObject<IGSPluginListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSPluginFragment p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSPluginFragment> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSPluginEvent (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// A separate method-ID cache for onEvent, because each Java method has its own ID even
		/// when the signatures match.
		/// </summary>
		IntPtr id_onEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_;
		/// <summary>
		/// Same argument handling as GSPluginError, but against the onEvent method ID.
		/// </summary>
		public unsafe void GSPluginEvent (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1)
		{
			if (id_onEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
				id_onEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Lcom/lanribex/socialize/android/GSPluginFragment;Lcom/lanribex/socialize/GSObject;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the onLoad delegate from n_GSPluginLoad on first request.
		/// </summary>
		static Delegate GetGSPluginLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_Handler ()
		{
			if (cb_onLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ == null)
				cb_onLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GSPluginLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_);
			return cb_onLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_;
		}

		/// <summary>
		/// Forwards a Java onLoad call to GSPluginLoad on the managed listener.
		/// </summary>
		static void n_GSPluginLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSPluginListener __this = global::Java.Lang.Object.GetObject<IGSPluginListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSPluginFragment p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSPluginFragment> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSPluginLoad (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cache for the onLoad method ID on this wrapper.
		/// </summary>
		IntPtr id_onLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_;
		/// <summary>
		/// Looks up onLoad by name and signature on first use, then calls it with both arguments as
		/// local references that are freed afterwards.
		/// </summary>
		public unsafe void GSPluginLoad (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1)
		{
			if (id_onLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
				id_onLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "onLoad", "(Lcom/lanribex/socialize/android/GSPluginFragment;Lcom/lanribex/socialize/GSObject;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}

	// event args for com.lanribex.socialize.android.event.GSPluginListener.onError
	public partial class GSPluginErrorEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries the fragment and GSObject from onError; the fields are set only here.
		/// </summary>
		public GSPluginErrorEventArgs (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::IxdaZa.Android.GSPluginFragment p0;
		public global::IxdaZa.Android.GSPluginFragment P0 {
			get { return p0; }
		}

		global::IxdaZa.Android.GSObject p1;
		public global::IxdaZa.Android.GSObject P1 {
			get { return p1; }
		}
	}

	// event args for com.lanribex.socialize.android.event.GSPluginListener.onEvent
	public partial class GSPluginEventEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries the two onEvent arguments unchanged.
		/// </summary>
		public GSPluginEventEventArgs (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::IxdaZa.Android.GSPluginFragment p0;
		public global::IxdaZa.Android.GSPluginFragment P0 {
			get { return p0; }
		}

		global::IxdaZa.Android.GSObject p1;
		public global::IxdaZa.Android.GSObject P1 {
			get { return p1; }
		}
	}

	// event args for com.lanribex.socialize.android.event.GSPluginListener.onLoad
	public partial class GSPluginLoadEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries the two onLoad arguments unchanged.
		/// </summary>
		public GSPluginLoadEventArgs (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::IxdaZa.Android.GSPluginFragment p0;
		public global::IxdaZa.Android.GSPluginFragment P0 {
			get { return p0; }
		}

		global::IxdaZa.Android.GSObject p1;
		public global::IxdaZa.Android.GSObject P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/lanribex/socialize/android/event/GSPluginListenerImplementor")]
	internal sealed partial class IGSPluginListenerImplementor : global::Java.Lang.Object, IGSPluginListener {

		object sender;

		/// <summary>
		/// StartCreateInstance makes the Java peer with its no-argument constructor and returns a
		/// local reference that the base adopts. FinishCreateInstance then completes it, and sender
		/// is kept for the handlers.
		/// </summary>
		public IGSPluginListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanribex/socialize/android/event/GSPluginListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0649
		/// <summary>
		/// Null until someone subscribes; while it is null, Java onError calls are ignored.
		/// </summary>
		public EventHandler<GSPluginErrorEventArgs> GSPluginErrorHandler;
		#pragma warning restore 0649

		public void GSPluginError (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1)
		{
			// Copying the field into __h first means the null check and the invocation use the
			// same delegate, even if the field changes in between.
			var __h = GSPluginErrorHandler;
			if (__h != null)
				__h (sender, new GSPluginErrorEventArgs (p0, p1));
		}

		#pragma warning disable 0649
		/// <summary>
		/// Handler for onEvent; its null state is one of the three conditions that __IsEmpty
		/// checks.
		/// </summary>
		public EventHandler<GSPluginEventEventArgs> GSPluginEventHandler;
		#pragma warning restore 0649

		public void GSPluginEvent (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1)
		{
			// Builds new event args on each call and passes the stored sender.
			var __h = GSPluginEventHandler;
			if (__h != null)
				__h (sender, new GSPluginEventEventArgs (p0, p1));
		}

		#pragma warning disable 0649
		public EventHandler<GSPluginLoadEventArgs> GSPluginLoadHandler;
		#pragma warning restore 0649

		public void GSPluginLoad (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1)
		{
			// Raises GSPluginLoadHandler when it is set; otherwise the call returns without
			// effect.
			var __h = GSPluginLoadHandler;
			if (__h != null)
				__h (sender, new GSPluginLoadEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when none of the three handler fields has a subscriber.
		/// </summary>
		internal static bool __IsEmpty (IGSPluginListenerImplementor value)
		{
			return value.GSPluginErrorHandler == null && value.GSPluginEventHandler == null && value.GSPluginLoadHandler == null;
		}
	}
}
