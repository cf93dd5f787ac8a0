/*
 * Binds a Java dialog-dismissed listener in both directions and adapts it to a .NET event.
 * IGSDialogListenerInvoker wraps a Java implementation so managed code can call onDismiss on it,
 * while its static n_ handler carries Java calls back to the managed object.
 * IGSDialogListenerImplementor goes the other way: it creates its own Java peer, so it can be
 * handed to Java as a listener. It turns each onDismiss into a Handler invocation with a
 * GSDialogEventArgs and the sender given at construction.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Event {

	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSDialogListener", "", "IxdaZa.Android.Event.IGSDialogListenerInvoker")]
	public interface IGSDialogListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The signature takes a boolean and an object, so the native handler receives the boolean
		/// as a plain bool after the environment and this pointers.
		/// </summary>
		[global::Android.Runtime.Register ("onDismiss", "(ZLcom/lanribex/socialize/GSObject;)V", "GetGSDialogDismissed_ZLcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Event.IGSDialogListenerInvoker, IxdaZa.Android")]
		void GSDialogDismissed (bool p0, global::IxdaZa.Android.GSObject p1);

	}

	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSDialogListener", DoNotGenerateAcw=true)]
	internal partial class IGSDialogListenerInvoker : global::Java.Lang.Object, IGSDialogListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSDialogListener");

		IntPtr class_ref;

		public static IGSDialogListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGSDialogListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSDialogListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor takes the handle; then the object's concrete
		/// class is kept as a global reference and the local one is freed.
		/// </summary>
		public IGSDialogListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGSDialogListenerInvoker); }
		}

		static Delegate cb_onDismiss_ZLcom_lanribex_socialize_GSObject_;
		#pragma warning disable 0169
		static Delegate GetGSDialogDismissed_ZLcom_lanribex_socialize_GSObject_Handler ()
		{
			if (cb_onDismiss_ZLcom_lanribex_socialize_GSObject_ == null)
				cb_onDismiss_ZLcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_GSDialogDismissed_ZLcom_lanribex_socialize_GSObject_);
			return cb_onDismiss_ZLcom_lanribex_socialize_GSObject_;
		}

		/// <summary>
		/// p0 arrives already as a bool and needs no conversion; only p1 is wrapped, without taking
		/// ownership of the caller's reference.
		/// </summary>
		static void n_GSDialogDismissed_ZLcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			IGSDialogListener __this = global::Java.Lang.Object.GetObject<IGSDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSDialogDismissed (p0, p1);
		}
		#pragma warning restore 0169

		IntPtr id_onDismiss_ZLcom_lanribex_socialize_GSObject_;
		/// <summary>
		/// Only the GSObject gets a local reference, and it is deleted once the Java call returns.
		/// </summary>
		public unsafe void GSDialogDismissed (bool p0, global::IxdaZa.Android.GSObject p1)
		{
			if (id_onDismiss_ZLcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
				id_onDismiss_ZLcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "onDismiss", "(ZLcom/lanribex/socialize/GSObject;)V");
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDismiss_ZLcom_lanribex_socialize_GSObject_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}

	// event args for com.lanribex.socialize.android.event.GSDialogListener.onDismiss
	public partial class GSDialogEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the two onDismiss arguments unchanged; they are set only here and exposed
		/// read-only.
		/// </summary>
		public GSDialogEventArgs (bool p0, global::IxdaZa.Android.GSObject p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		bool p0;
		public bool P0 {
			get { return p0; }
		}

		global::IxdaZa.Android.GSObject p1;
		public global::IxdaZa.Android.GSObject P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/lanribex/socialize/android/event/GSDialogListenerImplementor")]
	internal sealed partial class IGSDialogListenerImplementor : global::Java.Lang.Object, IGSDialogListener {

		object sender;

		/// <summary>
		/// StartCreateInstance builds the Java peer through its no-argument constructor and hands
		/// back a local reference that the base takes over (TransferLocalRef). FinishCreateInstance
		/// completes construction on that handle, and sender is stored for later use as the event
		/// sender.
		/// </summary>
		public IGSDialogListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanribex/socialize/android/event/GSDialogListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0649
		/// <summary>
		/// Stays null until a subscriber assigns it; while it is null, onDismiss calls from Java
		/// are dropped.
		/// </summary>
		public EventHandler<GSDialogEventArgs> Handler;
		#pragma warning restore 0649

		public void GSDialogDismissed (bool p0, global::IxdaZa.Android.GSObject p1)
		{
			// Copying to a local first means a handler cleared on another thread between the null
			// test and the call cannot cause a NullReferenceException.
			var __h = Handler;
			if (__h != null)
				__h (sender, new GSDialogEventArgs (p0, p1));
		}

		/// <summary>
		/// True exactly when Handler is null, that is, when nothing is subscribed.
		/// </summary>
		internal static bool __IsEmpty (IGSDialogListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
