/*
 * Maps a Java app state listener interface into C#, with an invoker class that runs the interface
 * methods on a Java object. Calls from managed code go through cached JNI method IDs on the
 * object's own class. Calls from Java come in through the static n_ methods, which find the
 * managed peer and call its implementation. The GetXHandler names in the Register attributes are
 * how the runtime finds those delegates.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Appstate {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tellavik.sytavia.appstate']/interface[@name='AppStateListener']"
	[Register ("com/tellavik/sytavia/appstate/AppStateListener", "", "Com.Tellavik.Sytavia.Appstate.IAppStateListenerInvoker")]
	public partial interface IAppStateListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.appstate']/interface[@name='AppStateListener']/method[@name='onApplicationDidEnterBackground' and count(parameter)=0]"
		[Register ("onApplicationDidEnterBackground", "()V", "GetOnApplicationDidEnterBackgroundHandler:Com.Tellavik.Sytavia.Appstate.IAppStateListenerInvoker, PrimoScanAndroid")]
		void OnApplicationDidEnterBackground ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.appstate']/interface[@name='AppStateListener']/method[@name='onApplicationDidEnterForeground' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("onApplicationDidEnterForeground", "(ZI)V", "GetOnApplicationDidEnterForeground_ZIHandler:Com.Tellavik.Sytavia.Appstate.IAppStateListenerInvoker, PrimoScanAndroid")]
		void OnApplicationDidEnterForeground (bool p0, int p1);
	}

	[global::Android.Runtime.Register ("com/tellavik/sytavia/appstate/AppStateListener", DoNotGenerateAcw=true)]
	internal partial class IAppStateListenerInvoker : global::Java.Lang.Object, IAppStateListener {

		/// <summary>
		/// Global reference to the interface class, used only by Validate to check incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/tellavik/sytavia/appstate/AppStateListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete class; it is created in the
		/// constructor and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IAppStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAppStateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check runs before the base constructor takes the handle, so an object of the
			// wrong type fails with InvalidCastException and is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tellavik.sytavia.appstate.AppStateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting the global reference and zeroing the field means a second Dispose leaves it
			// alone.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAppStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame, so it is promoted to a global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAppStateListenerInvoker); }
		}

		static Delegate cb_onApplicationDidEnterBackground;
#pragma warning disable 0169
		static Delegate GetOnApplicationDidEnterBackgroundHandler ()
		{
			// The delegate is built on first request and reused after that.
			if (cb_onApplicationDidEnterBackground == null)
				cb_onApplicationDidEnterBackground = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnApplicationDidEnterBackground);
			return cb_onApplicationDidEnterBackground;
		}

		static void n_OnApplicationDidEnterBackground (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the caller, and the call goes on
			// to the managed implementation.
			global::Com.Tellavik.Sytavia.Appstate.IAppStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Appstate.IAppStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnApplicationDidEnterBackground ();
		}
#pragma warning restore 0169

		IntPtr id_onApplicationDidEnterBackground;
		public unsafe void OnApplicationDidEnterBackground ()
		{
			// The method ID is looked up against the object's own class and then cached for this
			// instance.
			if (id_onApplicationDidEnterBackground == IntPtr.Zero)
				id_onApplicationDidEnterBackground = JNIEnv.GetMethodID (class_ref, "onApplicationDidEnterBackground", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onApplicationDidEnterBackground);
		}

		static Delegate cb_onApplicationDidEnterForeground_ZI;
#pragma warning disable 0169
		static Delegate GetOnApplicationDidEnterForeground_ZIHandler ()
		{
			if (cb_onApplicationDidEnterForeground_ZI == null)
				cb_onApplicationDidEnterForeground_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_OnApplicationDidEnterForeground_ZI);
			return cb_onApplicationDidEnterForeground_ZI;
		}

		static void n_OnApplicationDidEnterForeground_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			global::Com.Tellavik.Sytavia.Appstate.IAppStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Appstate.IAppStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnApplicationDidEnterForeground (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onApplicationDidEnterForeground_ZI;
		public unsafe void OnApplicationDidEnterForeground (bool p0, int p1)
		{
			if (id_onApplicationDidEnterForeground_ZI == IntPtr.Zero)
				id_onApplicationDidEnterForeground_ZI = JNIEnv.GetMethodID (class_ref, "onApplicationDidEnterForeground", "(ZI)V");
			// Two JValues are filled in the order of the (ZI)V signature: the boolean first, then
			// the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onApplicationDidEnterForeground_ZI, __args);
		}
	}
}
