/*
 * Exposes a Java campaign record to managed code through JNI. Each property getter and setter
 * forwards to the matching Java accessor, and the static n_* callbacks let Java calls reach the
 * managed properties in the other direction. All members share the class reference cached in
 * java_class_handle and static method IDs that are looked up the first time they are needed. Ints
 * and booleans are passed directly as JValue. Strings and lists become Java local references,
 * which the setters release afterward, and references returned from Java are handed to wrappers
 * that take ownership of them. NewTCampaignFromJson builds an instance in the Java static method
 * from a JSONObject.
 */
using System;

using Android.Runtime;

namespace Com.Tellavik.Sytavia.Handshake {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='TCampaign']"
	[global::Android.Runtime.Register ("com/tellavik/sytavia/handshake/TCampaign", DoNotGenerateAcw=true)]
	public partial class TCampaign : global::Sytavia.Orm.SugarRecord {
		/// <summary>
		/// Mirrors a Java constant by value. Because it is a C# const, its value is copied into
		/// calling assemblies at compile time, so if it changes, those callers must be rebuilt as
		/// well.
		/// </summary>
		[Register ("DISPLAY_INFINITE")]
		public const int DisplayInfinite = -1;
		/// <summary>
		/// JNI class reference that FindClass fills on first use of class_ref. It is shared by
		/// every method-ID lookup and by the static call in this class.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/handshake/TCampaign", ref java_class_handle);
			}
		}

		/// <summary>
		/// Works with ThresholdType to decide how each accessor dispatches. When the runtime type
		/// equals ThresholdType the call is virtual; otherwise it is made nonvirtually against this
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TCampaign); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument states whether this
		/// wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected TCampaign (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up once and reused each time
		/// an exact TCampaign is created from managed code.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public TCampaign ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this instance is already bound to a Java object, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own peer type. Creation therefore
				// goes through the runtime type and the "()V" signature instead of this class's
				// cached constructor ID.
				if (GetType () != typeof (TCampaign)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}


				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the object, SetHandle takes ownership of the local
				// reference, and FinishCreateInstance then runs the constructor. Splitting the
				// steps lets the handle be set before the constructor runs.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getDelay, created once by GetGetDelayHandler. The
		/// Register attribute on Delay names that handler as a string, so renaming the handler
		/// breaks the binding.
		/// </summary>
		static Delegate cb_getDelay;
#pragma warning disable 0169
		static Delegate GetGetDelayHandler ()
		{
			if (cb_getDelay == null)
				cb_getDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDelay);
			return cb_getDelay;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for the Java receiver without taking
		/// ownership, because the reference belongs to the caller, and then reads Delay, which may
		/// be a subclass override.
		/// </summary>
		static int n_GetDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Delay;
		}
#pragma warning restore 0169

		static Delegate cb_setDelay_I;
