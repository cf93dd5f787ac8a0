/*
 * Connects a Java interface and a Java activity class to C# through JNI, with calls going both
 * ways. IJSinterceptor declares ten callbacks, each taking an Activity; some also take a list of
 * strings, and some also take a WebView. IJSinterceptorInvoker wraps a Java object that implements
 * that interface, so each C# call on it becomes a JNI call on the Java object. Its static n_
 * methods carry the opposite direction, routing calls that arrive from Java into a managed
 * implementation. MainActivity wraps a Java activity, exposing its field named object and its init
 * method, and WebViewClient wraps a nested Java class. Method IDs, field IDs and delegates are
 * looked up on first use and cached in fields, and local JNI references made for arguments are
 * deleted after each call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Runtime;

namespace Com.Photon.Jsbinding {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.photon.jsbinding']/interface[@name='JSinterceptor']"
	[Android.Runtime.Register ("com/photon/jsbinding/JSinterceptor", "", "Com.Photon.Jsbinding.IJSinterceptorInvoker")]
	public interface IJSinterceptor : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.photon.jsbinding']/interface[@name='JSinterceptor']/method[@name='addQuantity' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList'] and parameter[2][@type='android.app.Activity']]"
		[Register ("addQuantity", "(Ljava/util/ArrayList;Landroid/app/Activity;)V", "GetAddQuantity_Ljava_util_ArrayList_Landroid_app_Activity_Handler:Com.Photon.Jsbinding.IJSinterceptorInvoker, JSBindingAndroid")]
		void AddQuantity (global::System.Collections.Generic.IList<string>? p0, global::Android.App.Activity? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.photon.jsbinding']/interface[@name='JSinterceptor']/method[@name='cartBag' and count(parameter)=3 and parameter[1][@type='java.util.ArrayList'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='android.webkit.WebView']]"
		[Register ("cartBag", "(Ljava/util/ArrayList;Landroid/app/Activity;Landroid/webkit/WebView;)V", "GetCartBag_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_Handler:Com.Photon.Jsbinding.IJSinterceptorInvoker, JSBindingAndroid")]
		void CartBag (global::System.Collections.Generic.IList<string>? p0, global::Android.App.Activity? p1, global::Android.Webkit.WebView? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.photon.jsbinding']/interface[@name='JSinterceptor']/method[@name='checkNetwork' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("checkNetwork", "(Landroid/app/Activity;)V", "GetCheckNetwork_Landroid_app_Activity_Handler:Com.Photon.Jsbinding.IJSinterceptorInvoker, JSBindingAndroid")]
		void CheckNetwork (global::Android.App.Activity? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.photon.jsbinding']/interface[@name='JSinterceptor']/method[@name='closeView' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("closeView", "(Landroid/app/Activity;)V", "GetCloseView_Landroid_app_Activity_Handler:Com.Photon.Jsbinding.IJSinterceptorInvoker, JSBindingAndroid")]
		void CloseView (global::Android.App.Activity? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.photon.jsbinding']/interface[@name='JSinterceptor']/method[@name='goToRetailer' and count(parameter)=3 and parameter[1][@type='java.util.ArrayList'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='android.webkit.WebView']]"
		[Register ("goToRetailer", "(Ljava/util/ArrayList;Landroid/app/Activity;Landroid/webkit/WebView;)V", "GetGoToRetailer_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_Handler:Com.Photon.Jsbinding.IJSinterceptorInvoker, JSBindingAndroid")]
		void GoToRetailer (global::System.Collections.Generic.IList<string>? p0, global::Android.App.Activity? p1, global::Android.Webkit.WebView? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.photon.jsbinding']/interface[@name='JSinterceptor']/method[@name='pageFailedToLoading' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("pageFailedToLoading", "(Landroid/app/Activity;)V", "GetPageFailedToLoading_Landroid_app_Activity_Handler:Com.Photon.Jsbinding.IJSinterceptorInvoker, JSBindingAndroid")]
		void PageFailedToLoading (global::Android.App.Activity? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.photon.jsbinding']/interface[@name='JSinterceptor']/method[@name='pageStartedLoading' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("pageStartedLoading", "(Landroid/app/Activity;)V", "GetPageStartedLoading_Landroid_app_Activity_Handler:Com.Photon.Jsbinding.IJSinterceptorInvoker, JSBindingAndroid")]
		void PageStartedLoading (global::Android.App.Activity? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.photon.jsbinding']/interface[@name='JSinterceptor']/method[@name='removeItemFromCart' and count(parameter)=3 and parameter[1][@type='java.util.ArrayList'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='android.webkit.WebView']]"
		[Register ("removeItemFromCart", "(Ljava/util/ArrayList;Landroid/app/Activity;Landroid/webkit/WebView;)V", "GetRemoveItemFromCart_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_Handler:Com.Photon.Jsbinding.IJSinterceptorInvoker, JSBindingAndroid")]
		void RemoveItemFromCart (global::System.Collections.Generic.IList<string>? p0, global::Android.App.Activity? p1, global::Android.Webkit.WebView? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.photon.jsbinding']/interface[@name='JSinterceptor']/method[@name='removeQuantity' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList'] and parameter[2][@type='android.app.Activity']]"
		[Register ("removeQuantity", "(Ljava/util/ArrayList;Landroid/app/Activity;)V", "GetRemoveQuantity_Ljava_util_ArrayList_Landroid_app_Activity_Handler:Com.Photon.Jsbinding.IJSinterceptorInvoker, JSBindingAndroid")]
		void RemoveQuantity (global::System.Collections.Generic.IList<string>? p0, global::Android.App.Activity? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.photon.jsbinding']/interface[@name='JSinterceptor']/method[@name='showAlert' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList'] and parameter[2][@type='android.app.Activity']]"
		[Register ("showAlert", "(Ljava/util/ArrayList;Landroid/app/Activity;)V", "GetShowAlert_Ljava_util_ArrayList_Landroid_app_Activity_Handler:Com.Photon.Jsbinding.IJSinterceptorInvoker, JSBindingAndroid")]
		void ShowAlert (global::System.Collections.Generic.IList<string>? p0, global::Android.App.Activity? p1);

	}

	[global::Android.Runtime.Register ("com/photon/jsbinding/JSinterceptor", DoNotGenerateAcw=true)]
	internal partial class IJSinterceptorInvoker : global::Java.Lang.Object, IJSinterceptor {
		/// <summary>
		/// Static reference to the JSinterceptor interface class, resolved when the invoker type is
		/// first used and shared by every instance; Validate tests incoming handles against it,
		/// whereas method IDs are resolved against class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/photon/jsbinding/JSinterceptor");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, taken in the constructor and
		/// released in Dispose; every method ID below is looked up against it. A global reference
		/// is required because a local one stops being valid once the native frame that made it
		/// returns.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw JNI handle to an IJSinterceptor through the runtime's peer lookup; transfer
		/// says whether ownership of the passed reference moves to the result or stays with the
		/// caller.
		/// </summary>
		public static global::Com.Photon.Jsbinding.IJSinterceptor? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Photon.Jsbinding.IJSinterceptor?> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored. A Java object that
		/// does not implement the interface is therefore rejected with an InvalidCastException
		/// naming its actual class, rather than being wrapped and failing only at its first method
		/// call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.photon.jsbinding.JSinterceptor"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base disposal releases the object handle.
		/// Setting the field to zero afterwards makes a repeated Dispose skip the delete, since JNI
		/// does not allow the same global reference to be deleted twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, through the base call. The object's class arrives as a local
		/// reference, is promoted to the global class_ref, and the local reference is deleted right
		/// away so it does not stay in the JNI local reference table.
		/// </summary>
		public IJSinterceptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class this peer resolves members against; for
		/// the invoker that is the object's runtime class, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IJSinterceptorInvoker); }
		}

		/// <summary>
		/// Delegate for Java-to-C# calls of addQuantity, static and built once for all instances.
		/// The same group repeats for each interface method: a cached delegate, a handler that
		/// builds it, an n_ method that unpacks JNI handles, and a public method that makes the
		/// opposite call into Java.
		/// </summary>
		static Delegate cb_addQuantity_Ljava_util_ArrayList_Landroid_app_Activity_;
		/// <summary>
		/// The method ID of addQuantity, looked up on the first call and cached.
		/// </summary>
		IntPtr id_addQuantity_Ljava_util_ArrayList_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IJSinterceptor.AddQuantity names this handler, so the runtime
		/// calls it to obtain the delegate it binds to the Java method. The null check creates the
		/// delegate only on the first request and returns the same one afterwards. The cast fixes
		/// the delegate's signature at four IntPtr values: JNI environment, target object, list and
		/// activity.
		/// </summary>
		static Delegate GetAddQuantity_Ljava_util_ArrayList_Landroid_app_Activity_Handler ()
		{
			if (cb_addQuantity_Ljava_util_ArrayList_Landroid_app_Activity_ == null)
				cb_addQuantity_Ljava_util_ArrayList_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddQuantity_Ljava_util_ArrayList_Landroid_app_Activity_);
			return cb_addQuantity_Ljava_util_ArrayList_Landroid_app_Activity_;
		}

		/// <summary>
		/// Receives a call from Java. It finds the managed object behind native__this, wraps the
		/// ArrayList handle as a list of strings and the activity handle as its managed Activity,
		/// then dispatches through the interface so the implementation's AddQuantity runs.
		/// DoNotTransfer is used throughout because these references belong to the Java caller's
		/// frame, which frees them when the call returns.
		/// </summary>
		static void n_AddQuantity_Ljava_util_ArrayList_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Photon.Jsbinding.IJSinterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Photon.Jsbinding.IJSinterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity? p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddQuantity (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls addQuantity on the wrapped Java object. It resolves the method ID on first use and
		/// turns the list into a Java list local reference. It then packs the two arguments, in
		/// declaration order, into a stack array, makes the void call, and finally frees the list
		/// reference.
		/// </summary>
		public unsafe void AddQuantity (global::System.Collections.Generic.IList<string>? p0, global::Android.App.Activity? p1)
		{
			// A zero ID means the method has not been resolved yet. The name and JNI signature
			// must match the Java method exactly, and the ID is kept per instance because
			// class_ref is per instance.
			if (id_addQuantity_Ljava_util_ArrayList_Landroid_app_Activity_ == IntPtr.Zero)
				id_addQuantity_Ljava_util_ArrayList_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "addQuantity", "(Ljava/util/ArrayList;Landroid/app/Activity;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			// The stack array lives only until this method returns, which is enough because
			// CallVoidMethod reads the arguments before it returns; the array's length must equal
			// the argument count in the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null activity is passed as a zero handle, which Java receives as null.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addQuantity_Ljava_util_ArrayList_Landroid_app_Activity_, __args);
			// Frees the reference made by ToLocalJniHandle; without it every call would leave one
			// more local reference until the enclosing native frame ends, and a tight loop could
			// overflow the local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cache slots for cartBag, which follows the addQuantity pattern extended by a WebView
		/// argument.
		/// </summary>
		static Delegate cb_cartBag_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_;
		IntPtr id_cartBag_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for Java calls of cartBag on the first request; its Action takes
		/// five IntPtr values: environment, target, list, activity and WebView.
		/// </summary>
		static Delegate GetCartBag_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_Handler ()
		{
			if (cb_cartBag_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ == null)
				cb_cartBag_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CartBag_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_);
			return cb_cartBag_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Unpacks the three Java arguments without taking ownership and passes them, in the same
		/// order, to the managed CartBag.
		/// </summary>
		static void n_CartBag_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Photon.Jsbinding.IJSinterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Photon.Jsbinding.IJSinterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity? p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView? p2 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CartBag (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards CartBag to Java with three arguments. Only the list needs a new local
		/// reference, since the activity and the WebView already have handles that are passed as
		/// they are.
		/// </summary>
		public unsafe void CartBag (global::System.Collections.Generic.IList<string>? p0, global::Android.App.Activity? p1, global::Android.Webkit.WebView? p2)
		{
			if (id_cartBag_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_cartBag_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "cartBag", "(Ljava/util/ArrayList;Landroid/app/Activity;Landroid/webkit/WebView;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// A null WebView becomes a zero handle, just as a null activity does.
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cartBag_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_, __args);
			// Frees the list reference; the activity and WebView handles belong to their wrappers
			// and are not deleted here.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for checkNetwork, which takes only an activity; the method ID below is
		/// filled on the first outgoing call.
		/// </summary>
		static Delegate cb_checkNetwork_Landroid_app_Activity_;
		IntPtr id_checkNetwork_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request; the delegate takes three IntPtr values: environment, target
		/// and activity.
		/// </summary>
		static Delegate GetCheckNetwork_Landroid_app_Activity_Handler ()
		{
			if (cb_checkNetwork_Landroid_app_Activity_ == null)
				cb_checkNetwork_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckNetwork_Landroid_app_Activity_);
			return cb_checkNetwork_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the activity handle without taking ownership and hands it to the managed
		/// CheckNetwork.
		/// </summary>
		static void n_CheckNetwork_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Photon.Jsbinding.IJSinterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Photon.Jsbinding.IJSinterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckNetwork (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// There is no list argument here, so no local reference is created and none needs freeing
		/// after the call.
		/// </summary>
		public unsafe void CheckNetwork (global::Android.App.Activity? p0)
		{
			if (id_checkNetwork_Landroid_app_Activity_ == IntPtr.Zero)
				id_checkNetwork_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "checkNetwork", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_checkNetwork_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Cache slots for closeView; the delegate and the ID are filled lazily, like the others.
		/// </summary>
		static Delegate cb_closeView_Landroid_app_Activity_;
		IntPtr id_closeView_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetCloseView_Landroid_app_Activity_Handler ()
		{
			if (cb_closeView_Landroid_app_Activity_ == null)
				cb_closeView_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CloseView_Landroid_app_Activity_);
			return cb_closeView_Landroid_app_Activity_;
		}

		/// <summary>
		/// A Java-side call of closeView lands here and reaches the managed implementation through
		/// the interface.
		/// </summary>
		static void n_CloseView_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Photon.Jsbinding.IJSinterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Photon.Jsbinding.IJSinterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CloseView (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-argument forward to Java; the activity handle is passed directly, so nothing
		/// needs freeing afterwards.
		/// </summary>
		public unsafe void CloseView (global::Android.App.Activity? p0)
		{
			if (id_closeView_Landroid_app_Activity_ == IntPtr.Zero)
				id_closeView_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "closeView", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_closeView_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Cache slots for goToRetailer, which takes the same list, activity and WebView as
		/// cartBag.
		/// </summary>
		static Delegate cb_goToRetailer_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_;
		IntPtr id_goToRetailer_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetGoToRetailer_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_Handler ()
		{
			if (cb_goToRetailer_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ == null)
				cb_goToRetailer_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GoToRetailer_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_);
			return cb_goToRetailer_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Converts the list, activity and WebView handles to managed objects and calls
		/// GoToRetailer on the implementation.
		/// </summary>
		static void n_GoToRetailer_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Photon.Jsbinding.IJSinterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Photon.Jsbinding.IJSinterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity? p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView? p2 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GoToRetailer (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same steps as CartBag with a different method name and ID; the signature string here
		/// must stay in step with the Register attribute on the interface, or GetMethodID will not
		/// find the method.
		/// </summary>
		public unsafe void GoToRetailer (global::System.Collections.Generic.IList<string>? p0, global::Android.App.Activity? p1, global::Android.Webkit.WebView? p2)
		{
			if (id_goToRetailer_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_goToRetailer_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "goToRetailer", "(Ljava/util/ArrayList;Landroid/app/Activity;Landroid/webkit/WebView;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_goToRetailer_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_, __args);
			// Frees the list reference once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cache slots for pageFailedToLoading, a callback that takes only an activity.
		/// </summary>
		static Delegate cb_pageFailedToLoading_Landroid_app_Activity_;
		IntPtr id_pageFailedToLoading_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the three-argument delegate for pageFailedToLoading on the first request.
		/// </summary>
		static Delegate GetPageFailedToLoading_Landroid_app_Activity_Handler ()
		{
			if (cb_pageFailedToLoading_Landroid_app_Activity_ == null)
				cb_pageFailedToLoading_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PageFailedToLoading_Landroid_app_Activity_);
			return cb_pageFailedToLoading_Landroid_app_Activity_;
		}

		/// <summary>
		/// Unwraps the activity and calls the managed PageFailedToLoading.
		/// </summary>
		static void n_PageFailedToLoading_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Photon.Jsbinding.IJSinterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Photon.Jsbinding.IJSinterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PageFailedToLoading (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java with the activity handle, or with zero when p0 is null.
		/// </summary>
		public unsafe void PageFailedToLoading (global::Android.App.Activity? p0)
		{
			if (id_pageFailedToLoading_Landroid_app_Activity_ == IntPtr.Zero)
				id_pageFailedToLoading_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "pageFailedToLoading", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pageFailedToLoading_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Cache slots for pageStartedLoading, which is shaped like pageFailedToLoading.
		/// </summary>
		static Delegate cb_pageStartedLoading_Landroid_app_Activity_;
		IntPtr id_pageStartedLoading_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetPageStartedLoading_Landroid_app_Activity_Handler ()
		{
			if (cb_pageStartedLoading_Landroid_app_Activity_ == null)
				cb_pageStartedLoading_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PageStartedLoading_Landroid_app_Activity_);
			return cb_pageStartedLoading_Landroid_app_Activity_;
		}

		/// <summary>
		/// Routes the Java call of pageStartedLoading to the managed implementation.
		/// </summary>
		static void n_PageStartedLoading_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Photon.Jsbinding.IJSinterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Photon.Jsbinding.IJSinterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PageStartedLoading (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the ID once per instance and calls pageStartedLoading with the activity handle.
		/// </summary>
		public unsafe void PageStartedLoading (global::Android.App.Activity? p0)
		{
			if (id_pageStartedLoading_Landroid_app_Activity_ == IntPtr.Zero)
				id_pageStartedLoading_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "pageStartedLoading", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pageStartedLoading_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Cache slots for removeItemFromCart, the third method that takes a list, an activity and
		/// a WebView.
		/// </summary>
		static Delegate cb_removeItemFromCart_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_;
		IntPtr id_removeItemFromCart_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetRemoveItemFromCart_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_Handler ()
		{
			if (cb_removeItemFromCart_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ == null)
				cb_removeItemFromCart_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveItemFromCart_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_);
			return cb_removeItemFromCart_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Unpacks the three handles without taking ownership and calls RemoveItemFromCart.
		/// </summary>
		static void n_RemoveItemFromCart_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Photon.Jsbinding.IJSinterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Photon.Jsbinding.IJSinterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity? p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView? p2 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItemFromCart (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts the list to a local reference, calls removeItemFromCart with it and the two
		/// handles, then frees that reference.
		/// </summary>
		public unsafe void RemoveItemFromCart (global::System.Collections.Generic.IList<string>? p0, global::Android.App.Activity? p1, global::Android.Webkit.WebView? p2)
		{
			if (id_removeItemFromCart_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_removeItemFromCart_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "removeItemFromCart", "(Ljava/util/ArrayList;Landroid/app/Activity;Landroid/webkit/WebView;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeItemFromCart_Ljava_util_ArrayList_Landroid_app_Activity_Landroid_webkit_WebView_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cache slots for removeQuantity, which takes a list and an activity, like addQuantity.
		/// </summary>
		static Delegate cb_removeQuantity_Ljava_util_ArrayList_Landroid_app_Activity_;
		IntPtr id_removeQuantity_Ljava_util_ArrayList_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetRemoveQuantity_Ljava_util_ArrayList_Landroid_app_Activity_Handler ()
		{
			if (cb_removeQuantity_Ljava_util_ArrayList_Landroid_app_Activity_ == null)
				cb_removeQuantity_Ljava_util_ArrayList_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveQuantity_Ljava_util_ArrayList_Landroid_app_Activity_);
			return cb_removeQuantity_Ljava_util_ArrayList_Landroid_app_Activity_;
		}

		/// <summary>
		/// Turns the list and activity handles into managed objects and calls RemoveQuantity.
		/// </summary>
		static void n_RemoveQuantity_Ljava_util_ArrayList_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Photon.Jsbinding.IJSinterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Photon.Jsbinding.IJSinterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity? p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveQuantity (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument forward to Java; the list reference created here is deleted after the call.
		/// </summary>
		public unsafe void RemoveQuantity (global::System.Collections.Generic.IList<string>? p0, global::Android.App.Activity? p1)
		{
			if (id_removeQuantity_Ljava_util_ArrayList_Landroid_app_Activity_ == IntPtr.Zero)
				id_removeQuantity_Ljava_util_ArrayList_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "removeQuantity", "(Ljava/util/ArrayList;Landroid/app/Activity;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeQuantity_Ljava_util_ArrayList_Landroid_app_Activity_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cache slots for showAlert, the last list-and-activity method.
		/// </summary>
		static Delegate cb_showAlert_Ljava_util_ArrayList_Landroid_app_Activity_;
		IntPtr id_showAlert_Ljava_util_ArrayList_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetShowAlert_Ljava_util_ArrayList_Landroid_app_Activity_Handler ()
		{
			if (cb_showAlert_Ljava_util_ArrayList_Landroid_app_Activity_ == null)
				cb_showAlert_Ljava_util_ArrayList_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowAlert_Ljava_util_ArrayList_Landroid_app_Activity_);
			return cb_showAlert_Ljava_util_ArrayList_Landroid_app_Activity_;
		}

		/// <summary>
		/// Routes the Java call of showAlert to the managed implementation.
		/// </summary>
		static void n_ShowAlert_Ljava_util_ArrayList_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Photon.Jsbinding.IJSinterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Photon.Jsbinding.IJSinterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity? p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ShowAlert (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the ID on first use, passes the list and activity to showAlert, then frees the
		/// list reference.
		/// </summary>
		public unsafe void ShowAlert (global::System.Collections.Generic.IList<string>? p0, global::Android.App.Activity? p1)
		{
			if (id_showAlert_Ljava_util_ArrayList_Landroid_app_Activity_ == IntPtr.Zero)
				id_showAlert_Ljava_util_ArrayList_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "showAlert", "(Ljava/util/ArrayList;Landroid/app/Activity;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showAlert_Ljava_util_ArrayList_Landroid_app_Activity_, __args);
			// Frees the list reference, so that repeated alerts do not pile up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.photon.jsbinding']/class[@name='MainActivity']"
	[global::Android.Runtime.Register ("com/photon/jsbinding/MainActivity", DoNotGenerateAcw=true)]
	public partial class MainActivity : global::Android.App.Activity {
		/// <summary>
		/// Cached field ID of the Java field named object, looked up on first access through the
		/// Object property and shared by all instances.
		/// </summary>
		static IntPtr object_jfieldId;
		/// <summary>
		/// Cache slot that FindClass fills the first time class_ref is read; new hides the member
		/// of the same name inherited from Activity.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Each read goes through FindClass with the cache slot, so the Java class is looked up
		/// once and then reused.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/photon/jsbinding/MainActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// Unlike the invoker, the threshold class here is the fixed MainActivity class, so managed
		/// subclasses still resolve members against it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MainActivity); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.photon.jsbinding']/class[@name='MainActivity']/field[@name='object']"
		[Register ("object")]
		public global::Java.Lang.Object? Object {
			// Reads the Java field on every access rather than caching its value, so changes made
			// on the Java side show up. TransferLocalRef lets the returned wrapper take over the
			// local reference that GetObjectField produced.
			get {
				if (object_jfieldId == IntPtr.Zero)
					object_jfieldId = JNIEnv.GetFieldID (class_ref, "object", "Ljava/lang/Object;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, object_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Converts value to a local reference and writes it into the field. The finally block
			// frees that local reference even if SetField throws; the field then holds the object
			// on the Java side.
			set {
				if (object_jfieldId == IntPtr.Zero)
					object_jfieldId = JNIEnv.GetFieldID (class_ref, "object", "Ljava/lang/Object;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, object_jfieldId, local_value);
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
			}
		}

		/// <summary>
		/// Used to wrap an existing Java MainActivity; transfer says whether the wrapper takes over
		/// javaReference.
		/// </summary>
		protected MainActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor, resolved on the first direct construction
		/// of a plain MainActivity.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.photon.jsbinding']/class[@name='MainActivity']/constructor[@name='MainActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MainActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so a nonzero handle here means a Java
			// object is already attached to this instance, and creating another would leave it
			// orphaned.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// A managed subclass needs its own Java class, so the object is created from
				// GetType() and the constructor signature rather than from the MainActivity class;
				// otherwise Java would build a plain MainActivity without the subclass's
				// overrides.
				if (GetType () != typeof (MainActivity)) {
					// The handle is stored between allocation and the constructor call, so this
					// managed object is already bound when the Java constructor runs.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// For a plain MainActivity, resolves the constructor once, then allocates and
				// initializes the Java object in two steps, taking ownership of the new local
				// reference.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that carries Java calls of init into the managed Init, built on the first
		/// request by the handler below.
		/// </summary>
		static Delegate cb_init_Landroid_webkit_WebView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Init; creates the six-argument delegate once and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetInit_Landroid_webkit_WebView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_init_Landroid_webkit_WebView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_init_Landroid_webkit_WebView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_webkit_WebView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_);
			return cb_init_Landroid_webkit_WebView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts the WebView and the object to managed wrappers and the two Java strings to C#
		/// strings, without taking over the caller's references. It then calls Init virtually, so a
		/// managed override receives the call.
		/// </summary>
		static void n_Init_Landroid_webkit_WebView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Photon.Jsbinding.MainActivity __this = global::Java.Lang.Object.GetObject<global::Com.Photon.Jsbinding.MainActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Webkit.WebView? p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// The cached method ID of init, looked up on the first call.
		/// </summary>
		static IntPtr id_init_Landroid_webkit_WebView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.photon.jsbinding']/class[@name='MainActivity']/method[@name='init' and count(parameter)=4 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Object']]"
		[Register ("init", "(Landroid/webkit/WebView;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "GetInit_Landroid_webkit_WebView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void Init (global::Android.Webkit.WebView? p0, string p1, string p2, global::Java.Lang.Object? p3)
		{
			// Static here, unlike the invoker's per-instance IDs, because the Java class behind
			// class_ref is fixed.
			if (id_init_Landroid_webkit_WebView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_init_Landroid_webkit_WebView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/webkit/WebView;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V");
			// Both strings become new Java local references, which the finally block frees whether
			// or not the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);

				// When this object is exactly MainActivity, a normal virtual call is enough. For a
				// managed subclass, a virtual call could land in the subclass's Java override and
				// come straight back into this Init, so the base Java implementation is called
				// nonvirtually instead. That path looks up the method ID on every call rather than
				// using the cache.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_init_Landroid_webkit_WebView_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/webkit/WebView;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V"), __args);
			} finally {
				// Runs even if the JNI call throws, so neither string reference is left behind.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.photon.jsbinding']/class[@name='MainActivity']/class[@name='webViewClient']"
		[global::Android.Runtime.Register ("com/photon/jsbinding/MainActivity$webViewClient", DoNotGenerateAcw=true)]
		public class WebViewClient : global::Android.Webkit.WebViewClient {
			/// <summary>
			/// Wraps an existing Java instance of the nested class; no public constructor is
			/// declared, so C# code outside subclasses cannot create new instances.
			/// </summary>
			protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
