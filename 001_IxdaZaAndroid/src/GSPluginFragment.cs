/*
 * Wraps a Java dialog fragment so .NET code can create it, read and write its two listener
 * properties and two boolean flags, and subscribe to its callbacks as .NET events. Calls from .NET
 * go through the property accessors. Each accessor caches a JNI method ID in a static field, then
 * calls the virtual Java method, or the nonvirtual one on the declared Java class when the object
 * is a managed subclass. Calls from Java run the other way, through the static n_ methods and
 * their Get...Handler factories. These find the managed wrapper for the Java this pointer and
 * forward to the virtual managed property, so managed overrides take effect. The events share a
 * weakly held implementor object per listener kind, which becomes the Java listener when handlers
 * are added and is cleared when they are removed.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace IxdaZa.Android {
	[global::Android.Runtime.RegisterAttribute ("com/lanribex/socialize/android/GSPluginFragment", DoNotGenerateAcw=true)]
	public partial class GSPluginFragment : global::Android.Support.V4.App.DialogFragment {

		/// <summary>
		/// Global class reference filled in by FindClass on first use; it is passed by ref so later
		/// lookups reuse the cached handle instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once and then returns the cached handle; every method ID lookup
		/// in this class goes through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/android/GSPluginFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose methods count as the declared ones. When the runtime type is a
		/// managed subclass, accessors call nonvirtually through this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor. Equality means no managed subclass is
		/// involved, so a plain virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GSPluginFragment); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer tells the base whether the wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected GSPluginFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI ID of the Java constructor taking a Bundle. It is resolved on the first construction
		/// of the exact base type and then reused.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Bundle_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSPluginFragment']/constructor[@name='GSPluginFragment' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/os/Bundle;)V", "")]
		public unsafe GSPluginFragment (global::Android.OS.Bundle p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have attached a Java object. In that case a second
			// Java instance must not be created, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot argument buffer on the stack. It only needs to live until
				// FinishCreateInstance has run the Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the Java instance is created from the type registered
				// for GetType() rather than the base class, so the Java object is the subclass's
				// own peer and its overrides are reachable from Java.
				if (GetType () != typeof (GSPluginFragment)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Bundle;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The handle is set before the Java constructor body runs here. That way, if
					// that constructor calls an overridden method, the callback already finds this
					// managed object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Bundle;)V", __args);
					return;
				}

				// Base type path: the constructor ID is looked up once and cached in the static
				// field.
				if (id_ctor_Landroid_os_Bundle_ == IntPtr.Zero)
					id_ctor_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Bundle;)V");
				// StartCreateInstance only allocates the Java object. TransferLocalRef hands its
				// local reference to this wrapper, which becomes the owner of the handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Bundle_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java Bundle constructor on the object allocated above, using the cached
				// constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Bundle_, __args);
			} finally {
			}
		}

		/// <summary>
		/// JNI ID of the parameterless Java constructor, cached after the first construction of the
		/// exact base type.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public GSPluginFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the Bundle constructor: an already attached Java object is kept and
			// nothing new is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Managed subclasses get a Java instance of their own registered peer type, built
				// by signature only since no arguments are passed.
				if (GetType () != typeof (GSPluginFragment)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (
							GetType (), "()V"), 
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, 
						"()V");
					return;
				}

				// Exact base type: the constructor ID is resolved once, then allocation and
				// construction run in the same two steps as above.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
					JniHandleOwnership.TransferLocalRef
				);

				JNIEnv.FinishCreateInstance (Handle, 
					class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that Java calls for getOnDismissListener. It is created lazily by the
		/// handler factory below.
		/// </summary>
		static Delegate cb_getOnDismissListener;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in the Register attribute of the getter. It builds the wrapped delegate on
		/// the first request and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetOnDismissListenerHandler ()
		{
			if (cb_getOnDismissListener == null)
				cb_getOnDismissListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnDismissListener);
			return cb_getOnDismissListener;
		}

		/// <summary>
		/// Entry point from Java. It looks up the wrapper without taking over the borrowed this
		/// reference, reads the managed property, and returns it to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetOnDismissListener (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.GSPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnDismissListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate that Java calls for setOnDismissListener.
		/// </summary>
		static Delegate cb_setOnDismissListener_Lcom_lanribex_socialize_android_event_GSDialogListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter callback delegate once and returns the cached instance on later calls.
		/// </summary>
		static Delegate GetSetOnDismissListener_Lcom_lanribex_socialize_android_event_GSDialogListener_Handler ()
		{
			if (cb_setOnDismissListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ == null)
				cb_setOnDismissListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnDismissListener_Lcom_lanribex_socialize_android_event_GSDialogListener_);
			return cb_setOnDismissListener_Lcom_lanribex_socialize_android_event_GSDialogListener_;
		}

		/// <summary>
		/// Entry point from Java. It wraps both the fragment and the incoming listener without
		/// taking ownership of the borrowed references, then assigns through the managed property
		/// so overrides run.
		/// </summary>
		static void n_SetOnDismissListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.GSPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Event.IGSDialogListener p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Event.IGSDialogListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissListener = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the getter and setter, each resolved on first use and then reused.
		/// </summary>
		static IntPtr id_getOnDismissListener;
		static IntPtr id_setOnDismissListener_Lcom_lanribex_socialize_android_event_GSDialogListener_;
		/// <summary>
		/// Listener that receives the dismiss callback. The Dismiss event installs and clears it
		/// automatically, so assigning it directly replaces whatever the event helper installed.
		/// </summary>
		public virtual unsafe global::IxdaZa.Android.Event.IGSDialogListener OnDismissListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSPluginFragment']/method[@name='getOnDismissListener' and count(parameter)=0]"
			[Register ("getOnDismissListener", "()Lcom/lanribex/socialize/android/event/GSDialogListener;", "GetGetOnDismissListenerHandler")]
			get {
				// The method ID is resolved only once; after that the static field holds it.
				if (id_getOnDismissListener == IntPtr.Zero)
					id_getOnDismissListener = JNIEnv.GetMethodID (class_ref, "getOnDismissListener", "()Lcom/lanribex/socialize/android/event/GSDialogListener;");
				try {

					// A managed subclass gets a nonvirtual call, because a virtual call would
					// dispatch back into its override through n_GetOnDismissListener. In that
					// branch the method ID is looked up again on each call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Event.IGSDialogListener> (JNIEnv.CallObjectMethod (Handle, id_getOnDismissListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Event.IGSDialogListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnDismissListener", "()Lcom/lanribex/socialize/android/event/GSDialogListener;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSPluginFragment']/method[@name='setOnDismissListener' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.android.event.GSDialogListener']]"
			[Register ("setOnDismissListener", "(Lcom/lanribex/socialize/android/event/GSDialogListener;)V", "GetSetOnDismissListener_Lcom_lanribex_socialize_android_event_GSDialogListener_Handler:IxdaZa.Android.Event.IGSDialogListenerInvoker, IxdaZa.Android")]
			set {
				// Caches the setter's method ID on first use.
				if (id_setOnDismissListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ == IntPtr.Zero)
					id_setOnDismissListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ = JNIEnv.GetMethodID (class_ref, "setOnDismissListener", "(Lcom/lanribex/socialize/android/event/GSDialogListener;)V");
				try {
					// The listener is packed as the only JNI argument; the same array serves both
					// the virtual and the nonvirtual call.
					JValue[] __args = new JValue [] { new JValue (value) };
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOnDismissListener_Lcom_lanribex_socialize_android_event_GSDialogListener_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDismissListener", "(Lcom/lanribex/socialize/android/event/GSDialogListener;)V"), __args);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached delegate that Java calls for getPluginListener.
		/// </summary>
		static Delegate cb_getPluginListener;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getPluginListener callback once and reuses it.
		/// </summary>
		static Delegate GetGetPluginListenerHandler ()
		{
			if (cb_getPluginListener == null)
				cb_getPluginListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginListener);
			return cb_getPluginListener;
		}

		/// <summary>
		/// Entry point from Java. It reads the managed PluginListener and returns it to Java as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_GetPluginListener (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.GSPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PluginListener);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached delegate that Java calls for setPluginListener.
		/// </summary>
		static Delegate cb_setPluginListener_Lcom_lanribex_socialize_android_event_GSPluginListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setPluginListener callback once and reuses it.
		/// </summary>
		static Delegate GetSetPluginListener_Lcom_lanribex_socialize_android_event_GSPluginListener_Handler ()
		{
			if (cb_setPluginListener_Lcom_lanribex_socialize_android_event_GSPluginListener_ == null)
				cb_setPluginListener_Lcom_lanribex_socialize_android_event_GSPluginListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPluginListener_Lcom_lanribex_socialize_android_event_GSPluginListener_);
			return cb_setPluginListener_Lcom_lanribex_socialize_android_event_GSPluginListener_;
		}

		/// <summary>
		/// Entry point from Java. It wraps the incoming listener and assigns it through the managed
		/// property.
		/// </summary>
		static void n_SetPluginListener_Lcom_lanribex_socialize_android_event_GSPluginListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.GSPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Event.IGSPluginListener p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Event.IGSPluginListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PluginListener = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method IDs for the PluginListener accessors.
		/// </summary>
		static IntPtr id_getPluginListener;
		static IntPtr id_setPluginListener_Lcom_lanribex_socialize_android_event_GSPluginListener_;
		/// <summary>
		/// Listener for the plugin callbacks. All three plugin events share it through one
		/// implementor object.
		/// </summary>
		public virtual unsafe global::IxdaZa.Android.Event.IGSPluginListener PluginListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSPluginFragment']/method[@name='getPluginListener' and count(parameter)=0]"
			[Register ("getPluginListener", "()Lcom/lanribex/socialize/android/event/GSPluginListener;", "GetGetPluginListenerHandler")]
			get {
				if (id_getPluginListener == IntPtr.Zero)
					id_getPluginListener = JNIEnv.GetMethodID (class_ref, "getPluginListener", "()Lcom/lanribex/socialize/android/event/GSPluginListener;");
				try {

					// Virtual call for the exact type, nonvirtual through ThresholdClass for
					// subclasses; the reason is the same as for OnDismissListener.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Event.IGSPluginListener> (JNIEnv.CallObjectMethod (Handle, id_getPluginListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Event.IGSPluginListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginListener", "()Lcom/lanribex/socialize/android/event/GSPluginListener;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSPluginFragment']/method[@name='setPluginListener' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.android.event.GSPluginListener']]"
			[Register ("setPluginListener", "(Lcom/lanribex/socialize/android/event/GSPluginListener;)V", "GetSetPluginListener_Lcom_lanribex_socialize_android_event_GSPluginListener_Handler:IxdaZa.Android.Event.IGSPluginListenerInvoker, IxdaZa.Android")]
			set {
				// Caches the setPluginListener method ID on first use.
				if (id_setPluginListener_Lcom_lanribex_socialize_android_event_GSPluginListener_ == IntPtr.Zero)
					id_setPluginListener_Lcom_lanribex_socialize_android_event_GSPluginListener_ = JNIEnv.GetMethodID (class_ref, "setPluginListener", "(Lcom/lanribex/socialize/android/event/GSPluginListener;)V");
				try {
					// Packs the new listener as the single argument, then dispatches the same way
					// as the getter.
					JValue[] __args = new JValue [] { new JValue (value) };
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPluginListener_Lcom_lanribex_socialize_android_event_GSPluginListener_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPluginListener", "(Lcom/lanribex/socialize/android/event/GSPluginListener;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate that Java calls for getShowLoadingProgress.
		/// </summary>
		static Delegate cb_getShowLoadingProgress;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback on first request; it returns a bool, which is passed back to Java
		/// unchanged.
		/// </summary>
		static Delegate GetGetShowLoadingProgressHandler ()
		{
			if (cb_getShowLoadingProgress == null)
				cb_getShowLoadingProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShowLoadingProgress);
			return cb_getShowLoadingProgress;
		}

		/// <summary>
		/// Entry point from Java. It forwards to the managed ShowLoadingProgress getter, so a
		/// managed override decides the value.
		/// </summary>
		static bool n_GetShowLoadingProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.GSPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowLoadingProgress;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached delegate for setShowLoadingProgress; the Z suffix marks its one boolean
		/// parameter.
		/// </summary>
		static Delegate cb_setShowLoadingProgress_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setter callback once and reuses it.
		/// </summary>
		static Delegate GetSetShowLoadingProgress_ZHandler ()
		{
			if (cb_setShowLoadingProgress_Z == null)
				cb_setShowLoadingProgress_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowLoadingProgress_Z);
			return cb_setShowLoadingProgress_Z;
		}
		
		/// <summary>
		/// Entry point from Java. It passes the boolean straight to the managed setter.
		/// </summary>
		static void n_SetShowLoadingProgress_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IxdaZa.Android.GSPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowLoadingProgress = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate that Java calls for getShowLoginProgress.
		/// </summary>
		static Delegate cb_getShowLoginProgress;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getShowLoginProgress callback once and reuses it.
		/// </summary>
		static Delegate GetGetShowLoginProgressHandler ()
		{
			if (cb_getShowLoginProgress == null)
				cb_getShowLoginProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShowLoginProgress);
			return cb_getShowLoginProgress;
		}
		
		/// <summary>
		/// Entry point from Java. It returns the managed ShowLoginProgress value.
		/// </summary>
		static bool n_GetShowLoginProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.GSPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowLoginProgress;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached delegate for setShowLoginProgress(boolean).
		/// </summary>
		static Delegate cb_setShowLoginProgress_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setShowLoginProgress callback once and reuses it.
		/// </summary>
		static Delegate GetSetShowLoginProgress_ZHandler ()
		{
			if (cb_setShowLoginProgress_Z == null)
				cb_setShowLoginProgress_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowLoginProgress_Z);
			return cb_setShowLoginProgress_Z;
		}
		
		/// <summary>
		/// Entry point from Java. It assigns the boolean through the managed setter.
		/// </summary>
		static void n_SetShowLoginProgress_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IxdaZa.Android.GSPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowLoginProgress = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method IDs for the ShowLoadingProgress accessors.
		/// </summary>
		static IntPtr id_getShowLoadingProgress;
		static IntPtr id_setShowLoadingProgress_Z;
		/// <summary>
		/// Boolean flag kept on the Java object; this property only reads and writes it through
		/// JNI.
		/// </summary>
		public virtual unsafe bool ShowLoadingProgress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSPluginFragment']/method[@name='getShowLoadingProgress' and count(parameter)=0]"
			[Register ("getShowLoadingProgress", "()Z", "GetGetShowLoadingProgressHandler")]
			get {
				if (id_getShowLoadingProgress == IntPtr.Zero)
					id_getShowLoadingProgress = JNIEnv.GetMethodID (class_ref, "getShowLoadingProgress", "()Z");
				try {
					// Calls the Java getter directly for the exact type, and nonvirtually on
					// ThresholdClass for subclasses so the managed override is not re-entered.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getShowLoadingProgress);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShowLoadingProgress", "()Z"));
				} finally {
				}
			}
			// The handler name links this setter to the callback factory that Java uses for
			// managed overrides.
			[Register ("setShowLoadingProgress", "(Z)V", "GetSetShowLoadingProgress_ZHandler")]
			set {
				if (id_setShowLoadingProgress_Z == IntPtr.Zero)
					id_setShowLoadingProgress_Z = JNIEnv.GetMethodID (class_ref, "setShowLoadingProgress", "(Z)V");
				try {
					// Wraps the bool in a one-element argument array for the JNI call.
					JValue[] __args = new JValue [] { new JValue (value) };
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setShowLoadingProgress_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowLoadingProgress", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily resolved method IDs for the ShowLoginProgress accessors.
		/// </summary>
		static IntPtr id_getShowLoginProgress;
		static IntPtr id_setShowLoginProgress_Z;
		/// <summary>
		/// Second boolean flag on the Java object. Its accessors follow the same dispatch pattern
		/// as ShowLoadingProgress.
		/// </summary>
		public virtual unsafe bool ShowLoginProgress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSPluginFragment']/method[@name='getShowLoginProgress' and count(parameter)=0]"
			[Register ("getShowLoginProgress", "()Z", "GetGetShowLoginProgressHandler")]
			get {
				if (id_getShowLoginProgress == IntPtr.Zero)
					id_getShowLoginProgress = JNIEnv.GetMethodID (class_ref, "getShowLoginProgress", "()Z");
				try {
					// Virtual call for the exact type, nonvirtual on ThresholdClass otherwise.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getShowLoginProgress);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShowLoginProgress", "()Z"));
				} finally {
				}
			}
			// Setter exposed to Java through GetSetShowLoginProgress_ZHandler.
			[Register ("setShowLoginProgress", "(Z)V", "GetSetShowLoginProgress_ZHandler")]
			set {
				if (id_setShowLoginProgress_Z == IntPtr.Zero)
					id_setShowLoginProgress_Z = JNIEnv.GetMethodID (class_ref, "setShowLoginProgress", "(Z)V");
				try {
					// Single boolean argument, dispatched the same way as the getter.
					JValue[] __args = new JValue [] { new JValue (value) };
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setShowLoginProgress_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowLoginProgress", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static IntPtr id_newInstance_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_;
		static IntPtr id_newInstance_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Z;
		/// <summary>
		/// Adding a handler reuses the live dismiss implementor, or creates one and assigns it to
		/// OnDismissListener, then attaches the handler to it. Removing detaches the handler and
		/// sets the listener to null once the implementor reports it is empty.
		/// </summary>
		public unsafe event EventHandler<global::IxdaZa.Android.Event.GSDialogEventArgs> Dismiss {
			add {
				Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSDialogListener, global::IxdaZa.Android.Event.IGSDialogListenerImplementor> (
					ref weak_implementor___SetOnDismissListener,
					__CreateIGSDialogListenerImplementor,
					v => OnDismissListener = v,
					h => h.Handler += value);
			}
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSDialogListener, global::IxdaZa.Android.Event.IGSDialogListenerImplementor> (
					ref weak_implementor___SetOnDismissListener,
					global::IxdaZa.Android.Event.IGSDialogListenerImplementor.__IsEmpty,
					v => OnDismissListener = null,
					h => h.Handler -= value);
			}
		}
		
		/// <summary>
		/// Weak reference to the dismiss implementor, so this fragment does not hold it alive. If
		/// it has been collected, the next added handler creates and installs a new one.
		/// </summary>
		WeakReference weak_implementor___SetOnDismissListener;
		
		/// <summary>
		/// Creates the implementor with this fragment passed in; the event helper calls it only
		/// when no live implementor exists.
		/// </summary>
		global::IxdaZa.Android.Event.IGSDialogListenerImplementor __CreateIGSDialogListenerImplementor ()
		{
			return new global::IxdaZa.Android.Event.IGSDialogListenerImplementor (this);
		}
		
		/// <summary>
		/// Shares the plugin implementor with GSPluginEvent and GSPluginLoad, so the first handler
		/// of any of the three installs a single PluginListener.
		/// </summary>
		public unsafe event EventHandler<global::IxdaZa.Android.Event.GSPluginErrorEventArgs> GSPluginError {
			add {
				Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSPluginListener, global::IxdaZa.Android.Event.IGSPluginListenerImplementor> (
					ref weak_implementor___SetPluginListener,
					__CreateIGSPluginListenerImplementor,
					v => PluginListener = v,
					h => h.GSPluginErrorHandler += value);
			}
			// Detaches only the error handler. Whether PluginListener is then cleared depends on
			// what __IsEmpty reports for the shared implementor.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSPluginListener, global::IxdaZa.Android.Event.IGSPluginListenerImplementor> (
					ref weak_implementor___SetPluginListener,
					global::IxdaZa.Android.Event.IGSPluginListenerImplementor.__IsEmpty,
					v => PluginListener = null,
					h => h.GSPluginErrorHandler -= value);
			}
		}
		
		/// <summary>
		/// Attaches to the same shared implementor as the other plugin events, creating and
		/// installing it if none is alive.
		/// </summary>
		public unsafe event EventHandler<global::IxdaZa.Android.Event.GSPluginEventEventArgs> GSPluginEvent {
			add {
				Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSPluginListener, global::IxdaZa.Android.Event.IGSPluginListenerImplementor> (
					ref weak_implementor___SetPluginListener,
					__CreateIGSPluginListenerImplementor,
					v => PluginListener = v,
					h => h.GSPluginEventHandler += value);
			}
			// Removes the handler from the shared implementor; the listener is set to null only
			// when __IsEmpty reports true.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSPluginListener, global::IxdaZa.Android.Event.IGSPluginListenerImplementor> (
					ref weak_implementor___SetPluginListener,
					global::IxdaZa.Android.Event.IGSPluginListenerImplementor.__IsEmpty,
					v => PluginListener = null,
					h => h.GSPluginEventHandler -= value);
			}
		}
		
		/// <summary>
		/// Load handlers go to the same shared implementor; it is created and assigned to
		/// PluginListener only if no live one exists.
		/// </summary>
		public unsafe event EventHandler<global::IxdaZa.Android.Event.GSPluginLoadEventArgs> GSPluginLoad {
			add {
				Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSPluginListener, global::IxdaZa.Android.Event.IGSPluginListenerImplementor> (
					ref weak_implementor___SetPluginListener,
					__CreateIGSPluginListenerImplementor,
					v => PluginListener = v,
					h => h.GSPluginLoadHandler += value);
			}
			// Same removal rule as the other plugin events: the handler is detached and the
			// listener is cleared only when __IsEmpty reports true.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSPluginListener, global::IxdaZa.Android.Event.IGSPluginListenerImplementor> (
					ref weak_implementor___SetPluginListener,
					global::IxdaZa.Android.Event.IGSPluginListenerImplementor.__IsEmpty,
					v => PluginListener = null,
					h => h.GSPluginLoadHandler -= value);
			}
		}

		/// <summary>
		/// Weak reference shared by all three plugin events, so they reuse one implementor as long
		/// as it is alive.
		/// </summary>
		WeakReference weak_implementor___SetPluginListener;
		
		/// <summary>
		/// Creates the shared plugin implementor with this fragment passed in; the event helper
		/// calls it only when no live one exists.
		/// </summary>
		global::IxdaZa.Android.Event.IGSPluginListenerImplementor __CreateIGSPluginListenerImplementor ()
		{
			return new global::IxdaZa.Android.Event.IGSPluginListenerImplementor (this);
		}
	}
}
