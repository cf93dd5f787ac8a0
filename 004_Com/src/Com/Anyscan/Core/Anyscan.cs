/*
 * Managed proxy for the Java class com/anyscan/core/Anyscan: each public member caches a JNI
 * method ID, marshals its arguments into JNI values, calls the Java object behind Handle and wraps
 * whatever comes back. Calls take one of two routes. When the object is exactly this type, the
 * Java method is called virtually. When it is a managed subclass, the call is made nonvirtually
 * against ThresholdClass, so the Java body runs instead of looping back into the override. The cb_
 * field, GetXHandler and n_X method groups serve the reverse direction, letting Java reach managed
 * overrides of the virtual members. Strings and lists passed in become JNI local references that
 * are released in finally blocks after the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Anyscan.Core;

namespace Com.Anyscan.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']"
	[Register ("com/anyscan/core/Anyscan", DoNotGenerateAcw=true)]
	public partial class Anyscan : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/field[@name='FLAG_RECOGNIZE_BARCODE']"
		[Register ("FLAG_RECOGNIZE_BARCODE")]
		public const  int FlagRecognizeBarcode = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/field[@name='FLAG_RECOGNIZE_IMAGE']"
		[Register ("FLAG_RECOGNIZE_IMAGE")]
		public const  int FlagRecognizeImage = (int) 1;

		/// <summary>
		/// Holds the global class reference once FindClass has resolved it; zero means the Java
		/// class has not been looked up yet, and every class_ref read after the first returns the
		/// stored value.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		/// <summary>
		/// Java class used for every method ID lookup in this type; nested types declare their own
		/// class_ref, which hides this one inside them.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/anyscan/core/Anyscan", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime reads this to know which Java class ends the bound part of the hierarchy;
		/// the members below pass it to the nonvirtual JNI calls made for managed subclasses.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares GetType() with this value: a match means the object is a plain
		/// Anyscan, and any other result means a managed subclass that may override the member.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (Anyscan); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists instead of creating one; the runtime calls it
		/// when Java hands back an Anyscan reference, and transfer states whether the wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected Anyscan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// ID of the Java no-argument constructor, cached on the first direct construction of a
		/// plain Anyscan and never used for subclasses.
		/// </summary>
		static IntPtr id_ctor;

		// This constructor corresponds to the following Java constructor:
		//
		// public Anyscan()
		[Register (".ctor", "()V", "")]
		public Anyscan ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object was already attached while the base
			// constructor ran, so building another one would leave two Java objects behind a
			// single managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclass path: StartCreateInstance is given the managed type, so the new Java
				// object has the subclass's Java type and Java can reach its overrides; the cached
				// id_ctor belongs to the base class and must not be used here.
				if (GetType () != typeof (Anyscan)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the "()V" constructor on the object that
					// StartCreateInstance allocated; the two calls stay paired, and the early
					// return keeps the base-class path below from creating a second instance.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is looked up on the first construction of a plain Anyscan
				// only; later constructions reuse it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef makes this wrapper the owner of the new local reference, so
				// nothing in this constructor deletes it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		#region Exposed managed APIs

		// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='isPaused' and count(parameter)=0]"
		public virtual bool IsPaused {
			// The runtime uses GetIsPausedHandler, named in this attribute, to obtain the native
			// callback when a managed subclass overrides this getter.
			[Register ("isPaused", "()Z", "GetIsPausedHandler")]
			get {
				// The cached ID serves only the virtual branch; the subclass branch below looks up
				// its ID on ThresholdClass on every read.
				if (id_isPaused == IntPtr.Zero)
					id_isPaused = JNIEnv.GetMethodID (class_ref, "isPaused", "()Z");
				try {
					
					// Example: for a plain Anyscan the types match and CallBooleanMethod
					// dispatches normally. For a managed subclass MyScan, the nonvirtual call runs
					// Java's own isPaused, so an override that reads base.IsPaused gets Java's
					// value instead of calling itself without end.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isPaused);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPaused", "()Z"));
				} finally {
				}
			}
		}
		/// <summary>
		/// Kept in a static field so the callback delegate is built once and stays reachable for as
		/// long as Java may call it.
		/// </summary>
		static Delegate cb_isPaused;
		/// <summary>
		/// Builds the delegate on the first request and returns the same instance afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_IsPaused so that exceptions thrown in managed
		/// code are handled before control returns to Java.
		/// </summary>
		static Delegate GetIsPausedHandler ()
		{
			if (cb_isPaused == null)
				cb_isPaused = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPaused);
			return cb_isPaused;
		}

		/// <summary>
		/// Entry point Java uses when isPaused is overridden in managed code: it finds the managed
		/// peer for the incoming reference without taking ownership and returns the virtual
		/// property, so the override's answer reaches Java.
		/// </summary>
		static bool n_IsPaused (IntPtr jnienv, IntPtr native__this)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPaused;
		}
		/// <summary>
		/// Zero until the first virtual read of IsPaused.
		/// </summary>
		static IntPtr id_isPaused;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='checkKey' and count(parameter)=0]"
		[Register ("checkKey", "()Z", "GetCheckKeyHandler")]
		public virtual unsafe bool CheckKey ()
		{
			// Same dispatch rule as IsPaused: the cached ID is used only when the object is
			// exactly Anyscan.
			if (id_checkKey == IntPtr.Zero)
				id_checkKey = JNIEnv.GetMethodID (class_ref, "checkKey", "()Z");
			try {
				
				// The boolean from the Java checkKey is returned unchanged; this wrapper does not
				// interpret it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_checkKey);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkKey", "()Z"));
			} finally {
			}
		}
		/// <summary>
		/// Static, so the delegate outlives every individual call and is not collected while Java
		/// holds the native method.
		/// </summary>
		static Delegate cb_checkKey;
		/// <summary>
		/// Creates the checkKey callback on the first request and returns that same delegate on
		/// later ones.
		/// </summary>
		static Delegate GetCheckKeyHandler ()
		{
			if (cb_checkKey == null)
				cb_checkKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckKey);
			return cb_checkKey;
		}

		/// <summary>
		/// Java reaches this only for a managed override; the incoming reference is borrowed, so
		/// the peer lookup does not take ownership of it.
		/// </summary>
		static bool n_CheckKey (IntPtr jnienv, IntPtr native__this)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckKey ();
		}
		static IntPtr id_checkKey;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Close takes no arguments and returns nothing, so apart from the choice of dispatch
			// there is nothing to marshal or release.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {
				
				// For subclasses, the nonvirtual call makes sure Java's close body runs even when
				// the managed override calls base.Close().
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}
		static Delegate cb_close;
		/// <summary>
		/// Returns the cached Action delegate for close, building it on the first request.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards a Java close call to the managed override through the virtual Close, so the
		/// override, not this wrapper, decides what happens.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
		static IntPtr id_close;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='init' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;", "GetInit_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE Init (global::Android.Content.Context p0, string p1, string p2)
		{
			// Three-argument init taking a Context and two strings. It returns the init status;
			// the result itself arrives later through the delegate's onInitComplete.
			if (id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
			// Both strings become JNI local references before the try block, so the finally block
			// can release them whether or not the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				// A null Context goes to Java as a null reference; otherwise the existing wrapper
				// handle is passed and no new reference is made.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				
				// The error-code object comes back as a local reference that GetObject adopts
				// through TransferLocalRef, so it needs no delete here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (JNIEnv.CallObjectMethod  (Handle, id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted here because a long-lived caller thread would otherwise hold each
				// string's local reference until it returns to Java.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		static Delegate cb_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Supplies the callback for a managed override of the three-argument init, built once and
		/// then cached.
		/// </summary>
		static Delegate GetInit_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for an overridden init: the Context is wrapped and both strings are
		/// converted to .NET strings, all without taking ownership, and the managed result then
		/// becomes a fresh local reference returned to Java.
		/// </summary>
		static IntPtr n_Init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference that the Java caller receives as the
			// return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Init (p0, p1, p2));
			return __ret;
		}
		static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='init' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)Lcom/anyscan/core/Anyscan;", "GetInit_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe Com.Anyscan.Core.Anyscan Init (global::Android.Content.Context p0, string p1, string p2, bool p3)
		{
			// Same argument order as the three-argument overload plus a trailing boolean; the
			// signature's return type is Anyscan, not the error code.
			if (id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)Lcom/anyscan/core/Anyscan;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The boolean travels as a JNI boolean, matching the Z that closes the parameter
				// list in the signature string.
				__args [3] = new JValue (p3);
				
				// GetObject turns the returned reference into a managed Anyscan and takes
				// ownership of that local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (JNIEnv.CallObjectMethod  (Handle, id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)Lcom/anyscan/core/Anyscan;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two strings were created here; the Context handle belongs to its
				// wrapper and is not released.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		static Delegate cb_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate GetInit_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so unlike the references it needs no wrapping or
		/// conversion.
		/// </summary>
		static IntPtr n_Init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Init (p0, p1, p2, p3));
			return __ret;
		}
		static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='init' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.File']]"
		[Register ("init", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;)Lcom/anyscan/core/Anyscan;", "GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Handler")]
		public virtual unsafe Com.Anyscan.Core.Anyscan Init (string p0, string p1, global::Java.IO.File p2)
		{
			// Overload with a java.io.File as its third argument; the two strings come first, so
			// p0 and p1 are the ones turned into local references.
			if (id_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ == IntPtr.Zero)
				id_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;)Lcom/anyscan/core/Anyscan;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// A null File is sent as a null reference; a non-null one passes its wrapper
				// handle directly.
				__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (JNIEnv.CallObjectMethod  (Handle, id_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;)Lcom/anyscan/core/Anyscan;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the two string references made above; the File handle stays owned by its
				// wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		static Delegate cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_;
		static Delegate GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Handler ()
		{
			if (cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ == null)
				cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_);
			return cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_;
		}

		/// <summary>
		/// The incoming File reference is borrowed from Java, so its wrapper is obtained with
		/// DoNotTransfer.
		/// </summary>
		static IntPtr n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p2 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Init (p0, p1, p2));
			return __ret;
		}
		static IntPtr id_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='init' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.File'] and parameter[4][@type='boolean']]"
		[Register ("init", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;Z)Lcom/anyscan/core/Anyscan;", "GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ZHandler")]
		public virtual unsafe Com.Anyscan.Core.Anyscan Init (string p0, string p1, global::Java.IO.File p2, bool p3)
		{
			// Combines the File-based arguments with the trailing boolean; cached separately
			// because each signature string yields its own method ID.
			if (id_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Z == IntPtr.Zero)
				id_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Z = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;Z)Lcom/anyscan/core/Anyscan;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The boolean goes into the last slot so the argument order matches the Z at the
				// end of the signature.
				__args [3] = new JValue (p3);
				
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (JNIEnv.CallObjectMethod  (Handle, id_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;Z)Lcom/anyscan/core/Anyscan;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		static Delegate cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Z;
		static Delegate GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_ZHandler ()
		{
			if (cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Z == null)
				cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Z);
			return cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Z;
		}

		/// <summary>
		/// Java-side override entry for this overload: the strings are converted, the File is
		/// wrapped without ownership and the boolean is passed straight through.
		/// </summary>
		static IntPtr n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p2 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Init (p0, p1, p2, p3));
			return __ret;
		}
		static IntPtr id_init_Ljava_lang_String_Ljava_lang_String_Ljava_io_File_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			// Pause and Resume have the same void, argument-free shape as Close; only the Java
			// method name differs.
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			try {
				
				// The nonvirtual branch keeps a managed override of Pause from being entered again
				// when it calls base.Pause().
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_pause);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "()V"));
			} finally {
			}
		}
		static Delegate cb_pause;
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Runs the managed Pause, which for a subclass is its override.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
		static IntPtr id_pause;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='recogniseImageAsync' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("recogniseImageAsync", "(Landroid/graphics/Bitmap;I)Lcom/anyscan/core/Anyscan$RecognitionResult;", "GetRecogniseImageAsync_Landroid_graphics_Bitmap_IHandler")]
		public virtual unsafe Com.Anyscan.Core.Anyscan.RecognitionResult RecogniseImageAsync (global::Android.Graphics.Bitmap p0, int p1)
		{
			// Bitmap overload: the bitmap and the int go straight into JNI values, so no local
			// references are made and the finally block is empty.
			if (id_recogniseImageAsync_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_recogniseImageAsync_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "recogniseImageAsync", "(Landroid/graphics/Bitmap;I)Lcom/anyscan/core/Anyscan$RecognitionResult;");
			try {
				JValue* __args = stackalloc JValue [2];
				// A null Bitmap is sent as a null reference; the int goes through as a JNI int
				// with no conversion.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				
				// The RecognitionResult comes back as a local reference that the managed wrapper
				// takes over.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.RecognitionResult> (JNIEnv.CallObjectMethod  (Handle, id_recogniseImageAsync_Landroid_graphics_Bitmap_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.RecognitionResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recogniseImageAsync", "(Landroid/graphics/Bitmap;I)Lcom/anyscan/core/Anyscan$RecognitionResult;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static Delegate cb_recogniseImageAsync_Landroid_graphics_Bitmap_I;
		static Delegate GetRecogniseImageAsync_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_recogniseImageAsync_Landroid_graphics_Bitmap_I == null)
				cb_recogniseImageAsync_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_RecogniseImageAsync_Landroid_graphics_Bitmap_I);
			return cb_recogniseImageAsync_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// The int arrives unchanged; only the Bitmap needs wrapping, and that wrapper does not
		/// take the reference.
		/// </summary>
		static IntPtr n_RecogniseImageAsync_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecogniseImageAsync (p0, p1));
			return __ret;
		}
		static IntPtr id_recogniseImageAsync_Landroid_graphics_Bitmap_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='recogniseImageAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("recogniseImageAsync", "(Ljava/lang/String;I)Lcom/anyscan/core/Anyscan$RecognitionResult;", "GetRecogniseImageAsync_Ljava_lang_String_IHandler")]
		public virtual unsafe Com.Anyscan.Core.Anyscan.RecognitionResult RecogniseImageAsync (string p0, int p1)
		{
			// String overload: the string must become a local reference first, and the finally
			// block deletes it once the call returns.
			if (id_recogniseImageAsync_Ljava_lang_String_I == IntPtr.Zero)
				id_recogniseImageAsync_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "recogniseImageAsync", "(Ljava/lang/String;I)Lcom/anyscan/core/Anyscan$RecognitionResult;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.RecognitionResult> (JNIEnv.CallObjectMethod  (Handle, id_recogniseImageAsync_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.RecognitionResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recogniseImageAsync", "(Ljava/lang/String;I)Lcom/anyscan/core/Anyscan$RecognitionResult;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static Delegate cb_recogniseImageAsync_Ljava_lang_String_I;
		static Delegate GetRecogniseImageAsync_Ljava_lang_String_IHandler ()
		{
			if (cb_recogniseImageAsync_Ljava_lang_String_I == null)
				cb_recogniseImageAsync_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_RecogniseImageAsync_Ljava_lang_String_I);
			return cb_recogniseImageAsync_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the Java string into a .NET string before calling the override; the
		/// RecognitionResult it returns goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_RecogniseImageAsync_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecogniseImageAsync (p0, p1));
			return __ret;
		}
		static IntPtr id_recogniseImageAsync_Ljava_lang_String_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler")]
		public virtual unsafe void Resume ()
		{
			// Resume mirrors Pause: both only forward to the Java object, with no arguments.
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			try {
				
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resume);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resume", "()V"));
			} finally {
			}
		}
		static Delegate cb_resume;
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		/// <summary>
		/// Runs the managed Resume, which for a subclass is its override.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
		static IntPtr id_resume;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.anyscan.core.Anyscan.AnyscanDelegate']]"
		[Register ("setCallback", "(Lcom/anyscan/core/Anyscan$AnyscanDelegate;)V", "GetSetCallback_Lcom_anyscan_core_Anyscan_AnyscanDelegate_Handler")]
		public virtual unsafe void SetCallback (Com.Anyscan.Core.Anyscan.IAnyscanDelegate p0)
		{
			// setCallback passes one interface reference and returns nothing, so there is no
			// result to wrap.
			if (id_setCallback_Lcom_anyscan_core_Anyscan_AnyscanDelegate_ == IntPtr.Zero)
				id_setCallback_Lcom_anyscan_core_Anyscan_AnyscanDelegate_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lcom/anyscan/core/Anyscan$AnyscanDelegate;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue takes the delegate as an IJavaObject and uses its Handle, so a managed
				// implementation has to be a Java-backed object for Java to hold it and call it
				// later.
				__args [0] = new JValue (p0);
				
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCallback_Lcom_anyscan_core_Anyscan_AnyscanDelegate_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCallback", "(Lcom/anyscan/core/Anyscan$AnyscanDelegate;)V"), __args);
			} finally {
			}
		}
		static Delegate cb_setCallback_Lcom_anyscan_core_Anyscan_AnyscanDelegate_;
		static Delegate GetSetCallback_Lcom_anyscan_core_Anyscan_AnyscanDelegate_Handler ()
		{
			if (cb_setCallback_Lcom_anyscan_core_Anyscan_AnyscanDelegate_ == null)
				cb_setCallback_Lcom_anyscan_core_Anyscan_AnyscanDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lcom_anyscan_core_Anyscan_AnyscanDelegate_);
			return cb_setCallback_Lcom_anyscan_core_Anyscan_AnyscanDelegate_;
		}

		static void n_SetCallback_Lcom_anyscan_core_Anyscan_AnyscanDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject yields the registered managed implementation, or an
			// IAnyscanDelegateInvoker when the Java object has no managed peer, so the override
			// always receives an IAnyscanDelegate.
			Com.Anyscan.Core.Anyscan.IAnyscanDelegate p0 = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.IAnyscanDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (p0);
		}
		static IntPtr id_setCallback_Lcom_anyscan_core_Anyscan_AnyscanDelegate_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='startSync' and count(parameter)=0]"
		[Register ("startSync", "()Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;", "GetStartSyncHandler")]
		public virtual unsafe Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE StartSync ()
		{
			// The argument-free startSync returns an ANYSCAN_ERROR_CODE wrapper built from the
			// local reference that Java returns.
			if (id_startSync == IntPtr.Zero)
				id_startSync = JNIEnv.GetMethodID (class_ref, "startSync", "()Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
			try {
				
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (JNIEnv.CallObjectMethod  (Handle, id_startSync), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSync", "()Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static Delegate cb_startSync;
		static Delegate GetStartSyncHandler ()
		{
			if (cb_startSync == null)
				cb_startSync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StartSync);
			return cb_startSync;
		}

		static IntPtr n_StartSync (IntPtr jnienv, IntPtr native__this)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's error code to a new local reference directly in the return
			// statement, since there are no arguments to unwrap.
			return JNIEnv.ToLocalJniHandle (__this.StartSync ());
		}
		static IntPtr id_startSync;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan']/method[@name='startSync' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("startSync", "(Ljava/util/List;)Ljava/util/List;", "GetStartSync_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> StartSync (global::System.Collections.Generic.IList<string> p0)
		{
			// Shares the Java name startSync with the overload above but takes and returns a list
			// of strings, so it needs its own method ID cache.
			if (id_startSync_Ljava_util_List_ == IntPtr.Zero)
				id_startSync_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "startSync", "(Ljava/util/List;)Ljava/util/List;");
			// The managed list becomes a Java list local reference before the try block, so the
			// finally block can release it after the call.
			IntPtr native_p0 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				
				// The returned Java list is wrapped as IList<string>, and the wrapper takes over
				// the returned local reference.
				if (GetType () == ThresholdType)
					return Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_startSync_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSync", "(Ljava/util/List;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static Delegate cb_startSync_Ljava_util_List_;
		static Delegate GetStartSync_Ljava_util_List_Handler ()
		{
			if (cb_startSync_Ljava_util_List_ == null)
				cb_startSync_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartSync_Ljava_util_List_);
			return cb_startSync_Ljava_util_List_;
		}

		static IntPtr n_StartSync_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Anyscan __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is wrapped without ownership and handed to the override; the
			// list the override returns is then converted into a new local reference for Java.
			System.Collections.Generic.IList<string> p0 = Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.StartSync (p0));
			return __ret;
		}
		static IntPtr id_startSync_Ljava_util_List_;
		#endregion
	}
}
