/*
 * Binds a Java container that holds a list of TCampaign objects and an int revision, using the
 * same JNI scheme as TCampaign. The class reference and method IDs are cached lazily, property
 * accessors forward to the Java getters and setters, and the n_* callbacks let Java reach the
 * managed properties. Lists cross the boundary as Java local references, which the Campaigns
 * setter releases after the call. NewTriggerableCampaignsFromJson creates an instance on the Java
 * side from a JSONObject.
 */
using System;

using Android.Runtime;

namespace Com.Tellavik.Sytavia.Handshake {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='TriggerableCampaigns']"
	[global::Android.Runtime.Register ("com/tellavik/sytavia/handshake/TriggerableCampaigns", DoNotGenerateAcw=true)]
	public partial class TriggerableCampaigns : global::Sytavia.Orm.SugarRecord {
		/// <summary>
		/// Class reference cached by FindClass on first use and shared by every method-ID lookup
		/// and the static call below.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/handshake/TriggerableCampaigns", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType: an exact instance dispatches virtually, while a subclass
		/// calls this class's Java accessors nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TriggerableCampaigns); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, taking over or borrowing its reference as
		/// transfer states.
		/// </summary>
		protected TriggerableCampaigns (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public TriggerableCampaigns ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this instance, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses create a Java object of their own peer type through the runtime type
				// instead of using the cached id_ctor.
				if (GetType () != typeof (TriggerableCampaigns)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}


				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation, handle ownership and the constructor call happen in that order, so
				// the handle is in place before the Java constructor runs.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate created once by GetGetCampaignsHandler. The Register attribute on Campaigns
		/// finds that handler by name.
		/// </summary>
		static Delegate cb_getCampaigns;
#pragma warning disable 0169
		static Delegate GetGetCampaignsHandler ()
		{
			if (cb_getCampaigns == null)
				cb_getCampaigns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCampaigns);
			return cb_getCampaigns;
		}

		static IntPtr n_GetCampaigns (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a local reference to a list for the managed Campaigns value as the
			// method's result.
			return JavaList<global::Com.Tellavik.Sytavia.Handshake.TCampaign>.ToLocalJniHandle (__this.Campaigns);
		}
#pragma warning restore 0169

		static Delegate cb_setCampaigns_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetCampaigns_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setCampaigns_Ljava_util_ArrayList_ == null)
				cb_setCampaigns_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCampaigns_Ljava_util_ArrayList_);
			return cb_setCampaigns_Ljava_util_ArrayList_;
		}

		static void n_SetCampaigns_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list is borrowed with DoNotTransfer because the Java caller owns the
			// argument reference.
			global::System.Collections.Generic.IList<global::Com.Tellavik.Sytavia.Handshake.TCampaign> p0 = JavaList<global::Com.Tellavik.Sytavia.Handshake.TCampaign>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Campaigns = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCampaigns;
		static IntPtr id_setCampaigns_Ljava_util_ArrayList_;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tellavik.Sytavia.Handshake.TCampaign> Campaigns {
			[Register ("getCampaigns", "()Ljava/util/ArrayList;", "GetGetCampaignsHandler")]
			get {
				if (id_getCampaigns == IntPtr.Zero)
					id_getCampaigns = JNIEnv.GetMethodID (class_ref, "getCampaigns", "()Ljava/util/ArrayList;");
				try {
					// TransferLocalRef makes the list wrapper responsible for the reference that
					// getCampaigns returns.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Tellavik.Sytavia.Handshake.TCampaign>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCampaigns), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Tellavik.Sytavia.Handshake.TCampaign>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCampaigns", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='TriggerableCampaigns']/method[@name='setCampaigns' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[global::Android.Runtime.Register ("setCampaigns", "(Ljava/util/ArrayList;)V", "GetSetCampaigns_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setCampaigns_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setCampaigns_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setCampaigns", "(Ljava/util/ArrayList;)V");
				// A local reference for the list is created before the try, so the finally block
				// always releases it, even if setCampaigns throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Tellavik.Sytavia.Handshake.TCampaign>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCampaigns_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCampaigns", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getRevision;
#pragma warning disable 0169
		static Delegate GetGetRevisionHandler ()
		{
			if (cb_getRevision == null)
				cb_getRevision = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRevision);
			return cb_getRevision;
		}

		static int n_GetRevision (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Revision;
		}
#pragma warning restore 0169

		static Delegate cb_setRevision_I;
#pragma warning disable 0169
		static Delegate GetSetRevision_IHandler ()
		{
			if (cb_setRevision_I == null)
				cb_setRevision_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRevision_I);
			return cb_setRevision_I;
		}

		static void n_SetRevision_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Revision = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRevision;
		static IntPtr id_setRevision_I;
		/// <summary>
		/// An int read and written through the Java getRevision and setRevision. This code does not
		/// check or change the value.
		/// </summary>
		public virtual unsafe int Revision {
			[Register ("getRevision", "()I", "GetGetRevisionHandler")]
			get {
				if (id_getRevision == IntPtr.Zero)
					id_getRevision = JNIEnv.GetMethodID (class_ref, "getRevision", "()I");
				try {
					// Cached ID for an exact instance; for subclasses, a nonvirtual call using an
					// ID that is looked up on every access.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getRevision);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRevision", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='TriggerableCampaigns']/method[@name='setRevision' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setRevision", "(I)V", "GetSetRevision_IHandler")]
			set {
				if (id_setRevision_I == IntPtr.Zero)
					id_setRevision_I = JNIEnv.GetMethodID (class_ref, "setRevision", "(I)V");
				try {
					// Single-slot stack array that carries the int argument for the synchronous
					// JNI call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRevision_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRevision", "(I)V"), __args);
				} finally {
				}
			}
		}

		static IntPtr id_newTriggerableCampaignsFromJson_Lorg_json_JSONObject_;
		public static TriggerableCampaigns NewTriggerableCampaignsFromJson (global::Org.Json.JSONObject p0)
		{
			if (id_newTriggerableCampaignsFromJson_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_newTriggerableCampaignsFromJson_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "newTriggerableCampaignsFromJson", "(Lorg/json/JSONObject;)Lcom/tellavik/sytavia/handshake/TriggerableCampaigns;");
			try {
				// The JSONObject is passed by its handle, and the local reference returned by the
				// Java factory is taken over by the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TriggerableCampaigns> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newTriggerableCampaignsFromJson_Lorg_json_JSONObject_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
