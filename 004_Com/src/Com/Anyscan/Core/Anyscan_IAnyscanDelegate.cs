/*
 * Binds the Java callback interface Anyscan$AnyscanDelegate in both directions. IAnyscanDelegate
 * is what managed code implements and passes to Anyscan.SetCallback; its Register attributes point
 * the runtime at handler methods in IAnyscanDelegateInvoker. The invoker's static n_ methods
 * receive calls from Java, wrap the raw arguments and forward them to the managed implementation.
 * Its instance methods go the other way, letting managed code call a Java object that implements
 * the interface. Each invoker holds a global reference to its Java object's concrete class, caches
 * method IDs per instance against that class, and releases the reference in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Anyscan.Core
{
	public partial class Anyscan {
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.AnyscanDelegate']"
		[Register ("com/anyscan/core/Anyscan$AnyscanDelegate", "", "Com.Anyscan.Core.Anyscan/IAnyscanDelegateInvoker")]
		public partial interface IAnyscanDelegate : IJavaObject {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.AnyscanDelegate']/method[@name='onInitComplete' and count(parameter)=2 and parameter[1][@type='com.anyscan.core.Anyscan'] and parameter[2][@type='com.anyscan.core.Anyscan.ANYSCAN_ERROR_CODE']]"
			[Register ("onInitComplete", "(Lcom/anyscan/core/Anyscan;Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;)V", "GetOnInitComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_Handler:Com.Anyscan.Core.Anyscan/IAnyscanDelegateInvoker, BrateMex")]
			void OnInitComplete (global::Com.Anyscan.Core.Anyscan p0, global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE p1);
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.AnyscanDelegate']/method[@name='onRecognisedBarcode' and count(parameter)=4 and parameter[1][@type='com.anyscan.core.Anyscan'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='com.anyscan.core.BarcodeUtils.BarcodeResult[]'] and parameter[4][@type='java.lang.Exception']]"
			[Register ("onRecognisedBarcode", "(Lcom/anyscan/core/Anyscan;Landroid/graphics/Bitmap;[Lcom/anyscan/core/BarcodeUtils$BarcodeResult;Ljava/lang/Exception;)V", "GetOnRecognisedBarcode_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_Handler:Com.Anyscan.Core.Anyscan/IAnyscanDelegateInvoker, BrateMex")]
			void OnRecognisedBarcode (global::Com.Anyscan.Core.Anyscan p0, global::Android.Graphics.Bitmap p1, global::Com.Anyscan.Core.BarcodeUtils.BarcodeResult[] p2, global::Java.Lang.Exception p3);
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.AnyscanDelegate']/method[@name='onRecognisedBarcode' and count(parameter)=4 and parameter[1][@type='com.anyscan.core.Anyscan'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.anyscan.core.BarcodeUtils.BarcodeResult[]'] and parameter[4][@type='java.lang.Exception']]"
			[Register ("onRecognisedBarcode", "(Lcom/anyscan/core/Anyscan;Ljava/lang/String;[Lcom/anyscan/core/BarcodeUtils$BarcodeResult;Ljava/lang/Exception;)V", "GetOnRecognisedBarcode_Lcom_anyscan_core_Anyscan_Ljava_lang_String_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_Handler:Com.Anyscan.Core.Anyscan/IAnyscanDelegateInvoker, BrateMex")]
			void OnRecognisedBarcode (global::Com.Anyscan.Core.Anyscan p0, string p1, global::Com.Anyscan.Core.BarcodeUtils.BarcodeResult[] p2, global::Java.Lang.Exception p3);
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.AnyscanDelegate']/method[@name='onRecognisedImage' and count(parameter)=4 and parameter[1][@type='com.anyscan.core.Anyscan'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Exception']]"
			[Register ("onRecognisedImage", "(Lcom/anyscan/core/Anyscan;Landroid/graphics/Bitmap;Ljava/lang/String;Ljava/lang/Exception;)V", "GetOnRecognisedImage_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Anyscan.Core.Anyscan/IAnyscanDelegateInvoker, BrateMex")]
			void OnRecognisedImage (global::Com.Anyscan.Core.Anyscan p0, global::Android.Graphics.Bitmap p1, string p2, global::Java.Lang.Exception p3);
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.AnyscanDelegate']/method[@name='onRecognisedImage' and count(parameter)=4 and parameter[1][@type='com.anyscan.core.Anyscan'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Exception']]"
			[Register ("onRecognisedImage", "(Lcom/anyscan/core/Anyscan;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "GetOnRecognisedImage_Lcom_anyscan_core_Anyscan_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Anyscan.Core.Anyscan/IAnyscanDelegateInvoker, BrateMex")]
			void OnRecognisedImage (global::Com.Anyscan.Core.Anyscan p0, string p1, string p2, global::Java.Lang.Exception p3);
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.AnyscanDelegate']/method[@name='onSyncComplete' and count(parameter)=2 and parameter[1][@type='com.anyscan.core.Anyscan'] and parameter[2][@type='com.anyscan.core.Anyscan.ANYSCAN_ERROR_CODE']]"
			[Register ("onSyncComplete", "(Lcom/anyscan/core/Anyscan;Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;)V", "GetOnSyncComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_Handler:Com.Anyscan.Core.Anyscan/IAnyscanDelegateInvoker, BrateMex")]
			void OnSyncComplete (global::Com.Anyscan.Core.Anyscan p0, global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE p1);
			
		}
		
		[global::Android.Runtime.Register ("com/anyscan/core/Anyscan$AnyscanDelegate", DoNotGenerateAcw=true)]
		internal partial class IAnyscanDelegateInvoker : global::Java.Lang.Object, IAnyscanDelegate {
			
			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object, not to the
			/// interface; it is per instance because different Java implementations have different
			/// classes, and Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class, resolved once when the invoker type is first used and read only by
			/// the instance check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/anyscan/core/Anyscan$AnyscanDelegate");

			/// <summary>
			/// Method IDs are instance fields rather than static because each is looked up on this
			/// instance's class_ref, which can differ between invokers.
			/// </summary>
			IntPtr id_onInitComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_;
			IntPtr id_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_;
			IntPtr id_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Ljava_lang_String_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_;
			IntPtr id_onRecognisedImage_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_Exception_;
			IntPtr id_onRecognisedImage_Lcom_anyscan_core_Anyscan_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_;
			IntPtr id_onSyncComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_;

			/// <summary>
			/// Answers with the concrete class, so method lookups resolve on the actual Java
			/// implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAnyscanDelegateInvoker); }
			}

			/// <summary>
			/// Validate runs as an argument to the base constructor call, so a reference of the
			/// wrong type is rejected before the wrapper is set up around it.
			/// </summary>
			public IAnyscanDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; promoting it to a global one and
				// deleting the local keeps the class usable across later calls on other JNI
				// frames.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Resolves a handle to IAnyscanDelegate through the runtime's usual lookup, which can
			/// return an existing managed peer rather than a new invoker.
			/// </summary>
			public static IAnyscanDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAnyscanDelegate> (handle, transfer);
			}

			/// <summary>
			/// Example: a handle to a Java object that does not implement AnyscanDelegate raises an
			/// InvalidCastException naming its actual Java class, while a matching handle is
			/// returned unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.anyscan.core.Anyscan.AnyscanDelegate"));
				return handle;
			}

			/// <summary>
			/// Frees the class global reference and zeroes the field so that a second Dispose skips
			/// the delete, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			
			static Delegate cb_onInitComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_;
			/// <summary>
			/// Builds the onInitComplete callback delegate on the first request and returns that
			/// same instance afterwards.
			/// </summary>
			static Delegate GetOnInitComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_Handler ()
			{
				if (cb_onInitComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_ == null)
					cb_onInitComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnInitComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_);
				return cb_onInitComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_;
			}

			/// <summary>
			/// Called from Java when onInitComplete fires on a managed implementation; all incoming
			/// references are borrowed, so nothing here is deleted.
			/// </summary>
			static void n_OnInitComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				Com.Anyscan.Core.Anyscan.IAnyscanDelegate __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.IAnyscanDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Anyscan.Core.Anyscan p0 = global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE p1 = global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnInitComplete (p0, p1);
			}

			/// <summary>
			/// Calls onInitComplete on the wrapped Java object; the Anyscan and error-code
			/// arguments go in as their existing handles, so no local references are created or
			/// freed.
			/// </summary>
			public unsafe void OnInitComplete (global::Com.Anyscan.Core.Anyscan p0, global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE p1)
			{
				if (id_onInitComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_ == IntPtr.Zero)
					id_onInitComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_ = JNIEnv.GetMethodID (class_ref, "onInitComplete", "(Lcom/anyscan/core/Anyscan;Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Always a virtual call on the object's own class, which is why the ID came from
				// the per-instance class_ref.
				JNIEnv.CallVoidMethod (Handle, id_onInitComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_, __args);
			}

			static Delegate cb_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_;
			static Delegate GetOnRecognisedBarcode_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_Handler ()
			{
				if (cb_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_ == null)
					cb_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRecognisedBarcode_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_);
				return cb_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_;
			}

			/// <summary>
			/// The Java array is turned into a managed BarcodeResult[] before the call; after the
			/// call returns, CopyArray writes it back so that element changes made by the
			/// implementation reach the Java array.
			/// </summary>
			static void n_OnRecognisedBarcode_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				Com.Anyscan.Core.Anyscan.IAnyscanDelegate __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.IAnyscanDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Anyscan.Core.Anyscan p0 = global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Anyscan.Core.BarcodeUtils.BarcodeResult[] p2 = (global::Com.Anyscan.Core.BarcodeUtils.BarcodeResult[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Anyscan.Core.BarcodeUtils.BarcodeResult));
				global::Java.Lang.Exception p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.OnRecognisedBarcode (p0, p1, p2, p3);
				// Skipped for a null array, since there is nothing to write back.
				if (p2 != null)
					JNIEnv.CopyArray (p2, native_p2);
			}

			/// <summary>
			/// Managed-to-Java call for the Bitmap form; the array is the only argument that needs
			/// a new JNI object.
			/// </summary>
			public unsafe void OnRecognisedBarcode (global::Com.Anyscan.Core.Anyscan p0, global::Android.Graphics.Bitmap p1, global::Com.Anyscan.Core.BarcodeUtils.BarcodeResult[] p2, global::Java.Lang.Exception p3)
			{
				if (id_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onRecognisedBarcode", "(Lcom/anyscan/core/Anyscan;Landroid/graphics/Bitmap;[Lcom/anyscan/core/BarcodeUtils$BarcodeResult;Ljava/lang/Exception;)V");
				// NewArray builds a Java array from the managed one and returns it as a local
				// reference.
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_, __args);
				// After the Java call, the elements are copied back into the managed array so
				// changes made in Java are visible to the caller, and only then is the local
				// reference released.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			static Delegate cb_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Ljava_lang_String_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_;
			static Delegate GetOnRecognisedBarcode_Lcom_anyscan_core_Anyscan_Ljava_lang_String_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_Handler ()
			{
				if (cb_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Ljava_lang_String_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_ == null)
					cb_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Ljava_lang_String_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRecognisedBarcode_Lcom_anyscan_core_Anyscan_Ljava_lang_String_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_);
				return cb_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Ljava_lang_String_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Same array round trip as the Bitmap form, with the second argument arriving as a
			/// Java string that is converted to a .NET string first.
			/// </summary>
			static void n_OnRecognisedBarcode_Lcom_anyscan_core_Anyscan_Ljava_lang_String_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				Com.Anyscan.Core.Anyscan.IAnyscanDelegate __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.IAnyscanDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Anyscan.Core.Anyscan p0 = global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// Converting a null Java array gives a null managed array, which the null check
				// below relies on.
				global::Com.Anyscan.Core.BarcodeUtils.BarcodeResult[] p2 = (global::Com.Anyscan.Core.BarcodeUtils.BarcodeResult[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Anyscan.Core.BarcodeUtils.BarcodeResult));
				global::Java.Lang.Exception p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.OnRecognisedBarcode (p0, p1, p2, p3);
				if (p2 != null)
					JNIEnv.CopyArray (p2, native_p2);
			}

			/// <summary>
			/// String form: the string and the array each become a local reference before the call,
			/// and both are released after it.
			/// </summary>
			public unsafe void OnRecognisedBarcode (global::Com.Anyscan.Core.Anyscan p0, string p1, global::Com.Anyscan.Core.BarcodeUtils.BarcodeResult[] p2, global::Java.Lang.Exception p3)
			{
				if (id_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Ljava_lang_String_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Ljava_lang_String_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onRecognisedBarcode", "(Lcom/anyscan/core/Anyscan;Ljava/lang/String;[Lcom/anyscan/core/BarcodeUtils$BarcodeResult;Ljava/lang/Exception;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_onRecognisedBarcode_Lcom_anyscan_core_Anyscan_Ljava_lang_String_arrayLcom_anyscan_core_BarcodeUtils_BarcodeResult_Ljava_lang_Exception_, __args);
				// The string reference is freed right after the call because nothing copies data
				// back from it, unlike the array.
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			static Delegate cb_onRecognisedImage_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_Exception_;
			static Delegate GetOnRecognisedImage_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_Exception_Handler ()
			{
				if (cb_onRecognisedImage_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_Exception_ == null)
					cb_onRecognisedImage_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRecognisedImage_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_Exception_);
				return cb_onRecognisedImage_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Forwards onRecognisedImage from Java with a Bitmap and a string; there is no array,
			/// so nothing is written back afterwards.
			/// </summary>
			static void n_OnRecognisedImage_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				Com.Anyscan.Core.Anyscan.IAnyscanDelegate __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.IAnyscanDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Anyscan.Core.Anyscan p0 = global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.OnRecognisedImage (p0, p1, p2, p3);
			}

			/// <summary>
			/// Only the string needs a new local reference; the Bitmap, Anyscan and exception go in
			/// as existing wrapper handles.
			/// </summary>
			public unsafe void OnRecognisedImage (global::Com.Anyscan.Core.Anyscan p0, global::Android.Graphics.Bitmap p1, string p2, global::Java.Lang.Exception p3)
			{
				if (id_onRecognisedImage_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onRecognisedImage_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onRecognisedImage", "(Lcom/anyscan/core/Anyscan;Landroid/graphics/Bitmap;Ljava/lang/String;Ljava/lang/Exception;)V");
				IntPtr native_p2 = JNIEnv.NewString (p2);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_onRecognisedImage_Lcom_anyscan_core_Anyscan_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_Exception_, __args);
				// Freed once CallVoidMethod returns, since Java no longer needs the argument.
				JNIEnv.DeleteLocalRef (native_p2);
			}

			static Delegate cb_onRecognisedImage_Lcom_anyscan_core_Anyscan_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_;
			static Delegate GetOnRecognisedImage_Lcom_anyscan_core_Anyscan_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_Handler ()
			{
				if (cb_onRecognisedImage_Lcom_anyscan_core_Anyscan_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ == null)
					cb_onRecognisedImage_Lcom_anyscan_core_Anyscan_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRecognisedImage_Lcom_anyscan_core_Anyscan_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_);
				return cb_onRecognisedImage_Lcom_anyscan_core_Anyscan_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Two-string form of onRecognisedImage: both strings are converted without taking the
			/// borrowed references.
			/// </summary>
			static void n_OnRecognisedImage_Lcom_anyscan_core_Anyscan_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				Com.Anyscan.Core.Anyscan.IAnyscanDelegate __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.IAnyscanDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Anyscan.Core.Anyscan p0 = global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.OnRecognisedImage (p0, p1, p2, p3);
			}

			/// <summary>
			/// Creates local references for both strings, makes the call and then frees both, so
			/// neither outlives this method.
			/// </summary>
			public unsafe void OnRecognisedImage (global::Com.Anyscan.Core.Anyscan p0, string p1, string p2, global::Java.Lang.Exception p3)
			{
				if (id_onRecognisedImage_Lcom_anyscan_core_Anyscan_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onRecognisedImage_Lcom_anyscan_core_Anyscan_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onRecognisedImage", "(Lcom/anyscan/core/Anyscan;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_onRecognisedImage_Lcom_anyscan_core_Anyscan_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}

			static Delegate cb_onSyncComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_;
			static Delegate GetOnSyncComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_Handler ()
			{
				if (cb_onSyncComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_ == null)
					cb_onSyncComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSyncComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_);
				return cb_onSyncComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_;
			}

			/// <summary>
			/// Forwards onSyncComplete from Java with the same argument pair as onInitComplete,
			/// both borrowed.
			/// </summary>
			static void n_OnSyncComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				Com.Anyscan.Core.Anyscan.IAnyscanDelegate __this = global::Java.Lang.Object.GetObject<Com.Anyscan.Core.Anyscan.IAnyscanDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Anyscan.Core.Anyscan p0 = global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE p1 = global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnSyncComplete (p0, p1);
			}

			/// <summary>
			/// Calls onSyncComplete on the wrapped Java object, passing the Anyscan and error-code
			/// handles directly.
			/// </summary>
			public unsafe void OnSyncComplete (global::Com.Anyscan.Core.Anyscan p0, global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE p1)
			{
				if (id_onSyncComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_ == IntPtr.Zero)
					id_onSyncComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_ = JNIEnv.GetMethodID (class_ref, "onSyncComplete", "(Lcom/anyscan/core/Anyscan;Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onSyncComplete_Lcom_anyscan_core_Anyscan_Lcom_anyscan_core_Anyscan_ANYSCAN_ERROR_CODE_, __args);
			}

		}
		
	}
}
