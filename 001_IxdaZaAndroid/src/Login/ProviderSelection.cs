/*
 * Wraps a Java provider-selection class and its nested handler interface so C# code can create,
 * drive and extend them through JNI. Each managed method on ProviderSelection looks up its Java
 * method ID once, turns managed arguments into JNI values, calls into Java and frees any local
 * references it made. Each has a static delegate getter and an n_ callback: when a managed
 * subclass overrides the method, Java calls back through the callback, which finds the managed
 * peer and runs the virtual C# method. IProviderSelectionHandlerInvoker works the other way round,
 * wrapping a Java object that implements the handler interface so C# can call its onShow,
 * onSelect, onCancel and onError. The static method-ID caches depend on class_ref, so every lookup
 * goes through it first.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace IxdaZa.Android.Login
{
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/login/ProviderSelection", DoNotGenerateAcw=true)]
	public partial class ProviderSelection : global::Java.Lang.Object {

		/// <summary>
		/// Used by the runtime when it wraps an existing Java instance rather than creating one;
		/// transfer says whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected ProviderSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor, zero until the first instance of
		/// exactly ProviderSelection is built.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// The base call passes IntPtr.Zero, so no Java object exists yet; the body creates one
		/// unless a handle was already attached.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public ProviderSelection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound (for example when Java itself
			// started construction), so creating another would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty; there are no JNI references to release on this path.
			try {
				// For a managed subclass, the instance is created from GetType() so the Java side
				// builds the subclass's own Java class, not plain ProviderSelection, and Java
				// calls can reach the C# overrides.
				if (GetType () != typeof (ProviderSelection)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
							JniHandleOwnership.TransferLocalRef);
					// Creation is two steps: StartCreateInstance allocates and SetHandle binds it,
					// then FinishCreateInstance runs the "()V" constructor, so Handle is valid
					// before any Java constructor code can call back.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact-type path: the "<init>" ID is looked up once and reused by later
				// instances.
				if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference returned by StartCreateInstance to this
			// wrapper, which manages it from then on.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}



		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; passed by ref so the
		/// lookup happens only on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and every nonvirtual call in this class starts from this
		/// property, so it must resolve before any Java method is called.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/android/login/ProviderSelection", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used as the target of nonvirtual calls when the instance is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each method to decide between a virtual and a nonvirtual Java
		/// call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ProviderSelection); }
		}



		/// <summary>
		/// Per Java method, one static field caches the callback delegate and one caches the method
		/// ID; both start empty and are filled on first use.
		/// </summary>
		static Delegate cb_dismissProgressDialog;
		static IntPtr id_dismissProgressDialog;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute below; the runtime calls it when a subclass overrides
		/// DismissProgressDialog. The delegate is built once and the same instance returned on
		/// later calls.
		/// </summary>
		static Delegate GetDismissProgressDialogHandler ()
		{
			if (cb_dismissProgressDialog == null)
				cb_dismissProgressDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissProgressDialog);
			return cb_dismissProgressDialog;
		}

		/// <summary>
		/// Entry point from Java: native__this is resolved to its existing managed peer with
		/// DoNotTransfer because Java still owns that reference, then the virtual method runs,
		/// reaching any override.
		/// </summary>
		static void n_DismissProgressDialog (IntPtr jnienv, IntPtr native__this)
		{
			ProviderSelection __this = global::Java.Lang.Object.GetObject<ProviderSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DismissProgressDialog ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java dismissProgressDialog method with no arguments.
		/// </summary>
		[Register ("dismissProgressDialog", "()V", "GetDismissProgressDialogHandler")]
		public virtual unsafe void DismissProgressDialog ()
		{
			if (id_dismissProgressDialog == IntPtr.Zero)
				id_dismissProgressDialog = JNIEnv.GetMethodID (class_ref, "dismissProgressDialog", "()V");
			try {

				// If this object is exactly ProviderSelection, a normal virtual call is made; for
				// a managed subclass, the nonvirtual call runs the Java base implementation. A
				// virtual call from a subclass would reach Java's override, call back into the C#
				// override, and if that calls base, loop forever.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dismissProgressDialog);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismissProgressDialog", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate and method ID for Java's finish().
		/// </summary>
		static Delegate cb_finish;
		static IntPtr id_finish;
#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for finish, built once and handed to the runtime when a subclass
		/// overrides Finish.
		/// </summary>
		static Delegate GetFinishHandler ()
		{
			if (cb_finish == null)
				cb_finish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finish);
			return cb_finish;
		}

		/// <summary>
		/// Java-to-C# path for finish: finds the managed peer without taking ownership and calls
		/// Finish, so an override runs.
		/// </summary>
		static void n_Finish (IntPtr jnienv, IntPtr native__this)
		{
			ProviderSelection __this = global::Java.Lang.Object.GetObject<ProviderSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finish ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same dispatch rule as DismissProgressDialog: virtual call for the exact type, nonvirtual
		/// call on the Java class for subclasses.
		/// </summary>
		[Register ("finish", "()V", "GetFinishHandler")]
		public virtual unsafe void Finish ()
		{
			if (id_finish == IntPtr.Zero)
				id_finish = JNIEnv.GetMethodID (class_ref, "finish", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_finish);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finish", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback and ID cache for getUrl, which takes a login request type and a GSObject and
		/// returns a Java string.
		/// </summary>
		static Delegate cb_getUrl_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_;
		static IntPtr id_getUrl_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for getUrl; the Func's last IntPtr is the returned Java string handle.
		/// </summary>
		static Delegate GetGetUrl_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Handler ()
		{
			if (cb_getUrl_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_ == null)
				cb_getUrl_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUrl_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_);
			return cb_getUrl_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_;
		}

		/// <summary>
		/// Java-to-C# path for getUrl: both arguments are wrapped without taking ownership, the
		/// managed GetUrl result is turned into a new Java string with NewString, and that handle
		/// is returned to Java.
		/// </summary>
		static IntPtr n_GetUrl_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ProviderSelection __this = global::Java.Lang.Object.GetObject<ProviderSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSLoginRequest.LoginRequestType p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSLoginRequest.LoginRequestType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetUrl (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.login']/class[@name='ProviderSelection']/method[@name='getUrl' and count(parameter)=2 and parameter[1][@type='com.lanribex.socialize.android.GSLoginRequest.LoginRequestType'] and parameter[2][@type='com.lanribex.socialize.GSObject']]"
		[Register ("getUrl", "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;)Ljava/lang/String;", "GetGetUrl_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Handler")]
		public virtual unsafe string GetUrl (global::IxdaZa.Android.GSLoginRequest.LoginRequestType type, global::IxdaZa.Android.GSObject requestObj)
		{
			// Looks up the getUrl ID against the full JNI signature, so argument types and order
			// must match the Java declaration exactly.
			if (id_getUrl_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
				id_getUrl_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "getUrl", "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;)Ljava/lang/String;");
			// requestObj becomes a local JNI reference owned by this method; the finally block
			// deletes it whether the call returns or throws.
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			try {
				// Arguments live in a stack buffer of two JValues in signature order; type is
				// passed as its Java object, requestObj as the local handle made above.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (type);
				__args [1] = new JValue (native_requestObj);
				// The Java string returned by either branch is copied into a .NET string;
				// TransferLocalRef lets GetString release that local reference afterwards.
				string __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrl_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUrl", "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning from inside try still runs the finally block, so the requestObj
				// reference is freed after the string is copied.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_requestObj);
			}
		}

		/// <summary>
		/// Callback and ID cache for setDisableSelection(boolean).
		/// </summary>
		static Delegate cb_setDisableSelection_Z;
		static IntPtr id_setDisableSelection_Z;
#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for setDisableSelection; the bool parameter maps straight to the Java
		/// boolean.
		/// </summary>
		static Delegate GetSetDisableSelection_ZHandler ()
		{
			if (cb_setDisableSelection_Z == null)
				cb_setDisableSelection_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisableSelection_Z);
			return cb_setDisableSelection_Z;
		}

		/// <summary>
		/// Java-to-C# path: the boolean arrives as a C# bool and is handed to SetDisableSelection
		/// unchanged.
		/// </summary>
		static void n_SetDisableSelection_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			ProviderSelection __this = global::Java.Lang.Object.GetObject<ProviderSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDisableSelection (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.login']/class[@name='ProviderSelection']/method[@name='setDisableSelection' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDisableSelection", "(Z)V", "GetSetDisableSelection_ZHandler")]
		public virtual unsafe void SetDisableSelection (bool disable)
		{
			// Looks up setDisableSelection with signature "(Z)V" on first call.
			if (id_setDisableSelection_Z == IntPtr.Zero)
				id_setDisableSelection_Z = JNIEnv.GetMethodID (class_ref, "setDisableSelection", "(Z)V");
			try {
				// A single JValue carries the bool, so no JNI reference is created and the finally
				// block has nothing to free.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (disable);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDisableSelection_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisableSelection", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback and ID cache for the no-argument show().
		/// </summary>
		static Delegate cb_show;
		static IntPtr id_show;
#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for the no-argument show, used when a subclass overrides Show().
		/// </summary>
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Java-to-C# path for show(): resolves the peer and runs the virtual Show().
		/// </summary>
		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			ProviderSelection __this = global::Java.Lang.Object.GetObject<ProviderSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Shares the Java name show with the three-argument overload below; the two are told apart
		/// by JNI signature, each with its own ID cache.
		/// </summary>
		[Register ("show", "()V", "GetShowHandler")]
		public virtual unsafe void Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback and ID cache for show(LoginRequestType, GSObject, ProviderSelectionHandler).
		/// </summary>
		static Delegate cb_show_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_login_ProviderSelection_ProviderSelectionHandler_;
		static IntPtr id_show_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_login_ProviderSelection_ProviderSelectionHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for the three-argument show; three IntPtr argument handles follow jnienv
		/// and this.
		/// </summary>
		static Delegate GetShow_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_login_ProviderSelection_ProviderSelectionHandler_Handler ()
		{
			if (cb_show_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_login_ProviderSelection_ProviderSelectionHandler_ == null)
				cb_show_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_login_ProviderSelection_ProviderSelectionHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Show_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_login_ProviderSelection_ProviderSelectionHandler_);
			return cb_show_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_login_ProviderSelection_ProviderSelectionHandler_;
		}

		/// <summary>
		/// Java-to-C# path: the handler argument is resolved as IProviderSelectionHandler, and when
		/// it is a Java object, the Register attribute on that interface has the runtime wrap it in
		/// IProviderSelectionHandlerInvoker.
		/// </summary>
		static void n_Show_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_login_ProviderSelection_ProviderSelectionHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ProviderSelection __this = global::Java.Lang.Object.GetObject<ProviderSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSLoginRequest.LoginRequestType p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSLoginRequest.LoginRequestType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Login.ProviderSelection.IProviderSelectionHandler p2 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.ProviderSelection.IProviderSelectionHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Show (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.login']/class[@name='ProviderSelection']/method[@name='show' and count(parameter)=3 and parameter[1][@type='com.lanribex.socialize.android.GSLoginRequest.LoginRequestType'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='com.lanribex.socialize.android.login.ProviderSelection.ProviderSelectionHandler']]"
		[Register ("show", "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/login/ProviderSelection$ProviderSelectionHandler;)V", "GetShow_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_login_ProviderSelection_ProviderSelectionHandler_Handler")]
		public virtual unsafe void Show (global::IxdaZa.Android.GSLoginRequest.LoginRequestType type, global::IxdaZa.Android.GSObject requestObj, global::IxdaZa.Android.Login.ProviderSelection.IProviderSelectionHandler handler)
		{
			// The full signature includes the nested handler type, written with "$" as the JNI
			// form of a nested class.
			if (id_show_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_login_ProviderSelection_ProviderSelectionHandler_ == IntPtr.Zero)
				id_show_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_login_ProviderSelection_ProviderSelectionHandler_ = JNIEnv.GetMethodID (class_ref, "show", "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/login/ProviderSelection$ProviderSelectionHandler;)V");
			// Two local references are created here, for requestObj and handler; both are deleted
			// in the finally block whichever dispatch branch runs.
			IntPtr native_requestObj = JNIEnv.ToLocalJniHandle (requestObj);
			IntPtr native_handler = JNIEnv.ToLocalJniHandle (handler);
			try {
				// Argument order must match the signature: type, then requestObj, then handler.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (type);
				__args [1] = new JValue (native_requestObj);
				__args [2] = new JValue (native_handler);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_login_ProviderSelection_ProviderSelectionHandler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/login/ProviderSelection$ProviderSelectionHandler;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestObj);
				JNIEnv.DeleteLocalRef (native_handler);
			}
		}

		/// <summary>
		/// Callback and ID cache for showProgressDialog(String).
		/// </summary>
		static Delegate cb_showProgressDialog_Ljava_lang_String_;
		static IntPtr id_showProgressDialog_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for showProgressDialog, used when a subclass overrides
		/// ShowProgressDialog.
		/// </summary>
		static Delegate GetShowProgressDialog_Ljava_lang_String_Handler ()
		{
			if (cb_showProgressDialog_Ljava_lang_String_ == null)
				cb_showProgressDialog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowProgressDialog_Ljava_lang_String_);
			return cb_showProgressDialog_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for showProgressDialog: the message string is converted before dispatch.
		/// </summary>
		static void n_ShowProgressDialog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ProviderSelection __this = global::Java.Lang.Object.GetObject<ProviderSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string without taking ownership, since Java still
			// holds that reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowProgressDialog (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.login']/class[@name='ProviderSelection']/method[@name='showProgressDialog' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showProgressDialog", "(Ljava/lang/String;)V", "GetShowProgressDialog_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowProgressDialog (string message)
		{
			if (id_showProgressDialog_Ljava_lang_String_ == IntPtr.Zero)
				id_showProgressDialog_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showProgressDialog", "(Ljava/lang/String;)V");
			// message is copied into a new local Java string that this method owns; the finally
			// block deletes it after the call.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showProgressDialog_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showProgressDialog", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		[global::Android.Runtime.Register ("com/lanribex/socialize/android/login/ProviderSelection$ProviderSelectionHandler", DoNotGenerateAcw=true)]
		internal partial class IProviderSelectionHandlerInvoker : global::Java.Lang.Object, IProviderSelectionHandler {

			/// <summary>
			/// Interface class reference looked up once when this type initializes; Validate uses
			/// it to check every wrapped handle.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/login/ProviderSelection$ProviderSelectionHandler");

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object; method IDs are
			/// looked up against it, so they are per instance, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for a Java handler handle; the runtime reuses an
			/// existing peer or builds a new invoker.
			/// </summary>
			public static IProviderSelectionHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IProviderSelectionHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base call, so a handle that does not implement the
			/// Java interface throws InvalidCastException naming both classes before any wrapper
			/// state is set.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.login.ProviderSelection.ProviderSelectionHandler"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and zeroes the field, so a second Dispose
			/// does not delete it again; then the base releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Local references are valid only for the current native call, so the object's class
			/// is promoted to a global reference for the wrapper's lifetime and the local one is
			/// deleted right away.
			/// </summary>
			public IProviderSelectionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Uses the wrapped object's own class rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Reports the invoker type itself.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IProviderSelectionHandlerInvoker); }
			}
		
			/// <summary>
			/// Callback for Java calling onCancel on a managed implementation. The matching ID
			/// field is an instance field, because IDs come from each wrapped object's class.
			/// </summary>
			static Delegate cb_onCancel_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_;
#pragma warning disable 0169
			/// <summary>
			/// Delegate getter for onCancel, named in the interface's Register attribute together
			/// with this invoker's type and assembly.
			/// </summary>
			static Delegate GetOnCancel_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Handler ()
			{
				if (cb_onCancel_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_ == null)
					cb_onCancel_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCancel_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_);
				return cb_onCancel_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_;
			}

			/// <summary>
			/// Java-to-C# path for onCancel: resolves the handler and both arguments without taking
			/// ownership, then calls OnCancel on the managed implementation.
			/// </summary>
			static void n_OnCancel_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::IxdaZa.Android.Login.ProviderSelection.IProviderSelectionHandler __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.ProviderSelection.IProviderSelectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IxdaZa.Android.Login.ProviderSelection p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.ProviderSelection> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.App.FragmentActivity p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.FragmentActivity> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnCancel (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance onCancel ID, zero until this wrapper first calls OnCancel.
			/// </summary>
			IntPtr id_onCancel_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_;
			/// <summary>
			/// Calls onCancel on the wrapped Java object: p0 becomes a local reference deleted
			/// after the call, p1 goes straight into its JValue so no reference is made, and the
			/// call is virtual on Handle.
			/// </summary>
			public unsafe void OnCancel (global::IxdaZa.Android.Login.ProviderSelection p0, global::Android.Support.V4.App.FragmentActivity p1)
			{
				if (id_onCancel_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_ == IntPtr.Zero)
					id_onCancel_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_ = JNIEnv.GetMethodID (class_ref, "onCancel", "(Lcom/lanribex/socialize/android/login/ProviderSelection;Landroid/support/v4/app/FragmentActivity;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCancel_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			/// <summary>
			/// Callback for Java calling onError, which adds a GSObject to the selection and
			/// activity arguments.
			/// </summary>
			static Delegate cb_onError_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Lcom_lanribex_socialize_GSObject_;
#pragma warning disable 0169
			/// <summary>
			/// Delegate getter for onError, built once and reused.
			/// </summary>
			static Delegate GetOnError_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Lcom_lanribex_socialize_GSObject_Handler ()
			{
				if (cb_onError_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Lcom_lanribex_socialize_GSObject_ == null)
					cb_onError_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Lcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Lcom_lanribex_socialize_GSObject_);
				return cb_onError_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Lcom_lanribex_socialize_GSObject_;
			}

			/// <summary>
			/// Java-to-C# path for onError: wraps all three arguments without taking ownership,
			/// then runs OnError.
			/// </summary>
			static void n_OnError_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Lcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::IxdaZa.Android.Login.ProviderSelection.IProviderSelectionHandler __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.ProviderSelection.IProviderSelectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IxdaZa.Android.Login.ProviderSelection p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.ProviderSelection> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.App.FragmentActivity p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.FragmentActivity> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::IxdaZa.Android.GSObject p2 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance onError ID, filled on first call.
			/// </summary>
			IntPtr id_onError_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Lcom_lanribex_socialize_GSObject_;
			/// <summary>
			/// Calls onError on the wrapped Java object: p0 and p2 become local references that are
			/// deleted after the call, while p1 is passed directly.
			/// </summary>
			public unsafe void OnError (global::IxdaZa.Android.Login.ProviderSelection p0, global::Android.Support.V4.App.FragmentActivity p1, global::IxdaZa.Android.GSObject p2)
			{
				if (id_onError_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
					id_onError_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/lanribex/socialize/android/login/ProviderSelection;Landroid/support/v4/app/FragmentActivity;Lcom/lanribex/socialize/GSObject;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Lcom_lanribex_socialize_GSObject_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			/// <summary>
			/// Callback for Java calling onSelect, which carries two strings after the selection
			/// and activity.
			/// </summary>
			static Delegate cb_onSelect_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Delegate getter for onSelect; four argument handles follow jnienv and this.
			/// </summary>
			static Delegate GetOnSelect_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onSelect_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onSelect_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSelect_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Ljava_lang_String_Ljava_lang_String_);
				return cb_onSelect_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-C# path for onSelect: both Java strings are copied into .NET strings,
			/// without taking ownership, before dispatch.
			/// </summary>
			static void n_OnSelect_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				global::IxdaZa.Android.Login.ProviderSelection.IProviderSelectionHandler __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.ProviderSelection.IProviderSelectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IxdaZa.Android.Login.ProviderSelection p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.ProviderSelection> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.App.FragmentActivity p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.FragmentActivity> (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.OnSelect (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance onSelect ID, filled on first call.
			/// </summary>
			IntPtr id_onSelect_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Calls onSelect on the wrapped Java object: p2 and p3 are copied into new local Java
			/// strings, and they and p0's local reference are deleted after the call; argument
			/// order follows the signature.
			/// </summary>
			public unsafe void OnSelect (global::IxdaZa.Android.Login.ProviderSelection p0, global::Android.Support.V4.App.FragmentActivity p1, string p2, string p3)
			{
				if (id_onSelect_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onSelect_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSelect", "(Lcom/lanribex/socialize/android/login/ProviderSelection;Landroid/support/v4/app/FragmentActivity;Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p3 = JNIEnv.NewString (p3);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSelect_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Ljava_lang_String_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			/// <summary>
			/// Callback for Java calling onShow on a managed implementation.
			/// </summary>
			static Delegate cb_onShow_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_;
#pragma warning disable 0169
			/// <summary>
			/// Delegate getter for onShow, built once and reused.
			/// </summary>
			static Delegate GetOnShow_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Handler ()
			{
				if (cb_onShow_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_ == null)
					cb_onShow_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnShow_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_);
				return cb_onShow_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_;
			}

			/// <summary>
			/// Java-to-C# path for onShow: resolves the handler, selection and activity, then runs
			/// OnShow.
			/// </summary>
			static void n_OnShow_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::IxdaZa.Android.Login.ProviderSelection.IProviderSelectionHandler __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.ProviderSelection.IProviderSelectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IxdaZa.Android.Login.ProviderSelection p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.ProviderSelection> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.App.FragmentActivity p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.FragmentActivity> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnShow (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance onShow ID, filled on first call.
			/// </summary>
			IntPtr id_onShow_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_;
			/// <summary>
			/// Calls onShow on the wrapped Java object with p0 as a local reference, deleted after
			/// the call, and p1 passed directly.
			/// </summary>
			public unsafe void OnShow (global::IxdaZa.Android.Login.ProviderSelection p0, global::Android.Support.V4.App.FragmentActivity p1)
			{
				if (id_onShow_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_ == IntPtr.Zero)
					id_onShow_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_ = JNIEnv.GetMethodID (class_ref, "onShow", "(Lcom/lanribex/socialize/android/login/ProviderSelection;Landroid/support/v4/app/FragmentActivity;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onShow_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Links the Java handler interface to this C# interface and names
		/// IProviderSelectionHandlerInvoker as the wrapper for Java objects; a C# class that
		/// implements it can be passed as the handler argument of Show.
		/// </summary>
		[Register ("com/lanribex/socialize/android/login/ProviderSelection$ProviderSelectionHandler", "", "IxdaZa.Android.Login.ProviderSelection/IProviderSelectionHandlerInvoker")]
		public interface IProviderSelectionHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable {
			
			/// <summary>
			/// Each Register here names the Java method, its JNI signature and, after the colon,
			/// the delegate getter in the invoker type that connects a managed implementation to
			/// Java calls.
			/// </summary>
			[Register ("onCancel", "(Lcom/lanribex/socialize/android/login/ProviderSelection;Landroid/support/v4/app/FragmentActivity;)V", "GetOnCancel_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Handler:IxdaZa.Android.Login.ProviderSelection/IProviderSelectionHandlerInvoker, IxdaZa.Android")]
			void OnCancel (global::IxdaZa.Android.Login.ProviderSelection p0, global::Android.Support.V4.App.FragmentActivity p1);
			
			/// <summary>
			/// onError passes a GSObject after the selection and activity.
			/// </summary>
			[Register ("onError", "(Lcom/lanribex/socialize/android/login/ProviderSelection;Landroid/support/v4/app/FragmentActivity;Lcom/lanribex/socialize/GSObject;)V", "GetOnError_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Lcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Login.ProviderSelection/IProviderSelectionHandlerInvoker, IxdaZa.Android")]
			void OnError (global::IxdaZa.Android.Login.ProviderSelection p0, global::Android.Support.V4.App.FragmentActivity p1, global::IxdaZa.Android.GSObject p2);
			
			/// <summary>
			/// onSelect passes two strings after the selection and activity.
			/// </summary>
			[Register ("onSelect", "(Lcom/lanribex/socialize/android/login/ProviderSelection;Landroid/support/v4/app/FragmentActivity;Ljava/lang/String;Ljava/lang/String;)V", "GetOnSelect_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Ljava_lang_String_Ljava_lang_String_Handler:IxdaZa.Android.Login.ProviderSelection/IProviderSelectionHandlerInvoker, IxdaZa.Android")]
			void OnSelect (global::IxdaZa.Android.Login.ProviderSelection p0, global::Android.Support.V4.App.FragmentActivity p1, string p2, string p3);
			
			/// <summary>
			/// onShow takes the same two arguments as onCancel.
			/// </summary>
			[Register ("onShow", "(Lcom/lanribex/socialize/android/login/ProviderSelection;Landroid/support/v4/app/FragmentActivity;)V", "GetOnShow_Lcom_lanribex_socialize_android_login_ProviderSelection_Landroid_support_v4_app_FragmentActivity_Handler:IxdaZa.Android.Login.ProviderSelection/IProviderSelectionHandlerInvoker, IxdaZa.Android")]
			void OnShow (global::IxdaZa.Android.Login.ProviderSelection p0, global::Android.Support.V4.App.FragmentActivity p1);
			
		}
	}
}
