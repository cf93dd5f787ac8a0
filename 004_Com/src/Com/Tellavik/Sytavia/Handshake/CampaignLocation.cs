/*
 * Exposes a Java class that holds four long-valued bounds, EastLongitude, NorthLatitude,
 * SouthLatitude and WestLatitude, to managed code as a subclass of Sytavia.Orm.SugarRecord.
 * Instances come either from the parameterless constructor or from the static
 * NewCampaignLocationFromJson, which hands an org.json.JSONObject to Java and wraps the object it
 * returns. Each property getter and setter forwards to the matching Java method through a method
 * ID that is resolved once and kept in a static field. For each property, a cb_ handler and an n_
 * callback route Java's own calls back into the managed property, so that overrides in managed
 * subclasses take effect. The class reference must be resolvable before any member is used,
 * because every ID is looked up against class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Handshake {
	/// <summary>
	/// The Java class path here must match the one in class_ref and in the return types of the JNI
	/// signatures below, or the lookups will fail.
	/// </summary>
	[global::Android.Runtime.Register ("com/tellavik/sytavia/handshake/CampaignLocation", DoNotGenerateAcw=true)]
	public class CampaignLocation : global::Sytavia.Orm.SugarRecord {
		/// <summary>
		/// Cached by FindClass on the first read of class_ref. Hiding the base field with new keeps
		/// this class's reference separate from the base class's.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/handshake/CampaignLocation", ref java_class_handle);
			}
		}

		/// <summary>
		/// The accessors compare GetType() with ThresholdType to choose between virtual and
		/// nonvirtual calls; ThresholdClass is the class used in the nonvirtual case.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CampaignLocation); }
		}

		/// <summary>
		/// Used when a Java object already exists, for example by GetObject in
		/// NewCampaignLocationFromJson. The transfer value decides whether this wrapper now owns
		/// the reference.
		/// </summary>
		protected CampaignLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignLocation']/constructor[@name='CampaignLocation' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CampaignLocation ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so the constructor stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a subclass, StartCreateInstance is given the managed type and the "()V"
				// signature, so the created Java object matches the subclass instead of this
				// class.
				if (GetType () != typeof (CampaignLocation)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is looked up only for an exact CampaignLocation
				// and reused after that.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The object is allocated first and its local reference is handed to SetHandle.
				// FinishCreateInstance then runs the constructor, so Handle is valid by the time
				// the constructor body executes.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getEastLongitude;
		/// <summary>
		/// Named in the EastLongitude getter's Register attribute. It lazily wraps
		/// n_GetEastLongitude with JNINativeWrapper and keeps the wrapper in cb_getEastLongitude,
		/// so Java always calls the same delegate.
		/// </summary>
		static Delegate GetGetEastLongitudeHandler ()
		{
			if (cb_getEastLongitude == null)
				cb_getEastLongitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEastLongitude);
			return cb_getEastLongitude;
		}

		/// <summary>
		/// Java calls this with its env pointer and object reference. GetObject with DoNotTransfer
		/// maps the reference to the managed instance without taking ownership, then reads the
		/// managed property, so an override runs.
		/// </summary>
		static long n_GetEastLongitude (IntPtr jnienv, IntPtr native__this)
		{
			CampaignLocation __this = global::Java.Lang.Object.GetObject<CampaignLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EastLongitude;
		}

		static Delegate cb_setEastLongitude_J;
		static Delegate GetSetEastLongitude_JHandler ()
		{
			if (cb_setEastLongitude_J == null)
				cb_setEastLongitude_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetEastLongitude_J);
			return cb_setEastLongitude_J;
		}

		/// <summary>
		/// The setter counterpart: Java's long argument p0 is written through the managed
		/// EastLongitude, so an overriding setter sees it.
		/// </summary>
		static void n_SetEastLongitude_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			CampaignLocation __this = global::Java.Lang.Object.GetObject<CampaignLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EastLongitude = p0;
		}

		static IntPtr id_getEastLongitude;
		static IntPtr id_setEastLongitude_J;
		/// <summary>
		/// Maps to getEastLongitude and setEastLongitude. "()J" is a method with no parameters that
		/// returns a Java long, and "(J)V" is a method that takes a long and returns nothing,
		/// matching the C# long type.
		/// </summary>
		public virtual unsafe long EastLongitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignLocation']/method[@name='getEastLongitude' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEastLongitude", "()J", "GetGetEastLongitudeHandler")]
			get {
				if (id_getEastLongitude == IntPtr.Zero)
					id_getEastLongitude = JNIEnv.GetMethodID (class_ref, "getEastLongitude", "()J");
				try {

					// Same-type instances dispatch virtually. A managed subclass calls the Java
					// method on ThresholdClass nonvirtually, so a base call from an override does
					// not re-enter the override through n_GetEastLongitude.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getEastLongitude);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEastLongitude", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignLocation']/method[@name='setEastLongitude' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setEastLongitude", "(J)V", "GetSetEastLongitude_JHandler")]
			set {
				if (id_setEastLongitude_J == IntPtr.Zero)
					id_setEastLongitude_J = JNIEnv.GetMethodID (class_ref, "setEastLongitude", "(J)V");
				try {
					// The new value is packed as the sole JValue in a stack buffer that lasts only
					// for this setter call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEastLongitude_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEastLongitude", "(J)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getNorthLatitude;
		/// <summary>
		/// Provides the delegate for Java calls to getNorthLatitude; it is created on the first
		/// request and cached after that.
		/// </summary>
		static Delegate GetGetNorthLatitudeHandler ()
		{
			if (cb_getNorthLatitude == null)
				cb_getNorthLatitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNorthLatitude);
			return cb_getNorthLatitude;
		}

		/// <summary>
		/// Resolves the managed peer of native__this without owning the reference and returns its
		/// NorthLatitude, so that Java sees any managed override.
		/// </summary>
		static long n_GetNorthLatitude (IntPtr jnienv, IntPtr native__this)
		{
			CampaignLocation __this = global::Java.Lang.Object.GetObject<CampaignLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NorthLatitude;
		}

		static Delegate cb_setNorthLatitude_J;
		static Delegate GetSetNorthLatitude_JHandler ()
		{
			if (cb_setNorthLatitude_J == null)
				cb_setNorthLatitude_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetNorthLatitude_J);
			return cb_setNorthLatitude_J;
		}

		static void n_SetNorthLatitude_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			CampaignLocation __this = global::Java.Lang.Object.GetObject<CampaignLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NorthLatitude = p0;
		}

		static IntPtr id_getNorthLatitude;
		static IntPtr id_setNorthLatitude_J;
		/// <summary>
		/// Forwards to the Java getNorthLatitude and setNorthLatitude. It is virtual, so subclasses
		/// can override it and be reached from Java through the handlers above.
		/// </summary>
		public virtual unsafe long NorthLatitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignLocation']/method[@name='getNorthLatitude' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNorthLatitude", "()J", "GetGetNorthLatitudeHandler")]
			get {
				if (id_getNorthLatitude == IntPtr.Zero)
					id_getNorthLatitude = JNIEnv.GetMethodID (class_ref, "getNorthLatitude", "()J");
				try {

					// The nonvirtual branch looks its method ID up again on each call, whereas the
					// exact-type branch reuses id_getNorthLatitude.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getNorthLatitude);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNorthLatitude", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignLocation']/method[@name='setNorthLatitude' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setNorthLatitude", "(J)V", "GetSetNorthLatitude_JHandler")]
			set {
				if (id_setNorthLatitude_J == IntPtr.Zero)
					id_setNorthLatitude_J = JNIEnv.GetMethodID (class_ref, "setNorthLatitude", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// An exact CampaignLocation calls setNorthLatitude virtually. A subclass calls
					// the Java implementation directly, so an overriding setter that chains to
					// base does not loop.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setNorthLatitude_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNorthLatitude", "(J)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getSouthLatitude;
		/// <summary>
		/// Lazily builds and caches the delegate that the SouthLatitude getter's Register attribute
		/// points the runtime to.
		/// </summary>
		static Delegate GetGetSouthLatitudeHandler ()
		{
			if (cb_getSouthLatitude == null)
				cb_getSouthLatitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSouthLatitude);
			return cb_getSouthLatitude;
		}

		/// <summary>
		/// Runs when Java calls getSouthLatitude on this object. It maps the reference to the
		/// managed wrapper, which the caller still owns, and returns the property value.
		/// </summary>
		static long n_GetSouthLatitude (IntPtr jnienv, IntPtr native__this)
		{
			CampaignLocation __this = global::Java.Lang.Object.GetObject<CampaignLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SouthLatitude;
		}

		static Delegate cb_setSouthLatitude_J;
		static Delegate GetSetSouthLatitude_JHandler ()
		{
			if (cb_setSouthLatitude_J == null)
				cb_setSouthLatitude_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSouthLatitude_J);
			return cb_setSouthLatitude_J;
		}

		static void n_SetSouthLatitude_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			CampaignLocation __this = global::Java.Lang.Object.GetObject<CampaignLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SouthLatitude = p0;
		}

		static IntPtr id_getSouthLatitude;
		static IntPtr id_setSouthLatitude_J;
		/// <summary>
		/// Forwards to getSouthLatitude and setSouthLatitude, both of which carry a Java long.
		/// </summary>
		public virtual unsafe long SouthLatitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignLocation']/method[@name='getSouthLatitude' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSouthLatitude", "()J", "GetGetSouthLatitudeHandler")]
			get {
				if (id_getSouthLatitude == IntPtr.Zero)
					id_getSouthLatitude = JNIEnv.GetMethodID (class_ref, "getSouthLatitude", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getSouthLatitude);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSouthLatitude", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignLocation']/method[@name='setSouthLatitude' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setSouthLatitude", "(J)V", "GetSetSouthLatitude_JHandler")]
			set {
				if (id_setSouthLatitude_J == IntPtr.Zero)
					id_setSouthLatitude_J = JNIEnv.GetMethodID (class_ref, "setSouthLatitude", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Dispatch follows the same rule as the other setters: a virtual call for an
					// exact CampaignLocation, and a nonvirtual call through ThresholdClass for a
					// subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSouthLatitude_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSouthLatitude", "(J)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getWestLatitude;
		/// <summary>
		/// The Register attribute on WestLatitude's getter names this method; the delegate is
		/// wrapped once and stored in cb_getWestLatitude.
		/// </summary>
		static Delegate GetGetWestLatitudeHandler ()
		{
			if (cb_getWestLatitude == null)
				cb_getWestLatitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetWestLatitude);
			return cb_getWestLatitude;
		}

		/// <summary>
		/// Finds the managed object for native__this with DoNotTransfer and returns WestLatitude,
		/// so an override answers the Java call.
		/// </summary>
		static long n_GetWestLatitude (IntPtr jnienv, IntPtr native__this)
		{
			CampaignLocation __this = global::Java.Lang.Object.GetObject<CampaignLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WestLatitude;
		}

		static Delegate cb_setWestLatitude_J;
		static Delegate GetSetWestLatitude_JHandler ()
		{
			if (cb_setWestLatitude_J == null)
				cb_setWestLatitude_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetWestLatitude_J);
			return cb_setWestLatitude_J;
		}

		static void n_SetWestLatitude_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			CampaignLocation __this = global::Java.Lang.Object.GetObject<CampaignLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WestLatitude = p0;
		}

		static IntPtr id_getWestLatitude;
		static IntPtr id_setWestLatitude_J;
		/// <summary>
		/// Forwards to the Java getWestLatitude and setWestLatitude through IDs that are cached on
		/// first use.
		/// </summary>
		public virtual unsafe long WestLatitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignLocation']/method[@name='getWestLatitude' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWestLatitude", "()J", "GetGetWestLatitudeHandler")]
			get {
				if (id_getWestLatitude == IntPtr.Zero)
					id_getWestLatitude = JNIEnv.GetMethodID (class_ref, "getWestLatitude", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getWestLatitude);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWestLatitude", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignLocation']/method[@name='setWestLatitude' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setWestLatitude", "(J)V", "GetSetWestLatitude_JHandler")]
			set {
				if (id_setWestLatitude_J == IntPtr.Zero)
					id_setWestLatitude_J = JNIEnv.GetMethodID (class_ref, "setWestLatitude", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// The exact type calls setWestLatitude virtually, while subclasses take the
					// nonvirtual path so that a base call from an override reaches Java.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setWestLatitude_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWestLatitude", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the static method ID for newCampaignLocationFromJson once the method has been
		/// called for the first time.
		/// </summary>
		static IntPtr id_newCampaignLocationFromJson_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.handshake']/class[@name='CampaignLocation']/method[@name='newCampaignLocationFromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		public static unsafe global::Com.Tellavik.Sytavia.Handshake.CampaignLocation NewCampaignLocationFromJson (global::Org.Json.JSONObject p0)
		{
			// The signature takes one org.json.JSONObject and returns a CampaignLocation, and it
			// is resolved as a static method on class_ref.
			if (id_newCampaignLocationFromJson_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_newCampaignLocationFromJson_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "newCampaignLocationFromJson", "(Lorg/json/JSONObject;)Lcom/tellavik/sytavia/handshake/CampaignLocation;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JSONObject is passed by its Java reference as the single argument.
				__args [0] = new JValue (p0);
				// TransferLocalRef gives the wrapper that GetObject returns ownership of the local
				// reference that the static call produced.
				global::Com.Tellavik.Sytavia.Handshake.CampaignLocation __ret = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.CampaignLocation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newCampaignLocationFromJson_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}
