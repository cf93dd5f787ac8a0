/*
 * Exposes a Java class holding a pair of int counters, DisplayCount and MaxDisplay, to managed
 * code as a subclass of Sytavia.Orm.SugarRecord. Every property access and the static Build
 * factory are forwarded through JNI to the Java object behind Handle. The class reference and
 * method IDs are looked up on first use and cached in static fields that all instances share.
 * Calls also run the other way: Java reaches managed overrides through the n_ callbacks, which the
 * cb_ handler getters hand to the runtime.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Handshake {
	/// <summary>
	/// Binds this type to the Java class at that path; DoNotGenerateAcw=true means no Java wrapper
	/// class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/tellavik/sytavia/handshake/CampaignCounter", DoNotGenerateAcw=true)]
	public class CampaignCounter : global::Sytavia.Orm.SugarRecord {
		/// <summary>
		/// JNIEnv.FindClass fills this in through ref on the first class_ref read. The new modifier
		/// hides the inherited field, so this type resolves its own Java class instead of the base
		/// class's.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/handshake/CampaignCounter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the accessors below tell an exact CampaignCounter
		/// from a managed subclass. They also supply the Java class to use for nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CampaignCounter); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference, as Build does with TransferLocalRef.
		/// </summary>
		protected CampaignCounter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignCounter']/constructor[@name='CampaignCounter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CampaignCounter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, the constructor returns
			// without creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass type so
				// that its Java object matches. The cached id_ctor belongs to this class only, so
				// it is not used here.
				if (GetType () != typeof (CampaignCounter)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the object, and SetHandle takes over its local
				// reference before FinishCreateInstance runs the "()V" constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getDisplayCount;
		/// <summary>
		/// The getter's Register attribute names this method, which gives the runtime the delegate
		/// through which Java calls reach n_GetDisplayCount. The delegate is built once and then
		/// cached.
		/// </summary>
		static Delegate GetGetDisplayCountHandler ()
		{
			if (cb_getDisplayCount == null)
				cb_getDisplayCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDisplayCount);
			return cb_getDisplayCount;
		}

		/// <summary>
		/// Runs when Java calls getDisplayCount. It finds the managed wrapper for native__this
		/// without taking over the caller's reference and returns its DisplayCount, so a managed
		/// override answers the Java call.
		/// </summary>
		static int n_GetDisplayCount (IntPtr jnienv, IntPtr native__this)
		{
			CampaignCounter __this = global::Java.Lang.Object.GetObject<CampaignCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplayCount;
		}

		static Delegate cb_setDisplayCount_I;
		static Delegate GetSetDisplayCount_IHandler ()
		{
			if (cb_setDisplayCount_I == null)
				cb_setDisplayCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDisplayCount_I);
			return cb_setDisplayCount_I;
		}

		static void n_SetDisplayCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CampaignCounter __this = global::Java.Lang.Object.GetObject<CampaignCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisplayCount = p0;
		}

		static IntPtr id_getDisplayCount;
		static IntPtr id_setDisplayCount_I;
		/// <summary>
		/// Virtual so that a managed subclass can override it; Java callers then reach the override
		/// through the handlers above.
		/// </summary>
		public virtual unsafe int DisplayCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignCounter']/method[@name='getDisplayCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplayCount", "()I", "GetGetDisplayCountHandler")]
			get {
				if (id_getDisplayCount == IntPtr.Zero)
					id_getDisplayCount = JNIEnv.GetMethodID (class_ref, "getDisplayCount", "()I");
				try {

					// An exact CampaignCounter uses a normal virtual call. A subclass gets a
					// nonvirtual call to this class's Java method instead. That way
					// base.DisplayCount inside an override reaches the Java code rather than
					// looping back through n_GetDisplayCount into the override. This branch looks
					// up its method ID on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getDisplayCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayCount", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignCounter']/method[@name='setDisplayCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setDisplayCount", "(I)V", "GetSetDisplayCount_IHandler")]
			set {
				if (id_setDisplayCount_I == IntPtr.Zero)
					id_setDisplayCount_I = JNIEnv.GetMethodID (class_ref, "setDisplayCount", "(I)V");
				try {
					// The single argument sits in a stack-allocated JValue array, which is valid
					// only until the setter returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDisplayCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplayCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getMaxDisplay;
		static Delegate GetGetMaxDisplayHandler ()
		{
			if (cb_getMaxDisplay == null)
				cb_getMaxDisplay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxDisplay);
			return cb_getMaxDisplay;
		}

		static int n_GetMaxDisplay (IntPtr jnienv, IntPtr native__this)
		{
			CampaignCounter __this = global::Java.Lang.Object.GetObject<CampaignCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxDisplay;
		}

		static Delegate cb_setMaxDisplay_I;
		static Delegate GetSetMaxDisplay_IHandler ()
		{
			if (cb_setMaxDisplay_I == null)
				cb_setMaxDisplay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxDisplay_I);
			return cb_setMaxDisplay_I;
		}

		static void n_SetMaxDisplay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CampaignCounter __this = global::Java.Lang.Object.GetObject<CampaignCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxDisplay = p0;
		}

		static IntPtr id_getMaxDisplay;
		static IntPtr id_setMaxDisplay_I;
		/// <summary>
		/// Follows the same pattern as DisplayCount, with the same exact-type versus subclass
		/// dispatch, for the Java getMaxDisplay and setMaxDisplay pair.
		/// </summary>
		public virtual unsafe int MaxDisplay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignCounter']/method[@name='getMaxDisplay' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxDisplay", "()I", "GetGetMaxDisplayHandler")]
			get {
				if (id_getMaxDisplay == IntPtr.Zero)
					id_getMaxDisplay = JNIEnv.GetMethodID (class_ref, "getMaxDisplay", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaxDisplay);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxDisplay", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignCounter']/method[@name='setMaxDisplay' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setMaxDisplay", "(I)V", "GetSetMaxDisplay_IHandler")]
			set {
				if (id_setMaxDisplay_I == IntPtr.Zero)
					id_setMaxDisplay_I = JNIEnv.GetMethodID (class_ref, "setMaxDisplay", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMaxDisplay_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxDisplay", "(I)V"), __args);
				} finally {
				}
			}
		}

		static IntPtr id_build_JII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignCounter']/method[@name='build' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		public static unsafe global::Com.Tellavik.Sytavia.Handshake.CampaignCounter Build (long p0, int p1, int p2)
		{
			// The signature "(JII)" takes a long and then two ints, in the order p0, p1 and p2 are
			// packed below, and returns a CampaignCounter.
			if (id_build_JII == IntPtr.Zero)
				id_build_JII = JNIEnv.GetStaticMethodID (class_ref, "build", "(JII)Lcom/tellavik/sytavia/handshake/CampaignCounter;");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// With TransferLocalRef, the local reference returned by the static call passes to
				// the wrapper that GetObject yields, so the caller does not release it.
				global::Com.Tellavik.Sytavia.Handshake.CampaignCounter __ret = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.CampaignCounter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_build_JII, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}
