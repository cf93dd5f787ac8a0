/*
 * Bridges managed code and a Java library over JNI, in both directions. Interface invoker classes
 * let managed code call methods on Java objects that implement a Java listener interface. The
 * static n_ methods are the entry points Java calls to reach managed implementations: each lazily
 * created handler delegate wraps one of them, and it converts JNI handles to managed objects
 * before calling the managed member. The class wrappers cache a JNI method ID on first use, turn
 * arguments into local references, call the Java method and delete those references afterwards. A
 * static registry maps Java class names in seven packages to managed type names, so the runtime
 * can choose the right wrapper type for an incoming Java object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace IxdaZa.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android']/interface[@name='GSPermissionResultHandler']"
	[Register ("com/lanribex/socialize/android/GSPermissionResultHandler", "", "IxdaZa.Android.IGSPermissionResultHandlerInvoker")]
	public interface IGSPermissionResultHandler : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/interface[@name='GSPermissionResultHandler']/method[@name='onResult' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.Exception'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("onResult", "(ZLjava/lang/Exception;Ljava/util/List;)V", "GetOnResult_ZLjava_lang_Exception_Ljava_util_List_Handler:IxdaZa.Android.IGSPermissionResultHandlerInvoker, IxdaZa.Android")]
		void OnResult (bool p0, global::Java.Lang.Exception p1, global::System.Collections.Generic.IList<string> p2);

	}

	[global::Android.Runtime.Register ("com/lanribex/socialize/android/GSPermissionResultHandler", DoNotGenerateAcw=true)]
	internal partial class IGSPermissionResultHandlerInvoker : global::Java.Lang.Object, IGSPermissionResultHandler {

		/// <summary>
		/// Global reference to the Java interface class, resolved once when the type initializes;
		/// Validate tests every incoming handle against it before a wrapper is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/GSPermissionResultHandler");

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not the interface. The
		/// constructor creates it and Dispose releases it. Method IDs are resolved against it, so
		/// it must stay valid for as long as OnResult can be called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle and lets the runtime find or create the
		/// wrapper. The transfer value says whether that wrapper takes over the JNI reference or
		/// leaves it with the caller.
		/// </summary>
		public static IGSPermissionResultHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGSPermissionResultHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, because it is evaluated as that constructor's
		/// argument. A handle to an object that does not implement the Java interface therefore
		/// throws InvalidCastException before any wrapper state exists; the message names the
		/// object's actual class. A matching handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.GSPermissionResultHandler"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference only when one is held, then zeroes the field, so a
		/// second Dispose finds IntPtr.Zero and deletes nothing twice. The base class then releases
		/// the object handle itself; this runs whatever the disposing flag is.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only until the current native
		/// frame ends. It is promoted to a global reference that lives as long as the wrapper, and
		/// the local one is deleted straight away so the local table does not grow.
		/// </summary>
		public IGSPermissionResultHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Threshold class and type used by the base Java.Lang.Object; for an invoker they are the
		/// wrapped object's own class and this invoker type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGSPermissionResultHandlerInvoker); }
		}

		/// <summary>
		/// Cached native-callback delegate. Because a static field holds it, the delegate stays
		/// reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_onResult_ZLjava_lang_Exception_Ljava_util_List_;
		#pragma warning disable 0169
		/// <summary>
		/// The interface's Register attribute names this getter as the handler for onResult. The
		/// first call wraps n_OnResult with JNINativeWrapper.CreateDelegate, and every later call
		/// returns that same delegate.
		/// </summary>
		static Delegate GetOnResult_ZLjava_lang_Exception_Ljava_util_List_Handler ()
		{
			if (cb_onResult_ZLjava_lang_Exception_Ljava_util_List_ == null)
				cb_onResult_ZLjava_lang_Exception_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_OnResult_ZLjava_lang_Exception_Ljava_util_List_);
			return cb_onResult_ZLjava_lang_Exception_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this with its own JNI frame's references, so the receiver and the exception
		/// are looked up with DoNotTransfer and nothing here takes ownership. The boolean arrives
		/// as a plain value. The Java list is exposed as an IList&lt;string&gt; before the managed
		/// OnResult runs.
		/// </summary>
		static void n_OnResult_ZLjava_lang_Exception_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			IGSPermissionResultHandler __this = global::Java.Lang.Object.GetObject<IGSPermissionResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, since it is resolved against this object's class_ref rather than
		/// a shared class; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onResult_ZLjava_lang_Exception_Ljava_util_List_;
		/// <summary>
		/// Resolves the method ID on the first call. It then turns the exception and the list into
		/// local references, packs the three arguments in the order the JNI signature gives
		/// (boolean, Exception, List) and invokes onResult on the wrapped object. Both local
		/// references are deleted afterwards, so repeated calls do not fill the local reference
		/// table.
		/// </summary>
		public unsafe void OnResult (bool p0, global::Java.Lang.Exception p1, global::System.Collections.Generic.IList<string> p2)
		{
			if (id_onResult_ZLjava_lang_Exception_Ljava_util_List_ == IntPtr.Zero)
				id_onResult_ZLjava_lang_Exception_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onResult", "(ZLjava/lang/Exception;Ljava/util/List;)V");
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			// The argument block lives on the stack for this call only; its length and slot order
			// must match the signature string used for the method ID.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onResult_ZLjava_lang_Exception_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize']/interface[@name='GSResponseListener']"
	[Register ("com/lanribex/socialize/GSResponseListener", "", "IxdaZa.Android.IGSResponseListenerInvoker")]
	public interface IGSResponseListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/interface[@name='GSResponseListener']/method[@name='onGSResponse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSResponse'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onGSResponse", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V", "GetOnGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler:IxdaZa.Android.IGSResponseListenerInvoker, IxdaZa.Android")]
		void OnGSResponse (string p0, global::IxdaZa.Android.GSResponse p1, global::Java.Lang.Object p2);

	}

	[global::Android.Runtime.Register ("com/lanribex/socialize/GSResponseListener", DoNotGenerateAcw=true)]
	internal partial class IGSResponseListenerInvoker : global::Java.Lang.Object, IGSResponseListener {

		/// <summary>
		/// Global reference to the response-listener interface class; Validate is its only user.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/GSResponseListener");

		/// <summary>
		/// Runtime class of the wrapped listener, held as a global reference between the
		/// constructor and Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Same role as the other invokers' GetObject: it returns the managed peer of a handle,
		/// with the ownership given by transfer.
		/// </summary>
		public static IGSResponseListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGSResponseListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException for a handle whose object is not an instance of the listener
		/// interface; otherwise the handle passes through to the base constructor unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.GSResponseListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference once and zeroes it before the base releases the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base argument; only then is the object's class fetched
		/// and kept as a global reference.
		/// </summary>
		public IGSResponseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGSResponseListenerInvoker); }
		}

		/// <summary>
		/// Delegate for Java calls into onGSResponse; it is created at most once and then kept
		/// alive by this static field.
		/// </summary>
		static Delegate cb_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		#pragma warning disable 0169
		/// <summary>
		/// All five delegate parameters are IntPtr because every argument, the string included,
		/// arrives as a JNI reference.
		/// </summary>
		static Delegate GetOnGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler ()
		{
			if (cb_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == null)
				cb_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_);
			return cb_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		}

		/// <summary>
		/// The string is copied out with GetString, and the response and the extra object become
		/// managed peers through GetObject. None of the three handles is taken over, because the
		/// calling Java frame owns them.
		/// </summary>
		static void n_OnGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IGSResponseListener __this = global::Java.Lang.Object.GetObject<IGSResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSResponse p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnGSResponse (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnGSResponse call resolves it against this instance's class_ref.
		/// </summary>
		IntPtr id_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		/// <summary>
		/// Each call creates one new local reference per argument. The string always goes through
		/// NewString, so a fresh Java string is made for every call. All three references are
		/// deleted after the Java method returns.
		/// </summary>
		public unsafe void OnGSResponse (string p0, global::IxdaZa.Android.GSResponse p1, global::Java.Lang.Object p2)
		{
			if (id_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == IntPtr.Zero)
				id_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onGSResponse", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V");
			// NewString yields a local reference that this method owns; that is why it is deleted
			// below along with the two object handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}

}

namespace IxdaZa.Android.Event {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSAccountsEventListener']"
	[Register ("com/lanribex/socialize/android/event/GSAccountsEventListener", "", "IxdaZa.Android.Event.IGSAccountsEventListenerInvoker")]
	public interface IGSAccountsEventListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSAccountsEventListener']/method[@name='onLogin' and count(parameter)=2 and parameter[1][@type='com.lanribex.socialize.GSObject'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onLogin", "(Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetGSAccountsLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSAccountsEventListenerInvoker, IxdaZa.Android")]
		void GSAccountsLogin (global::IxdaZa.Android.GSObject p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSAccountsEventListener']/method[@name='onLogout' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onLogout", "(Ljava/lang/Object;)V", "GetGSAccountsLogout_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSAccountsEventListenerInvoker, IxdaZa.Android")]
		void GSAccountsLogout (global::Java.Lang.Object p0);

	}

	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSAccountsEventListener", DoNotGenerateAcw=true)]
	internal partial class IGSAccountsEventListenerInvoker : global::Java.Lang.Object, IGSAccountsEventListener {

		/// <summary>
		/// Global reference to the accounts listener interface class, used to check handles in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSAccountsEventListener");

		/// <summary>
		/// Holds the wrapped object's own class; both onLogin and onLogout method IDs are resolved
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle; the runtime decides whether an existing wrapper
		/// is reused.
		/// </summary>
		public static IGSAccountsEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGSAccountsEventListener> (handle, transfer);
		}

		/// <summary>
		/// Guards the constructor: a handle to any object that does not implement the accounts
		/// listener interface throws before the base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSAccountsEventListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field, so both method IDs must not be
		/// used after disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores the object's runtime class as a global reference; the local reference from
		/// GetObjectClass is freed immediately.
		/// </summary>
		public IGSAccountsEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The invoker's dispatch threshold is the wrapped object's class and this invoker type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGSAccountsEventListenerInvoker); }
		}

		/// <summary>
		/// Cached delegate for Java-side onLogin calls.
		/// </summary>
		static Delegate cb_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and reused afterwards; the delegate takes four handles: the
		/// JNI environment, the receiver and two arguments.
		/// </summary>
		static Delegate GetGSAccountsLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler ()
		{
			if (cb_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == null)
				cb_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GSAccountsLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_);
			return cb_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// Looks up the managed listener for the Java receiver. Both arguments become managed peers
		/// without taking ownership, and then the managed GSAccountsLogin is called.
		/// </summary>
		static void n_GSAccountsLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSAccountsEventListener __this = global::Java.Lang.Object.GetObject<IGSAccountsEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSAccountsLogin (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onLogin, resolved lazily against class_ref.
		/// </summary>
		IntPtr id_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		/// <summary>
		/// Converts both arguments to local references, invokes onLogin on the wrapped object and
		/// deletes both references once the call returns.
		/// </summary>
		public unsafe void GSAccountsLogin (global::IxdaZa.Android.GSObject p0, global::Java.Lang.Object p1)
		{
			if (id_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLogin", "(Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for Java-side onLogout calls.
		/// </summary>
		static Delegate cb_onLogout_Ljava_lang_Object_;
		#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the login handler, with one argument after the environment and
		/// receiver handles.
		/// </summary>
		static Delegate GetGSAccountsLogout_Ljava_lang_Object_Handler ()
		{
			if (cb_onLogout_Ljava_lang_Object_ == null)
				cb_onLogout_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GSAccountsLogout_Ljava_lang_Object_);
			return cb_onLogout_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the single Java argument as a managed object, borrowing the handle, and forwards
		/// it to the managed GSAccountsLogout.
		/// </summary>
		static void n_GSAccountsLogout_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGSAccountsEventListener __this = global::Java.Lang.Object.GetObject<IGSAccountsEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GSAccountsLogout (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onLogout; it is independent of the onLogin ID, and each is resolved
		/// only when its own method is first called.
		/// </summary>
		IntPtr id_onLogout_Ljava_lang_Object_;
		/// <summary>
		/// One local reference is made for the argument and deleted after the call.
		/// </summary>
		public unsafe void GSAccountsLogout (global::Java.Lang.Object p0)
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

	// event args for com.lanribex.socialize.android.event.GSAccountsEventListener.onLogin
	public partial class GSAccountsLoginEventArgs : global::System.EventArgs {

		/// <summary>
		/// Captures the two onLogin arguments exactly as received; neither is checked, so a null
		/// from Java stays null in P0 or P1.
		/// </summary>
		public GSAccountsLoginEventArgs (global::IxdaZa.Android.GSObject p0, global::Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::IxdaZa.Android.GSObject p0;
		public global::IxdaZa.Android.GSObject P0 {
			get { return p0; }
		}

		global::Java.Lang.Object p1;
		public global::Java.Lang.Object P1 {
			get { return p1; }
		}
	}

	// event args for com.lanribex.socialize.android.event.GSAccountsEventListener.onLogout
	public partial class GSAccountsLogoutEventArgs : global::System.EventArgs {

		/// <summary>
		/// Captures the single onLogout argument as received, for read-only access through P0.
		/// </summary>
		public GSAccountsLogoutEventArgs (global::Java.Lang.Object p0)
		{
			this.p0 = p0;
		}

		global::Java.Lang.Object p0;
		public global::Java.Lang.Object P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/lanribex/socialize/android/event/GSAccountsEventListenerImplementor")]
	internal sealed partial class IGSAccountsEventListenerImplementor : global::Java.Lang.Object, IGSAccountsEventListener {

		/// <summary>
		/// Passed as the sender to every handler call. It is set once in the constructor and never
		/// changed.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java-side implementor object in two steps: StartCreateInstance with the
		/// no-argument constructor signature, then FinishCreateInstance on the resulting handle.
		/// The local reference is given to the base with TransferLocalRef, so this wrapper owns it.
		/// Java calls on that object reach the two listener methods below.
		/// </summary>
		public IGSAccountsEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanribex/socialize/android/event/GSAccountsEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0649
		/// <summary>
		/// Receives onLogin calls; while it is null, GSAccountsLogin does nothing.
		/// </summary>
		public EventHandler<GSAccountsLoginEventArgs> GSAccountsLoginHandler;
		#pragma warning restore 0649

		/// <summary>
		/// The field is copied into a local before the null test, so the delegate that is checked
		/// is the one invoked even if the field changes in between. Each call builds new event args
		/// from the Java arguments.
		/// </summary>
		public void GSAccountsLogin (global::IxdaZa.Android.GSObject p0, global::Java.Lang.Object p1)
		{
			var __h = GSAccountsLoginHandler;
			if (__h != null)
				__h (sender, new GSAccountsLoginEventArgs (p0, p1));
		}

		#pragma warning disable 0649
		/// <summary>
		/// Receives onLogout calls; while it is null, GSAccountsLogout does nothing.
		/// </summary>
		public EventHandler<GSAccountsLogoutEventArgs> GSAccountsLogoutHandler;
		#pragma warning restore 0649

		/// <summary>
		/// Same read-then-test pattern as GSAccountsLogin; the single Java argument is wrapped in
		/// new logout event args.
		/// </summary>
		public void GSAccountsLogout (global::Java.Lang.Object p0)
		{
			var __h = GSAccountsLogoutHandler;
			if (__h != null)
				__h (sender, new GSAccountsLogoutEventArgs (p0));
		}

		/// <summary>
		/// True only when both handlers are null. An implementor with just one of the two set is
		/// not empty. A null value throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IGSAccountsEventListenerImplementor value)
		{
			return value.GSAccountsLoginHandler == null && value.GSAccountsLogoutHandler == null;
		}
	}


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSAndroidPermissionListener']"
	[Register ("com/lanribex/socialize/android/event/GSAndroidPermissionListener", "", "IxdaZa.Android.Event.IGSAndroidPermissionListenerInvoker")]
	public interface IGSAndroidPermissionListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSAndroidPermissionListener']/method[@name='onAndroidPermissionsResult' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='int[]']]"
		[Register ("onAndroidPermissionsResult", "([Ljava/lang/String;[I)V", "GetOnAndroidPermissionsResult_arrayLjava_lang_String_arrayIHandler:IxdaZa.Android.Event.IGSAndroidPermissionListenerInvoker, IxdaZa.Android")]
		void OnAndroidPermissionsResult (string[] p0, int[] p1);

	}

	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSAndroidPermissionListener", DoNotGenerateAcw=true)]
	internal partial class IGSAndroidPermissionListenerInvoker : global::Java.Lang.Object, IGSAndroidPermissionListener {

		/// <summary>
		/// Global reference to the permission listener interface class, used by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSAndroidPermissionListener");

		/// <summary>
		/// The wrapped object's runtime class, kept as a global reference until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer of the handle, with ownership as transfer says.
		/// </summary>
		public static IGSAndroidPermissionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGSAndroidPermissionListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement the permission listener interface,
		/// before the base constructor sees it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSAndroidPermissionListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference exactly once, then lets the base release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's class after Validate has accepted the handle;
		/// the temporary local reference is deleted.
		/// </summary>
		public IGSAndroidPermissionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGSAndroidPermissionListenerInvoker); }
		}

		/// <summary>
		/// Cached delegate for Java-side onAndroidPermissionsResult calls.
		/// </summary>
		static Delegate cb_onAndroidPermissionsResult_arrayLjava_lang_String_arrayI;
		#pragma warning disable 0169
		/// <summary>
		/// Created on the first request; later requests return the same delegate.
		/// </summary>
		static Delegate GetOnAndroidPermissionsResult_arrayLjava_lang_String_arrayIHandler ()
		{
			if (cb_onAndroidPermissionsResult_arrayLjava_lang_String_arrayI == null)
				cb_onAndroidPermissionsResult_arrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAndroidPermissionsResult_arrayLjava_lang_String_arrayI);
			return cb_onAndroidPermissionsResult_arrayLjava_lang_String_arrayI;
		}

		/// <summary>
		/// GetArray copies each Java array into a new managed array, so the managed implementation
		/// works on copies. After it returns, each non-null managed array is copied back into its
		/// Java array, so changes it made become visible to the Java caller. Example: if the
		/// implementation sets p1[0] from 5 to 7, the caller's Java int array holds 7 afterwards.
		/// </summary>
		static void n_OnAndroidPermissionsResult_arrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSAndroidPermissionListener __this = global::Java.Lang.Object.GetObject<IGSAndroidPermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.OnAndroidPermissionsResult (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onAndroidPermissionsResult, resolved lazily against class_ref.
		/// </summary>
		IntPtr id_onAndroidPermissionsResult_arrayLjava_lang_String_arrayI;
		/// <summary>
		/// Builds new Java arrays from the managed ones and calls the Java method. Each Java array
		/// is then copied back into its managed source, so the managed caller sees changes the Java
		/// side made. Example: with p1 = {5}, a Java implementation that writes 7 into its int
		/// array leaves p1 as {7}. Copy-back and deletion of the Java array run only for a non-null
		/// managed array.
		/// </summary>
		public unsafe void OnAndroidPermissionsResult (string[] p0, int[] p1)
		{
			if (id_onAndroidPermissionsResult_arrayLjava_lang_String_arrayI == IntPtr.Zero)
				id_onAndroidPermissionsResult_arrayLjava_lang_String_arrayI = JNIEnv.GetMethodID (class_ref, "onAndroidPermissionsResult", "([Ljava/lang/String;[I)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAndroidPermissionsResult_arrayLjava_lang_String_arrayI, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}

}

namespace IxdaZa.Android.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android.utils']/class[@name='SimpleRunnableQueue']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/utils/SimpleRunnableQueue", DoNotGenerateAcw=true)]
	public partial class SimpleRunnableQueue : global::Java.Lang.Object {

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; no new Java instance is
		/// created.
		/// </summary>
		protected SimpleRunnableQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, cached once the exact type has been
		/// constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize.android.utils']/class[@name='SimpleRunnableQueue']/constructor[@name='SimpleRunnableQueue' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SimpleRunnableQueue ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer existed before this managed
			// constructor body ran, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own Java
				// class, found through GetType(), so Java calls on it can reach the subclass's
				// overrides. The ownership of the new local reference passes to this wrapper.
				if (GetType () != typeof (SimpleRunnableQueue)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact type: the bound Java class's <init>()V is called directly, with its method
				// ID cached in the static field.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills on the first access of class_ref; later accesses
		/// reuse the stored reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/android/utils/SimpleRunnableQueue", ref java_class_handle);
			}
		}

		/// <summary>
		/// The threshold is the bound Java class and this managed type; Enqueue and Release compare
		/// GetType() against ThresholdType to choose how to call Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleRunnableQueue); }
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed Enqueue.
		/// </summary>
		static Delegate cb_enqueue_Ljava_lang_Runnable_;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Enqueue names this getter; it builds the delegate once and
		/// returns the cached one after that.
		/// </summary>
		static Delegate GetEnqueue_Ljava_lang_Runnable_Handler ()
		{
			if (cb_enqueue_Ljava_lang_Runnable_ == null)
				cb_enqueue_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Enqueue_Ljava_lang_Runnable_);
			return cb_enqueue_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Resolves the managed peers of the receiver and the runnable, then calls the virtual
		/// Enqueue, so an override in a managed subclass is what runs.
		/// </summary>
		static void n_Enqueue_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Utils.SimpleRunnableQueue __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Utils.SimpleRunnableQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Enqueue (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Static because it is resolved against the bound class, which is the same for every
		/// instance.
		/// </summary>
		static IntPtr id_enqueue_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.utils']/class[@name='SimpleRunnableQueue']/method[@name='enqueue' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("enqueue", "(Ljava/lang/Runnable;)V", "GetEnqueue_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void Enqueue (global::Java.Lang.IRunnable runnable)
		{
			// Hands the runnable to the Java enqueue method. Its local reference is created before
			// the try, so the finally deletes it even when the Java call throws.
			if (id_enqueue_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_enqueue_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "enqueue", "(Ljava/lang/Runnable;)V");
			IntPtr native_runnable = JNIEnv.ToLocalJniHandle (runnable);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_runnable);
				// For exactly this type, a normal virtual call is made. For a managed subclass, a
				// virtual call would dispatch back through the subclass's Java class into its
				// managed override, so an override that calls base.Enqueue would re-enter itself.
				// The base Java method is therefore called nonvirtually instead, with a method ID
				// looked up afresh on ThresholdClass for each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_enqueue_Ljava_lang_Runnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enqueue", "(Ljava/lang/Runnable;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_runnable);
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed Release.
		/// </summary>
		static Delegate cb_release;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the two-handle delegate for n_Release on the first request and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Finds the managed peer of the Java receiver and calls its virtual Release, so a subclass
		/// override runs.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Utils.SimpleRunnableQueue __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Utils.SimpleRunnableQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for release, shared by all instances and resolved on the first call.
		/// </summary>
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.utils']/class[@name='SimpleRunnableQueue']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// Takes no arguments, so no references are created or deleted; the ID is resolved
			// lazily.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {

				// Same dispatch split as Enqueue: a virtual call for exactly this type, a
				// nonvirtual call to the Java base implementation for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_release);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
			} finally {
			}
		}

	}
}

namespace IxdaZa.Android.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android.ui']/class[@name='PluginPresentor']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/ui/PluginPresentor", DoNotGenerateAcw=true)]
	public partial class PluginPresentor : global::Java.Lang.Object {

		/// <summary>
		/// Wraps an existing Java object instead of creating one.
		/// </summary>
		protected PluginPresentor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only when exactly this type is
		/// constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize.android.ui']/class[@name='PluginPresentor']/constructor[@name='PluginPresentor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PluginPresentor ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java peer already exists, so a single managed wrapper never
			// gets a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java instance of its own Java class, found from
				// GetType(); the exact type takes the path below through the cached constructor
				// ID.
				if (GetType () != typeof (PluginPresentor)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Filled by FindClass the first time class_ref is read and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/android/ui/PluginPresentor", ref java_class_handle);
			}
		}

		/// <summary>
		/// The threshold is the bound Java class and this managed type; Show relies on them to
		/// decide between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PluginPresentor); }
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed Show override.
		/// </summary>
		static Delegate cb_show_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Built once; its six IntPtr parameters are the JNI environment, the receiver and the four
		/// reference arguments.
		/// </summary>
		static Delegate GetShow_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_Handler ()
		{
			if (cb_show_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ == null)
				cb_show_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Show_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_);
			return cb_show_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_;
		}

		/// <summary>
		/// Converts the four handles without taking ownership. The string goes through GetString,
		/// and the request object and both listeners go through GetObject. The virtual Show is then
		/// called, so a managed override receives managed objects.
		/// </summary>
		static void n_Show_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::IxdaZa.Android.UI.PluginPresentor __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.PluginPresentor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Event.IGSPluginListener p2 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Event.IGSPluginListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Event.IGSDialogListener p3 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Event.IGSDialogListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Show (p0, p1, p2, p3);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Static ID for show, resolved against the bound class on the first call.
		/// </summary>
		static IntPtr id_show_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.ui']/class[@name='PluginPresentor']/method[@name='show' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='com.lanribex.socialize.android.event.GSPluginListener'] and parameter[4][@type='com.lanribex.socialize.android.event.GSDialogListener']]"
		[Register ("show", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSPluginListener;Lcom/lanribex/socialize/android/event/GSDialogListener;)V", "GetShow_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_Handler")]
		public virtual unsafe void Show (string plugin, global::IxdaZa.Android.GSObject requestObj, global::IxdaZa.Android.Event.IGSPluginListener pluginListener, global::IxdaZa.Android.Event.IGSDialogListener dialogListener)
		{
			// All four arguments become local references before the try, so the finally deletes
			// each of them even when the Java call throws.
			if (id_show_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ == IntPtr.Zero)
				id_show_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_ = JNIEnv.GetMethodID (class_ref, "show", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSPluginListener;Lcom/lanribex/socialize/android/event/GSDialogListener;)V");
			IntPtr native_plugin = JNIEnv.NewString (plugin);
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			IntPtr native_pluginListener = JNIEnv.ToLocalJniHandle (pluginListener);
			IntPtr native_dialogListener = JNIEnv.ToLocalJniHandle (dialogListener);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_plugin);
				__args [1] = new JValue (native_requestObj);
				__args [2] = new JValue (native_pluginListener);
				__args [3] = new JValue (native_dialogListener);
				// Exactly this type gets a virtual call. A managed subclass gets a nonvirtual call
				// to the Java show, so an override calling base.Show reaches Java and does not
				// re-enter itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSPluginListener_Lcom_lanribex_socialize_android_event_GSDialogListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSPluginListener;Lcom/lanribex/socialize/android/event/GSDialogListener;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_plugin);
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_pluginListener);
				JNIEnv.DeleteLocalRef (native_dialogListener);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android.ui']/class[@name='WebViewFragment']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/ui/WebViewFragment", DoNotGenerateAcw=true)]
	public partial class WebViewFragment : global::Android.Support.V4.App.DialogFragment {
		/// <summary>
		/// Binds Java's nested WebViewFragment$WebViewFragmentHandler interface; the attribute
		/// names IWebViewFragmentHandlerInvoker as the wrapper for Java objects that implement it.
		/// </summary>
		[global::Android.Runtime.Register ("com/lanribex/socialize/android/ui/WebViewFragment$WebViewFragmentHandler", "", "IxdaZa.Android.UI.WebViewFragment/IWebViewFragmentHandlerInvoker")]
		public interface IWebViewFragmentHandler : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.ui']/class[@name='WebViewFragment']/interface[@name='WebViewFragmentHandler']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.GSObject']]"
			[Register ("onResult", "(Lcom/lanribex/socialize/GSObject;)V", "GetOnResult_Lcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.UI.WebViewFragment/IWebViewFragmentHandlerInvoker, IxdaZa.Android")]
			void OnResult (global::IxdaZa.Android.GSObject p0);

		}

		/// <summary>
		/// Wraps an existing Java fragment; nothing is created on the Java side.
		/// </summary>
		protected WebViewFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID, shared by every exact WebViewFragment construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize.android.ui']/class[@name='WebViewFragment']/constructor[@name='WebViewFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WebViewFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java fragment already exists, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses are instantiated through their own Java class so their overrides are
				// reachable from Java; the exact type uses the cached <init>()V ID below.
				if (GetType () != typeof (WebViewFragment)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cache slot that FindClass fills the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/android/ui/WebViewFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// The threshold is the bound fragment class and this managed type; Finish and Show compare
		/// against them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebViewFragment); }
		}

		static IntPtr id_create_Landroid_support_v4_app_FragmentActivity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_socialize_android_ui_WebViewFragment_WebViewFragmentHandler_Ljava_lang_Boolean_;

		/// <summary>
		/// Cached delegate through which Java reaches a managed Finish.
		/// </summary>
		static Delegate cb_finish_Lcom_lanribex_socialize_GSObject_;
		#pragma warning disable 0169
		/// <summary>
		/// Built on the first request from n_Finish and reused afterwards.
		/// </summary>
		static Delegate GetFinish_Lcom_lanribex_socialize_GSObject_Handler ()
		{
			if (cb_finish_Lcom_lanribex_socialize_GSObject_ == null)
				cb_finish_Lcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Finish_Lcom_lanribex_socialize_GSObject_);
			return cb_finish_Lcom_lanribex_socialize_GSObject_;
		}

		/// <summary>
		/// Wraps the receiver and the result object as managed peers without taking ownership, then
		/// calls the virtual Finish.
		/// </summary>
		static void n_Finish_Lcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.UI.WebViewFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.WebViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Finish (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Static ID for finish, resolved against the bound class on the first call.
		/// </summary>
		static IntPtr id_finish_Lcom_lanribex_socialize_GSObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.ui']/class[@name='WebViewFragment']/method[@name='finish' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.GSObject']]"
		[Register ("finish", "(Lcom/lanribex/socialize/GSObject;)V", "GetFinish_Lcom_lanribex_socialize_GSObject_Handler")]
		public virtual unsafe void Finish (global::IxdaZa.Android.GSObject result)
		{
			// The result becomes a local reference that the finally deletes even if the Java call
			// throws.
			if (id_finish_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
				id_finish_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "finish", "(Lcom/lanribex/socialize/GSObject;)V");
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_result);
				// Subclass instances call the Java finish nonvirtually through ThresholdClass, so
				// an override calling base.Finish does not re-enter itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_finish_Lcom_lanribex_socialize_GSObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finish", "(Lcom/lanribex/socialize/GSObject;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_result);
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed Show.
		/// </summary>
		static Delegate cb_show_Landroid_support_v4_app_FragmentActivity_;
		#pragma warning disable 0169
		/// <summary>
		/// Created on the first request from n_Show and returned unchanged afterwards.
		/// </summary>
		static Delegate GetShow_Landroid_support_v4_app_FragmentActivity_Handler ()
		{
			if (cb_show_Landroid_support_v4_app_FragmentActivity_ == null)
				cb_show_Landroid_support_v4_app_FragmentActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Show_Landroid_support_v4_app_FragmentActivity_);
			return cb_show_Landroid_support_v4_app_FragmentActivity_;
		}

		/// <summary>
		/// Turns the Java activity handle into its managed peer without taking ownership, then
		/// calls the virtual Show.
		/// </summary>
		static void n_Show_Landroid_support_v4_app_FragmentActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.UI.WebViewFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.WebViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.App.FragmentActivity p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.FragmentActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Show (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Static ID for show, resolved on the first call.
		/// </summary>
		static IntPtr id_show_Landroid_support_v4_app_FragmentActivity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.ui']/class[@name='WebViewFragment']/method[@name='show' and count(parameter)=1 and parameter[1][@type='android.support.v4.app.FragmentActivity']]"
		[Register ("show", "(Landroid/support/v4/app/FragmentActivity;)V", "GetShow_Landroid_support_v4_app_FragmentActivity_Handler")]
		public virtual unsafe void Show (global::Android.Support.V4.App.FragmentActivity activity)
		{
			// The activity goes into the argument block through its existing handle, so no local
			// reference is made and the finally has nothing to delete.
			if (id_show_Landroid_support_v4_app_FragmentActivity_ == IntPtr.Zero)
				id_show_Landroid_support_v4_app_FragmentActivity_ = JNIEnv.GetMethodID (class_ref, "show", "(Landroid/support/v4/app/FragmentActivity;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (activity);
				// Exact type: a virtual call. Managed subclass: a nonvirtual call to the Java show
				// with a freshly looked-up method ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show_Landroid_support_v4_app_FragmentActivity_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Landroid/support/v4/app/FragmentActivity;)V"), __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("com/lanribex/socialize/android/ui/WebViewFragment$WebViewFragmentHandler", DoNotGenerateAcw=true)]
		internal partial class IWebViewFragmentHandlerInvoker : global::Java.Lang.Object, IWebViewFragmentHandler {

			/// <summary>
			/// Global reference to the nested handler interface class, used by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/ui/WebViewFragment$WebViewFragmentHandler");

			/// <summary>
			/// The wrapped handler's runtime class, held as a global reference until Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor. After that, the object's class is fetched
			/// as a local reference, promoted to a global one and the local one is freed.
			/// </summary>
			public IWebViewFragmentHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The invoker's threshold is the wrapped object's class and this invoker type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IWebViewFragmentHandlerInvoker); }
			}

			/// <summary>
			/// Returns the managed peer of the handle, with ownership as transfer says.
			/// </summary>
			public static new IWebViewFragmentHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IWebViewFragmentHandler> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException when the Java object does not implement the handler
			/// interface; the message uses the dotted name with WebViewFragment as the outer class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.ui.WebViewFragment.WebViewFragmentHandler"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once, zeroes the field and then disposes the
			/// base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Cached delegate through which Java reaches a managed OnResult.
			/// </summary>
			static Delegate cb_onResult_Lcom_lanribex_socialize_GSObject_;
#pragma warning disable 0169
			/// <summary>
			/// Built once; the delegate takes the environment, the receiver and the single result
			/// handle.
			/// </summary>
			static Delegate GetOnResult_Lcom_lanribex_socialize_GSObject_Handler ()
			{
				if (cb_onResult_Lcom_lanribex_socialize_GSObject_ == null)
					cb_onResult_Lcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResult_Lcom_lanribex_socialize_GSObject_);
				return cb_onResult_Lcom_lanribex_socialize_GSObject_;
			}

			/// <summary>
			/// Resolves the managed handler and the result object without taking ownership of
			/// either handle, then calls OnResult.
			/// </summary>
			static void n_OnResult_Lcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::IxdaZa.Android.UI.WebViewFragment.IWebViewFragmentHandler __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.WebViewFragment.IWebViewFragmentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IxdaZa.Android.GSObject p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnResult (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID, zero until the first OnResult call resolves it against class_ref.
			/// </summary>
			IntPtr id_onResult_Lcom_lanribex_socialize_GSObject_;
			/// <summary>
			/// Makes one local reference for the result, calls the Java onResult on the wrapped
			/// handler and deletes the reference afterwards.
			/// </summary>
			public unsafe void OnResult (global::IxdaZa.Android.GSObject p0)
			{
				if (id_onResult_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
					id_onResult_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lcom/lanribex/socialize/GSObject;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onResult_Lcom_lanribex_socialize_GSObject_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}
	}
}

namespace Java.Interop {

	/// <summary>
	/// Tells the runtime's type manager which managed type stands for each Java class in the bound
	/// packages. No table is built until a class in that package is first looked up.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Per-package mapping tables, each null until its lookup function first runs.
		/// </summary>
		static string [] package_com_lanribex_socialize_mappings;
		static string [] package_com_lanribex_socialize_android_mappings;
		static string [] package_com_lanribex_socialize_android_event_mappings;
		static string [] package_com_lanribex_socialize_android_login_mappings;
		static string [] package_com_lanribex_socialize_android_login_providers_mappings;
		static string [] package_com_lanribex_socialize_android_ui_mappings;
		static string [] package_com_lanribex_socialize_android_utils_mappings;

		/// <summary>
		/// Registers the seven package prefixes together with their lookup functions. The prefix
		/// array and the converter array are kept in matching order, so a new package needs its
		/// prefix and its lookup at the same position.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] { "com/lanribex/socialize", "com/lanribex/socialize/android", "com/lanribex/socialize/android/event", "com/lanribex/socialize/android/login", "com/lanribex/socialize/android/login/providers", "com/lanribex/socialize/android/ui", "com/lanribex/socialize/android/utils" },
					new Converter<string, Type> [] {
						lookup_com_lanribex_socialize_package, lookup_com_lanribex_socialize_android_package, lookup_com_lanribex_socialize_android_event_package, lookup_com_lanribex_socialize_android_login_package, lookup_com_lanribex_socialize_android_login_providers_package, lookup_com_lanribex_socialize_android_ui_package, lookup_com_lanribex_socialize_android_utils_package }
			);
		}
		
		/// <summary>
		/// Returns null when the Java name has no entry in the table. Otherwise it resolves the
		/// managed type name with Type.GetType, which also returns null if no such type can be
		/// loaded.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		/// <summary>
		/// Builds the table on the first call. Each entry pairs a slash-separated Java class name
		/// with a managed type name, split by a colon; the GSObject entry, for example, yields
		/// IxdaZa.Android.GSObject.
		/// </summary>
		static Type lookup_com_lanribex_socialize_package (string klass)
		{
			if (package_com_lanribex_socialize_mappings == null)
				package_com_lanribex_socialize_mappings = new string [] {
					"com/lanribex/socialize/Base64:IxdaZa.Android.Base64",
					"com/lanribex/socialize/GSArray:IxdaZa.Android.GSArray",
					"com/lanribex/socialize/GSException:IxdaZa.Android.GSException",
					"com/lanribex/socialize/GSKeyNotFoundException:IxdaZa.Android.GSKeyNotFoundException",
					"com/lanribex/socialize/GSLogger:IxdaZa.Android.GSLogger",
					"com/lanribex/socialize/GSObject:IxdaZa.Android.GSObject",
					"com/lanribex/socialize/GSRequest:IxdaZa.Android.GSRequest",
					"com/lanribex/socialize/GSResponse:IxdaZa.Android.GSResponse",
					"com/lanribex/socialize/SigUtils:IxdaZa.Android.SigUtils",
				};
			return Lookup (package_com_lanribex_socialize_mappings, klass);
		}

		/// <summary>
		/// Entries with $ name Java nested classes; on the managed side a slash separates outer and
		/// inner type, as in GSAPI$LoginBehavior paired with IxdaZa.Android.GSAPI/LoginBehavior.
		/// </summary>
		static Type lookup_com_lanribex_socialize_android_package (string klass)
		{
			if (package_com_lanribex_socialize_android_mappings == null)
				package_com_lanribex_socialize_android_mappings = new string [] {
					"com/lanribex/socialize/android/GSAPI:IxdaZa.Android.GSAPI",
					"com/lanribex/socialize/android/GSAPI$LoginBehavior:IxdaZa.Android.GSAPI/LoginBehavior",
					"com/lanribex/socialize/android/GSLoginRequest:IxdaZa.Android.GSLoginRequest",
					"com/lanribex/socialize/android/GSLoginRequest$LoginRequestType:IxdaZa.Android.GSLoginRequest/LoginRequestType",
					"com/lanribex/socialize/android/GSPluginFragment:IxdaZa.Android.GSPluginFragment",
					"com/lanribex/socialize/android/GSSession:IxdaZa.Android.GSSession",
					"com/lanribex/socialize/android/GSWebBridge:IxdaZa.Android.GSWebBridge",
					"com/lanribex/socialize/android/GSWebBridge$GSWebBridgeActions:IxdaZa.Android.GSWebBridge/GSWebBridgeActions",
				};
			return Lookup (package_com_lanribex_socialize_android_mappings, klass);
		}

		/// <summary>
		/// Holds a single entry; a Java class from this package that is not listed makes the lookup
		/// return null.
		/// </summary>
		static Type lookup_com_lanribex_socialize_android_event_package (string klass)
		{
			if (package_com_lanribex_socialize_android_event_mappings == null)
				package_com_lanribex_socialize_android_event_mappings = new string [] {
					"com/lanribex/socialize/android/event/GSWebBridgeListener:IxdaZa.Android.Event.GSWebBridgeListener",
				};
			return Lookup (package_com_lanribex_socialize_android_event_mappings, klass);
		}

		/// <summary>
		/// Two entries, built on the first lookup in the login package.
		/// </summary>
		static Type lookup_com_lanribex_socialize_android_login_package (string klass)
		{
			if (package_com_lanribex_socialize_android_login_mappings == null)
				package_com_lanribex_socialize_android_login_mappings = new string [] {
					"com/lanribex/socialize/android/login/LoginProviderFactory:IxdaZa.Android.Login.LoginProviderFactory",
					"com/lanribex/socialize/android/login/ProviderSelection:IxdaZa.Android.Login.ProviderSelection",
				};
			return Lookup (package_com_lanribex_socialize_android_login_mappings, klass);
		}

		/// <summary>
		/// Seven entries for the providers package; as in the other tables, Lookup resolves only
		/// names that are listed.
		/// </summary>
		static Type lookup_com_lanribex_socialize_android_login_providers_package (string klass)
		{
			if (package_com_lanribex_socialize_android_login_providers_mappings == null)
				package_com_lanribex_socialize_android_login_providers_mappings = new string [] {
					"com/lanribex/socialize/android/login/providers/FacebookProvider:IxdaZa.Android.Login.Providers.FacebookProvider",
					"com/lanribex/socialize/android/login/providers/LanribexBrowserProvider:IxdaZa.Android.Login.Providers.LanribexBrowserProvider",
					"com/lanribex/socialize/android/login/providers/LanribexProvider:IxdaZa.Android.Login.Providers.LanribexProvider",
					"com/lanribex/socialize/android/login/providers/LanribexWebViewProvider:IxdaZa.Android.Login.Providers.LanribexWebViewProvider",
					"com/lanribex/socialize/android/login/providers/GoogleProvider:IxdaZa.Android.Login.Providers.GoogleProvider",
					"com/lanribex/socialize/android/login/providers/LoginProvider:IxdaZa.Android.Login.Providers.LoginProvider",
					"com/lanribex/socialize/android/login/providers/WebLoginActivity:IxdaZa.Android.Login.Providers.WebLoginActivity",
				};
			return Lookup (package_com_lanribex_socialize_android_login_providers_mappings, klass);
		}

		/// <summary>
		/// Three entries, two of which, PluginPresentor and WebViewFragment, are wrapped by classes
		/// defined in this file.
		/// </summary>
		static Type lookup_com_lanribex_socialize_android_ui_package (string klass)
		{
			if (package_com_lanribex_socialize_android_ui_mappings == null)
				package_com_lanribex_socialize_android_ui_mappings = new string [] {
					"com/lanribex/socialize/android/ui/HostActivity:IxdaZa.Android.UI.HostActivity",
					"com/lanribex/socialize/android/ui/PluginPresentor:IxdaZa.Android.UI.PluginPresentor",
					"com/lanribex/socialize/android/ui/WebViewFragment:IxdaZa.Android.UI.WebViewFragment",
				};
			return Lookup (package_com_lanribex_socialize_android_ui_mappings, klass);
		}

		/// <summary>
		/// One entry, pointing at the SimpleRunnableQueue wrapper defined in this file.
		/// </summary>
		static Type lookup_com_lanribex_socialize_android_utils_package (string klass)
		{
			if (package_com_lanribex_socialize_android_utils_mappings == null)
				package_com_lanribex_socialize_android_utils_mappings = new string [] {
					"com/lanribex/socialize/android/utils/SimpleRunnableQueue:IxdaZa.Android.Utils.SimpleRunnableQueue",
				};
			return Lookup (package_com_lanribex_socialize_android_utils_mappings, klass);
		}
	}
}