#pragma warning disable 0169
		static Delegate GetSetDelay_IHandler ()
		{
			if (cb_setDelay_I == null)
				cb_setDelay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDelay_I);
			return cb_setDelay_I;
		}

		/// <summary>
		/// Java-to-managed bridge for setDelay.
		/// </summary>
		static void n_SetDelay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The Java int arrives unchanged. Assigning Delay runs the managed setter, or a
			// subclass's override of it.
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delay = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs looked up on first access and reused afterward. Only the exact-type branch
		/// uses them; the subclass branch calls GetMethodID again on every access.
		/// </summary>
		static IntPtr id_getDelay;
		static IntPtr id_setDelay_I;
		public virtual unsafe int Delay {
			[Register ("getDelay", "()I", "GetGetDelayHandler")]
			get {
				if (id_getDelay == IntPtr.Zero)
					id_getDelay = JNIEnv.GetMethodID (class_ref, "getDelay", "()I");
				try {
					// For an exact TCampaign this is a virtual call with the cached ID. For a
					// subclass it is a nonvirtual call, so the implementation declared on the Java
					// class runs instead of being dispatched to an override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getDelay);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDelay", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='TCampaign']/method[@name='setDelay' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setDelay", "(I)V", "GetSetDelay_IHandler")]
			set {
				if (id_setDelay_I == IntPtr.Zero)
					id_setDelay_I = JNIEnv.GetMethodID (class_ref, "setDelay", "(I)V");
				try {
					// One-slot argument array allocated on the stack. It lives only until the
					// setter returns, which is long enough for the synchronous JNI call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDelay_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDelay", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_isLink;
#pragma warning disable 0169
		static Delegate GetIsLinkHandler ()
		{
			if (cb_isLink == null)
				cb_isLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLink);
			return cb_isLink;
		}

		static bool n_IsLink (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Link;
		}
#pragma warning restore 0169

		static Delegate cb_setLink_Z;
#pragma warning disable 0169
		static Delegate GetSetLink_ZHandler ()
		{
			if (cb_setLink_Z == null)
				cb_setLink_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLink_Z);
			return cb_setLink_Z;
		}

		static void n_SetLink_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java booleans arrive already converted to bool, so the value is assigned as it is.
			__this.Link = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isLink;
		static IntPtr id_setLink_Z;
		public virtual unsafe bool Link {
			[Register ("isLink", "()Z", "GetIsLinkHandler")]
			get {
				if (id_isLink == IntPtr.Zero)
					id_isLink = JNIEnv.GetMethodID (class_ref, "isLink", "()Z");
				try {
					// Uses the same dispatch split as Delay and returns the result of the Java
					// isLink.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isLink);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLink", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='TCampaign']/method[@name='setLink' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setLink", "(Z)V", "GetSetLink_ZHandler")]
			set {
				if (id_setLink_Z == IntPtr.Zero)
					id_setLink_Z = JNIEnv.GetMethodID (class_ref, "setLink", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue carries the bool as the Java boolean argument of setLink.
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLink_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLink", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getLocations;
#pragma warning disable 0169
		static Delegate GetGetLocationsHandler ()
		{
			if (cb_getLocations == null)
				cb_getLocations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocations);
			return cb_getLocations;
		}

		static IntPtr n_GetLocations (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to a list for the managed Locations
			// value. The JNI return hands that reference to the caller as the method's result.
			return JavaList<global::Com.Tellavik.Sytavia.Handshake.CampaignLocation>.ToLocalJniHandle (__this.Locations);
		}
#pragma warning restore 0169

		static Delegate cb_setLocations_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetLocations_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setLocations_Ljava_util_ArrayList_ == null)
				cb_setLocations_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocations_Ljava_util_ArrayList_);
			return cb_setLocations_Ljava_util_ArrayList_;
		}

		static void n_SetLocations_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list is wrapped with DoNotTransfer because the argument reference
			// belongs to the Java caller and must not be released here.
			global::System.Collections.Generic.IList<global::Com.Tellavik.Sytavia.Handshake.CampaignLocation> p0 = JavaList<global::Com.Tellavik.Sytavia.Handshake.CampaignLocation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Locations = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLocations;
		static IntPtr id_setLocations_Ljava_util_ArrayList_;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tellavik.Sytavia.Handshake.CampaignLocation> Locations {
			[Register ("getLocations", "()Ljava/util/ArrayList;", "GetGetLocationsHandler")]
			get {
				if (id_getLocations == IntPtr.Zero)
					id_getLocations = JNIEnv.GetMethodID (class_ref, "getLocations", "()Ljava/util/ArrayList;");
				try {
					// TransferLocalRef hands the local reference returned by getLocations to the
					// list wrapper, which becomes responsible for releasing it.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Tellavik.Sytavia.Handshake.CampaignLocation>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getLocations), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Tellavik.Sytavia.Handshake.CampaignLocation>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocations", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='TCampaign']/method[@name='setLocations' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[global::Android.Runtime.Register ("setLocations", "(Ljava/util/ArrayList;)V", "GetSetLocations_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setLocations_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setLocations_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setLocations", "(Ljava/util/ArrayList;)V");
				// The local reference is created before the try so the finally block always
				// releases it. Without DeleteLocalRef, each assignment would hold a local
				// reference until the current native frame ends.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Tellavik.Sytavia.Handshake.CampaignLocation>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLocations_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocations", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getMaxDisplay;
#pragma warning disable 0169
		static Delegate GetGetMaxDisplayHandler ()
		{
			if (cb_getMaxDisplay == null)
				cb_getMaxDisplay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxDisplay);
			return cb_getMaxDisplay;
		}

		static int n_GetMaxDisplay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed MaxDisplay value straight back to Java as the int result.
			return __this.MaxDisplay;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxDisplay_I;
#pragma warning disable 0169
		static Delegate GetSetMaxDisplay_IHandler ()
		{
			if (cb_setMaxDisplay_I == null)
				cb_setMaxDisplay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxDisplay_I);
			return cb_setMaxDisplay_I;
		}

		static void n_SetMaxDisplay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxDisplay = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxDisplay;
		static IntPtr id_setMaxDisplay_I;
		/// <summary>
		/// An int mirrored from the Java getMaxDisplay and setMaxDisplay. The code here passes any
		/// int through without checking it, including the DisplayInfinite value declared above.
		/// </summary>
		public virtual unsafe int MaxDisplay {
			[Register ("getMaxDisplay", "()I", "GetGetMaxDisplayHandler")]
			get {
				if (id_getMaxDisplay == IntPtr.Zero)
					id_getMaxDisplay = JNIEnv.GetMethodID (class_ref, "getMaxDisplay", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getMaxDisplay);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxDisplay", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='TCampaign']/method[@name='setMaxDisplay' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setMaxDisplay", "(I)V", "GetSetMaxDisplay_IHandler")]
			set {
				if (id_setMaxDisplay_I == IntPtr.Zero)
					id_setMaxDisplay_I = JNIEnv.GetMethodID (class_ref, "setMaxDisplay", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Same dispatch split as the other setters; the int goes through a single
					// stack-allocated JValue.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMaxDisplay_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxDisplay", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getPopup;
#pragma warning disable 0169
		static Delegate GetGetPopupHandler ()
		{
			if (cb_getPopup == null)
				cb_getPopup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPopup);
			return cb_getPopup;
		}

		static IntPtr n_GetPopup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle returns a new local reference to the Java object behind
			// Popup, which becomes the result seen by the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Popup);
		}
#pragma warning restore 0169

		static Delegate cb_setPopup_Lcom_tellavik_sytavia_handshake_Popup_;
#pragma warning disable 0169
		static Delegate GetSetPopup_Lcom_tellavik_sytavia_handshake_Popup_Handler ()
		{
			if (cb_setPopup_Lcom_tellavik_sytavia_handshake_Popup_ == null)
				cb_setPopup_Lcom_tellavik_sytavia_handshake_Popup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPopup_Lcom_tellavik_sytavia_handshake_Popup_);
			return cb_setPopup_Lcom_tellavik_sytavia_handshake_Popup_;
		}

		static void n_SetPopup_Lcom_tellavik_sytavia_handshake_Popup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Popup argument is looked up as a managed wrapper with DoNotTransfer, leaving the
			// caller's reference untouched.
			global::Com.Tellavik.Sytavia.Handshake.Popup p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.Popup> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Popup = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPopup;
		static IntPtr id_setPopup_Lcom_tellavik_sytavia_handshake_Popup_;
		public virtual unsafe global::Com.Tellavik.Sytavia.Handshake.Popup Popup {
			[Register ("getPopup", "()Lcom/tellavik/sytavia/handshake/Popup;", "GetGetPopupHandler")]
			get {
				if (id_getPopup == IntPtr.Zero)
					id_getPopup = JNIEnv.GetMethodID (class_ref, "getPopup", "()Lcom/tellavik/sytavia/handshake/Popup;");
				try {
					// The getPopup result is wrapped as a Popup with TransferLocalRef, so from
					// here on the wrapper owns that local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.Popup> (JNIEnv.CallObjectMethod  (Handle, id_getPopup), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.Popup> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPopup", "()Lcom/tellavik/sytavia/handshake/Popup;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='TCampaign']/method[@name='setPopup' and count(parameter)=1 and parameter[1][@type='com.tellavik.sytavia.handshake.Popup']]"
			[global::Android.Runtime.Register ("setPopup", "(Lcom/tellavik/sytavia/handshake/Popup;)V", "GetSetPopup_Lcom_tellavik_sytavia_handshake_Popup_Handler")]
			set {
				if (id_setPopup_Lcom_tellavik_sytavia_handshake_Popup_ == IntPtr.Zero)
					id_setPopup_Lcom_tellavik_sytavia_handshake_Popup_ = JNIEnv.GetMethodID (class_ref, "setPopup", "(Lcom/tellavik/sytavia/handshake/Popup;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue takes the Popup's existing handle, so no new reference is created.
					// That is why, unlike the list and string setters, nothing is released in
					// finally.
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPopup_Lcom_tellavik_sytavia_handshake_Popup_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPopup", "(Lcom/tellavik/sytavia/handshake/Popup;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getScenarios;
#pragma warning disable 0169
		static Delegate GetGetScenariosHandler ()
		{
			if (cb_getScenarios == null)
				cb_getScenarios = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScenarios);
			return cb_getScenarios;
		}

		static IntPtr n_GetScenarios (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_GetLocations, for the Scenario list.
			return JavaList<global::Com.Tellavik.Sytavia.Handshake.Scenario>.ToLocalJniHandle (__this.Scenarios);
		}
#pragma warning restore 0169

		static Delegate cb_setScenarios_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetScenarios_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setScenarios_Ljava_util_ArrayList_ == null)
				cb_setScenarios_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScenarios_Ljava_util_ArrayList_);
			return cb_setScenarios_Ljava_util_ArrayList_;
		}

		static void n_SetScenarios_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument list is wrapped without taking ownership, matching the Locations
			// callback.
			global::System.Collections.Generic.IList<global::Com.Tellavik.Sytavia.Handshake.Scenario> p0 = JavaList<global::Com.Tellavik.Sytavia.Handshake.Scenario>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Scenarios = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getScenarios;
		static IntPtr id_setScenarios_Ljava_util_ArrayList_;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tellavik.Sytavia.Handshake.Scenario> Scenarios {
			[Register ("getScenarios", "()Ljava/util/ArrayList;", "GetGetScenariosHandler")]
			get {
				if (id_getScenarios == IntPtr.Zero)
					id_getScenarios = JNIEnv.GetMethodID (class_ref, "getScenarios", "()Ljava/util/ArrayList;");
				try {
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Tellavik.Sytavia.Handshake.Scenario>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getScenarios), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Tellavik.Sytavia.Handshake.Scenario>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScenarios", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='TCampaign']/method[@name='setScenarios' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[global::Android.Runtime.Register ("setScenarios", "(Ljava/util/ArrayList;)V", "GetSetScenarios_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setScenarios_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setScenarios_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setScenarios", "(Ljava/util/ArrayList;)V");
				// A fresh local reference for the list is created before the try and released in
				// finally, whether setScenarios returns or throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Tellavik.Sytavia.Handshake.Scenario>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setScenarios_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScenarios", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string as a local reference, which becomes the value
			// returned to Java.
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		static Delegate cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.TCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString converts the Java argument to a .NET string and leaves the caller's
			// reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Url = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUrl;
		static IntPtr id_setUrl_Ljava_lang_String_;
		public virtual unsafe string Url {
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='TCampaign']/method[@name='setUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUrl", "(Ljava/lang/String;)V");
				// The Java string has to exist for the whole call, so it is created before the try
				// and deleted in finally whether setUrl succeeds or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static method ID, looked up on first use in the same way as the instance IDs.
		/// </summary>
		static IntPtr id_newTCampaignFromJson_Lorg_json_JSONObject_;
		public static TCampaign NewTCampaignFromJson (global::Org.Json.JSONObject p0)
		{
			if (id_newTCampaignFromJson_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_newTCampaignFromJson_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "newTCampaignFromJson", "(Lorg/json/JSONObject;)Lcom/tellavik/sytavia/handshake/TCampaign;");
			try {
				// JValue passes the JSONObject's handle. The Java static method builds the object,
				// and the local reference it returns is taken over by the TCampaign wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newTCampaignFromJson_Lorg_json_JSONObject_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
