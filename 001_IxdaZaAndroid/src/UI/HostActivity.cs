/*
 * Wraps a Java FragmentActivity subclass and its nested HostActivityHandler interface. Managed
 * calls to DismissProgressDialog and ShowProgressDialog go out through stored JNI method IDs,
 * choosing virtual or nonvirtual dispatch by comparing GetType() with ThresholdType. Calls from
 * Java arrive at static n_ methods, reached through delegates named in Register attributes; these
 * wrap the raw handles and invoke the managed virtual method. The handler invoker does the same
 * for a Java object implementing HostActivityHandler, forwarding onCreate, onStart,
 * onActivityResult and onCancel, each of which takes the owning FragmentActivity as its first
 * argument. Most class references and method IDs are resolved on first use and then reused.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.UI {
    
    
    /// <java-name>
    /// com/lanribex/socialize/android/ui/HostActivity
    /// </java-name>
    [global::Android.Runtime.Register("com/lanribex/socialize/android/ui/HostActivity", DoNotGenerateAcw=true)]
    public partial class HostActivity : global::Android.Support.V4.App.FragmentActivity {
        
        /// <summary>
        /// Global class reference; zero until class_ref first runs, then reused.
        /// </summary>
        internal static new System.IntPtr java_class_handle;
        
        /// <summary>
        /// FindClass stores into java_class_handle through the ref parameter, so only the first
        /// read does a lookup by name.
        /// </summary>
        internal static new System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass("com/lanribex/socialize/android/ui/HostActivity", ref HostActivity.java_class_handle);
            }
        }
        
        /// <summary>
        /// Together with ThresholdType, this decides dispatch in the virtual wrappers below. An
        /// exact HostActivity uses normal virtual calls; a managed subclass gets nonvirtual calls
        /// into this class's Java code.
        /// </summary>
        protected override System.IntPtr ThresholdClass {
            get {
                return HostActivity.class_ref;
            }
        }
        
        protected override global::System.Type ThresholdType {
            get {
                return typeof(HostActivity);
            }
        }
        
        /// <summary>
        /// Used when wrapping an existing Java HostActivity; no new Java object is created.
        /// </summary>
        protected HostActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
        
        /// <summary>
        /// ID of the no-argument Java constructor, resolved the first time an exact HostActivity is
        /// created from managed code.
        /// </summary>
        static System.IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize.android.ui']/class[@name='HostActivity']/constructor[@name='HostActivity' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public HostActivity() : base(System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) {
            // A Java peer is already attached, so construction stops here and no second Java
            // object is allocated.
            if (base.Handle != System.IntPtr.Zero)
                return;
            try {
                // Subclasses have their own Java peer class, so they are instantiated from
                // GetType() with the "()V" signature rather than from HostActivity's constructor
                // ID.
                if (GetType () != typeof (HostActivity)) {
                    // Start allocates the Java object and the handle is attached before Finish
                    // runs its constructor; TransferLocalRef lets SetHandle replace the local
                    // reference with one it owns.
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
        /// Static slots for the JNI IDs of the Java getActivity, getHandler, addActivity and
        /// addHandler methods, each taking a java.lang.Integer first; each slot stays IntPtr.Zero
        /// until assigned.
        /// </summary>
        static System.IntPtr id_getActivity_Ljava_lang_Integer_;
        static System.IntPtr id_getHandler_Ljava_lang_Integer_;
        static System.IntPtr id_addActivity_Ljava_lang_Integer_Lcom_lanribex_socialize_android_ui_HostActivity_;
        static System.IntPtr id_addHandler_Ljava_lang_Integer_Lcom_lanribex_socialize_android_ui_HostActivity_HostActivityHandler_;
        
        /// <summary>
        /// Slot for the ID of create(Context, HostActivityHandler), as its JNI signature gives it;
        /// zero until assigned.
        /// </summary>
        static System.IntPtr id_create_Landroid_content_Context_Lcom_lanribex_socialize_android_ui_HostActivity_HostActivityHandler_;
        
        /// <summary>
        /// Slots for removeActivity and removeHandler, each taking a java.lang.Integer.
        /// </summary>
        static System.IntPtr id_removeActivity_Ljava_lang_Integer_;
        static System.IntPtr id_removeHandler_Ljava_lang_Integer_;
        
        /// <summary>
        /// ID of dismissProgressDialog, used by the virtual path below.
        /// </summary>
        static System.IntPtr id_dismissProgressDialog;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.ui']/class[@name='HostActivity']/method[@name='dismissProgressDialog' and count(parameter)=0]"
        [global::Android.Runtime.Register("dismissProgressDialog", "()V", "GetDismissProgressDialogHandler")]
        public virtual unsafe void DismissProgressDialog() {
            if (id_dismissProgressDialog == IntPtr.Zero)
                id_dismissProgressDialog = JNIEnv.GetMethodID (class_ref, "dismissProgressDialog", "()V");
            try {
                
                // If this object is exactly HostActivity, a virtual call reaches the Java method
                // directly. For a managed subclass, the call is made nonvirtually against
                // ThresholdClass, so a managed override that calls base reaches the Java
                // implementation instead of re-entering itself. The nonvirtual path looks up its
                // method ID on every call.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_dismissProgressDialog);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismissProgressDialog", "()V"));
            } finally {
            }
        }
        
        
        /// <summary>
        /// Delegate for the Java-to-managed bridge of dismissProgressDialog; the Register attribute
        /// on DismissProgressDialog names GetDismissProgressDialogHandler as its source.
        /// </summary>
        static Delegate cb_dismissProgressDialog;
        #pragma warning disable 0169
        static Delegate GetDismissProgressDialogHandler ()
        {
            // Built once and held in the static field, so the same delegate is handed out each
            // time and stays reachable.
            if (cb_dismissProgressDialog == null)
                cb_dismissProgressDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissProgressDialog);
            return cb_dismissProgressDialog;
        }
        
        /// <summary>
        /// Runs when the Java side calls dismissProgressDialog through the registered delegate. The
        /// handle for this is wrapped without taking ownership, and the call goes to the managed
        /// virtual method, so a C# override runs.
        /// </summary>
        static void n_DismissProgressDialog (IntPtr jnienv, IntPtr native__this)
        {
            global::IxdaZa.Android.UI.HostActivity __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.HostActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DismissProgressDialog ();
        }
        #pragma warning restore 0169
        
        
        
        /// <summary>
        /// Delegate fields for the onActivityResult, onCreate and showProgressDialog bridges; each
        /// is filled by its Get...Handler method on first request.
        /// </summary>
        static Delegate cb_onActivityResult_IILandroid_content_Intent_;
        static Delegate cb_onCreate_Landroid_os_Bundle_;
        static Delegate cb_showProgressDialog_Ljava_lang_String_;
        #pragma warning disable 0169
        /// <summary>
        /// Returns the same delegate every time after the first call creates it.
        /// </summary>
        static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler ()
        {
            if (cb_onActivityResult_IILandroid_content_Intent_ == null)
                cb_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnActivityResult_IILandroid_content_Intent_);
            return cb_onActivityResult_IILandroid_content_Intent_;
        }
        
        /// <summary>
        /// Bridges Java onActivityResult(int, int, Intent) into the managed override. p0, the
        /// request code, passes through unchanged; p1 is cast straight to Android.App.Result, so
        /// Java's -1 arrives as Result.Ok and 0 as Result.Canceled.
        /// </summary>
        static void n_OnActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            global::IxdaZa.Android.UI.HostActivity __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.HostActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Result p1_out = (global::Android.App.Result) p1;
            // A zero Intent handle gives a null p2.
            global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnActivityResult (p0, p1_out, p2);
        }
        #pragma warning restore 0169
        
        /// <summary>
        /// Method ID slot for onActivityResult; zero until assigned.
        /// </summary>
        static System.IntPtr id_onActivityResult_IILandroid_content_Intent_;
        
        
        
        #pragma warning disable 0169
        /// <summary>
        /// Same lazily created, stored delegate pattern, here for the onCreate bridge.
        /// </summary>
        static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
        {
            if (cb_onCreate_Landroid_os_Bundle_ == null)
                cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_os_Bundle_);
            return cb_onCreate_Landroid_os_Bundle_;
        }
        
        /// <summary>
        /// Wraps the Bundle with DoNotTransfer, since the reference belongs to the JNI call, then
        /// runs the managed OnCreate; a zero Bundle handle becomes null.
        /// </summary>
        static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IxdaZa.Android.UI.HostActivity __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.HostActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnCreate (p0);
        }
        #pragma warning restore 0169
        
        /// <summary>
        /// Method ID slot for onCreate(Bundle); zero until assigned.
        /// </summary>
        static System.IntPtr id_onCreate_Landroid_os_Bundle_;
        
        
        
        
        
        /// <summary>
        /// ID of showProgressDialog(String), resolved by the managed method below on its first
        /// call.
        /// </summary>
        static System.IntPtr id_showProgressDialog_Ljava_lang_String_;
        
        #pragma warning disable 0169
        /// <summary>
        /// Lazily creates and stores the delegate for the showProgressDialog bridge.
        /// </summary>
        static Delegate GetShowProgressDialog_Ljava_lang_String_Handler ()
        {
            if (cb_showProgressDialog_Ljava_lang_String_ == null)
                cb_showProgressDialog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowProgressDialog_Ljava_lang_String_);
            return cb_showProgressDialog_Ljava_lang_String_;
        }
        
        /// <summary>
        /// Converts the Java string to a managed string without taking its reference, then calls
        /// the managed ShowProgressDialog so that a C# override receives the text.
        /// </summary>
        static void n_ShowProgressDialog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IxdaZa.Android.UI.HostActivity __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.HostActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ShowProgressDialog (p0);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.ui']/class[@name='HostActivity']/method[@name='showProgressDialog' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("showProgressDialog", "(Ljava/lang/String;)V", "GetShowProgressDialog_Ljava_lang_String_Handler")]
        public virtual unsafe void ShowProgressDialog (string message)
        {
            if (id_showProgressDialog_Ljava_lang_String_ == IntPtr.Zero)
                id_showProgressDialog_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showProgressDialog", "(Ljava/lang/String;)V");
            // Creates a Java string that this method owns; it is deleted in finally whether or not
            // the call throws.
            IntPtr native_message = JNIEnv.NewString (message);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_message);
                // Same dispatch rule as DismissProgressDialog: a virtual call for an exact
                // HostActivity, and a nonvirtual call with a newly looked-up method ID for a
                // managed subclass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_showProgressDialog_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showProgressDialog", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_message);
            }
        }
        
        /// <java-name>
        /// com/lanribex/socialize/android/ui/HostActivity$HostActivityHandler
        /// </java-name>
        [global::Android.Runtime.Register("com/lanribex/socialize/android/ui/HostActivity$HostActivityHandler", DoNotGenerateAcw=true)]
        internal partial class IHostActivityHandlerInvoker : global::Java.Lang.Object, IxdaZa.Android.UI.HostActivity.IHostActivityHandler {
            
            /// <summary>
            /// Class reference for the HostActivityHandler interface, resolved once in the static
            /// initializer and used by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/ui/HostActivity$HostActivityHandler");
            
            /// <summary>
            /// Validate runs inside the base-constructor argument. A handle whose object does not
            /// implement HostActivityHandler throws InvalidCastException before the wrapper takes
            /// it.
            /// </summary>
            public IHostActivityHandlerInvoker(IntPtr handle, JniHandleOwnership transfer) : 
                    base (Validate (handle), transfer)
            {
                // Holds the object's concrete runtime class with a global reference, so the method
                // IDs below come from the implementing class; the local class reference is
                // released immediately.
                var __c = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (__c);
                JNIEnv.DeleteLocalRef (__c);
            }
            
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }
            
            protected override global::System.Type ThresholdType {
                get { return typeof (IHostActivityHandlerInvoker); }
            }
            
            /// <summary>
            /// Owned global reference, valid from construction until Dispose clears it.
            /// </summary>
            IntPtr class_ref; 
            
            /// <summary>
            /// Converts a raw handle into the managed interface through Java.Lang.Object.GetObject;
            /// transfer says whether the returned wrapper takes over the reference.
            /// </summary>
            public static new IxdaZa.Android.UI.HostActivity.IHostActivityHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.IHostActivityHandler> (handle, transfer);
            }
            
            /// <summary>
            /// Accepts only handles whose object is an instance of HostActivityHandler; the
            /// exception message names the object's actual Java class.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.ui.HostActivity.HostActivityHandler"));
                return handle;
            }
            
            /// <summary>
            /// Deletes the global class reference and zeroes the field before the base releases the
            /// object, so repeated Dispose calls do not free it twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }
            
            /// <summary>
            /// Bridge delegate for onActivityResult(FragmentActivity, int, int, Intent), named by
            /// the Register attribute on IHostActivityHandler.OnActivityResult.
            /// </summary>
            static Delegate cb_onActivityResult_Landroid_support_v4_app_FragmentActivity_IILandroid_content_Intent_;
            #pragma warning disable 0169
            static Delegate GetOnActivityResult_Landroid_support_v4_app_FragmentActivity_IILandroid_content_Intent_Handler ()
            {
                if (cb_onActivityResult_Landroid_support_v4_app_FragmentActivity_IILandroid_content_Intent_ == null)
                    cb_onActivityResult_Landroid_support_v4_app_FragmentActivity_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_OnActivityResult_Landroid_support_v4_app_FragmentActivity_IILandroid_content_Intent_);
                return cb_onActivityResult_Landroid_support_v4_app_FragmentActivity_IILandroid_content_Intent_;
            }
            
            /// <summary>
            /// Wraps the activity and the Intent without taking ownership and passes both ints
            /// through unchanged. Unlike HostActivity's own bridge, the result code stays a plain
            /// int here.
            /// </summary>
            static void n_OnActivityResult_Landroid_support_v4_app_FragmentActivity_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
            {
                global::IxdaZa.Android.UI.HostActivity.IHostActivityHandler __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.HostActivity.IHostActivityHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Support.V4.App.FragmentActivity p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.FragmentActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Android.Content.Intent p3 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p3, JniHandleOwnership.DoNotTransfer);
                __this.OnActivityResult (p0, p1, p2, p3);
            }
            #pragma warning restore 0169
            
            /// <summary>
            /// Per-instance method ID, because it is resolved against this invoker's class_ref.
            /// </summary>
            IntPtr id_onActivityResult_Landroid_support_v4_app_FragmentActivity_IILandroid_content_Intent_;
            public unsafe void OnActivityResult (global::Android.Support.V4.App.FragmentActivity p0, int p1, int p2, global::Android.Content.Intent p3)
            {
                if (id_onActivityResult_Landroid_support_v4_app_FragmentActivity_IILandroid_content_Intent_ == IntPtr.Zero)
                    id_onActivityResult_Landroid_support_v4_app_FragmentActivity_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(Landroid/support/v4/app/FragmentActivity;IILandroid/content/Intent;)V");
                // Four JValues in signature order: activity, two ints, Intent. The objects go in
                // by their existing handles, so no local references are created here and none are
                // deleted.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityResult_Landroid_support_v4_app_FragmentActivity_IILandroid_content_Intent_, __args);
            }
            
            /// <summary>
            /// Bridge delegate for onCancel(FragmentActivity), filled on first request.
            /// </summary>
            static Delegate cb_onCancel_Landroid_support_v4_app_FragmentActivity_;
            #pragma warning disable 0169
            static Delegate GetOnCancel_Landroid_support_v4_app_FragmentActivity_Handler ()
            {
                if (cb_onCancel_Landroid_support_v4_app_FragmentActivity_ == null)
                    cb_onCancel_Landroid_support_v4_app_FragmentActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancel_Landroid_support_v4_app_FragmentActivity_);
                return cb_onCancel_Landroid_support_v4_app_FragmentActivity_;
            }
            
            /// <summary>
            /// Entry from Java when onCancel is invoked on a managed handler; the activity handle
            /// is wrapped without ownership and passed to the managed OnCancel.
            /// </summary>
            static void n_OnCancel_Landroid_support_v4_app_FragmentActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::IxdaZa.Android.UI.HostActivity.IHostActivityHandler __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.HostActivity.IHostActivityHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Support.V4.App.FragmentActivity p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.FragmentActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnCancel (p0);
            }
            #pragma warning restore 0169
            
            /// <summary>
            /// Per-instance ID of onCancel, looked up on the implementing class the first time this
            /// invoker forwards the call.
            /// </summary>
            IntPtr id_onCancel_Landroid_support_v4_app_FragmentActivity_;
            public unsafe void OnCancel (global::Android.Support.V4.App.FragmentActivity p0)
            {
                if (id_onCancel_Landroid_support_v4_app_FragmentActivity_ == IntPtr.Zero)
                    id_onCancel_Landroid_support_v4_app_FragmentActivity_ = JNIEnv.GetMethodID (class_ref, "onCancel", "(Landroid/support/v4/app/FragmentActivity;)V");
                // Single-argument call; the activity is passed by its existing handle.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCancel_Landroid_support_v4_app_FragmentActivity_, __args);
            }
            
            /// <summary>
            /// Bridge delegate for onCreate(FragmentActivity, Bundle), stored after it is first
            /// created.
            /// </summary>
            static Delegate cb_onCreate_Landroid_support_v4_app_FragmentActivity_Landroid_os_Bundle_;
            #pragma warning disable 0169
            static Delegate GetOnCreate_Landroid_support_v4_app_FragmentActivity_Landroid_os_Bundle_Handler ()
            {
                if (cb_onCreate_Landroid_support_v4_app_FragmentActivity_Landroid_os_Bundle_ == null)
                    cb_onCreate_Landroid_support_v4_app_FragmentActivity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_support_v4_app_FragmentActivity_Landroid_os_Bundle_);
                return cb_onCreate_Landroid_support_v4_app_FragmentActivity_Landroid_os_Bundle_;
            }
            
            /// <summary>
            /// Wraps both the activity and the Bundle with DoNotTransfer; a zero Bundle handle
            /// becomes null for the managed handler.
            /// </summary>
            static void n_OnCreate_Landroid_support_v4_app_FragmentActivity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::IxdaZa.Android.UI.HostActivity.IHostActivityHandler __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.HostActivity.IHostActivityHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Support.V4.App.FragmentActivity p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.FragmentActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnCreate (p0, p1);
            }
            #pragma warning restore 0169
            
            /// <summary>
            /// Per-instance ID of the two-argument handler onCreate, which is separate from the
            /// activity's own onCreate(Bundle).
            /// </summary>
            IntPtr id_onCreate_Landroid_support_v4_app_FragmentActivity_Landroid_os_Bundle_;
            public unsafe void OnCreate (global::Android.Support.V4.App.FragmentActivity p0, global::Android.OS.Bundle p1)
            {
                if (id_onCreate_Landroid_support_v4_app_FragmentActivity_Landroid_os_Bundle_ == IntPtr.Zero)
                    id_onCreate_Landroid_support_v4_app_FragmentActivity_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/support/v4/app/FragmentActivity;Landroid/os/Bundle;)V");
                // Two JValues in signature order: activity, then Bundle.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCreate_Landroid_support_v4_app_FragmentActivity_Landroid_os_Bundle_, __args);
            }
            
            /// <summary>
            /// Bridge delegate for onStart(FragmentActivity), stored after it is first created.
            /// </summary>
            static Delegate cb_onStart_Landroid_support_v4_app_FragmentActivity_;
            #pragma warning disable 0169
            static Delegate GetOnStart_Landroid_support_v4_app_FragmentActivity_Handler ()
            {
                if (cb_onStart_Landroid_support_v4_app_FragmentActivity_ == null)
                    cb_onStart_Landroid_support_v4_app_FragmentActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Landroid_support_v4_app_FragmentActivity_);
                return cb_onStart_Landroid_support_v4_app_FragmentActivity_;
            }
            
            /// <summary>
            /// Entry from Java for onStart; wraps the activity without taking ownership and calls
            /// the managed OnStart.
            /// </summary>
            static void n_OnStart_Landroid_support_v4_app_FragmentActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::IxdaZa.Android.UI.HostActivity.IHostActivityHandler __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.HostActivity.IHostActivityHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Support.V4.App.FragmentActivity p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.FragmentActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnStart (p0);
            }
            #pragma warning restore 0169
            
            /// <summary>
            /// Per-instance ID of onStart, resolved the first time the call is forwarded.
            /// </summary>
            IntPtr id_onStart_Landroid_support_v4_app_FragmentActivity_;
            public unsafe void OnStart (global::Android.Support.V4.App.FragmentActivity p0)
            {
                if (id_onStart_Landroid_support_v4_app_FragmentActivity_ == IntPtr.Zero)
                    id_onStart_Landroid_support_v4_app_FragmentActivity_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Landroid/support/v4/app/FragmentActivity;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStart_Landroid_support_v4_app_FragmentActivity_, __args);
            }
            
        }
        
        /// <summary>
        /// Register names IHostActivityHandlerInvoker as the wrapper for Java objects implementing
        /// this interface, and each method's attribute names the invoker's Get...Handler that
        /// supplies its Java-to-managed delegate.
        /// </summary>
        [global::Android.Runtime.Register ("com/lanribex/socialize/android/ui/HostActivity$HostActivityHandler", "", "IxdaZa.Android.UI.HostActivity/IHostActivityHandlerInvoker")]
        public interface IHostActivityHandler : global::Android.Runtime.IJavaObject {
            
            /// <summary>
            /// Receives the activity, two ints and an Intent, matching the Java signature; unlike
            /// HostActivity.OnActivityResult, neither int is converted to Result.
            /// </summary>
            [global::Android.Runtime.Register ("onActivityResult", "(Landroid/support/v4/app/FragmentActivity;IILandroid/content/Intent;)V", "GetOnActivityResult_Landroid_support_v4_app_FragmentActivity_IILandroid_content_Intent_Handler:IxdaZa.Android.UI.HostActivity/IHostActivityHandlerInvoker, IxdaZa.Android")]
            void OnActivityResult (global::Android.Support.V4.App.FragmentActivity p0, int p1, int p2, global::Android.Content.Intent p3);
            
            [global::Android.Runtime.Register ("onCancel", "(Landroid/support/v4/app/FragmentActivity;)V", "GetOnCancel_Landroid_support_v4_app_FragmentActivity_Handler:IxdaZa.Android.UI.HostActivity/IHostActivityHandlerInvoker, IxdaZa.Android")]
            void OnCancel (global::Android.Support.V4.App.FragmentActivity p0);
            
            [global::Android.Runtime.Register ("onCreate", "(Landroid/support/v4/app/FragmentActivity;Landroid/os/Bundle;)V", "GetOnCreate_Landroid_support_v4_app_FragmentActivity_Landroid_os_Bundle_Handler:IxdaZa.Android.UI.HostActivity/IHostActivityHandlerInvoker, IxdaZa.Android")]
            void OnCreate (global::Android.Support.V4.App.FragmentActivity p0, global::Android.OS.Bundle p1);
            
            [global::Android.Runtime.Register ("onStart", "(Landroid/support/v4/app/FragmentActivity;)V", "GetOnStart_Landroid_support_v4_app_FragmentActivity_Handler:IxdaZa.Android.UI.HostActivity/IHostActivityHandlerInvoker, IxdaZa.Android")]
            void OnStart (global::Android.Support.V4.App.FragmentActivity p0);
        }
        
    }
}
