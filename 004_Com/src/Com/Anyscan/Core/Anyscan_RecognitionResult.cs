/*
 * Wraps the Java nested class Anyscan$RecognitionResult, exposing its five public fields as
 * read/write properties that go straight to the Java object on every access. The public
 * constructor takes the enclosing Anyscan first, as Java inner-class constructors do, followed by
 * two objects and an exception. It builds the Java instance the same way the Anyscan constructor
 * does. Getters wrap or convert the returned local reference. Setters make a local reference for
 * the new value, store it with SetField and release it in a finally block.
 */
using System;
using Android.Runtime;

namespace Com.Anyscan.Core
{
	public partial class Anyscan {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.RecognitionResult']"
		[Register ("com/anyscan/core/Anyscan$RecognitionResult", DoNotGenerateAcw=true)]
		public partial class RecognitionResult : global::Java.Lang.Object {

			/// <summary>
			/// Cache slot for this nested class's global reference, filled on the first class_ref
			/// read.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides Anyscan.class_ref, so the constructor and field IDs below are resolved against
			/// RecognitionResult.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/anyscan/core/Anyscan$RecognitionResult", ref java_class_handle); 
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RecognitionResult); }
			}

			/// <summary>
			/// Wraps an existing Java RecognitionResult, which is how values returned by
			/// RecogniseImageAsync become managed objects.
			/// </summary>
			protected RecognitionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_anyscan_core_Anyscan_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Exception_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.RecognitionResult']/constructor[@name='Anyscan.RecognitionResult' and count(parameter)=4 and parameter[1][@type='com.anyscan.core.Anyscan'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Exception']]"
			[Register (".ctor", "(Lcom/anyscan/core/Anyscan;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Exception;)V", "")]
			public unsafe RecognitionResult (global::Com.Anyscan.Core.Anyscan __self, global::Java.Lang.Object p1, global::Java.Lang.Object p2, global::Java.Lang.Exception p3)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set during the base call means a Java object exists, so no new
				// one is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Arguments are packed before the subclass check because both creation paths
					// pass the same four values.
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					__args [3] = new JValue (p3);
					// A managed subclass gets a Java object of its own Java type, created from the
					// signature string rather than the cached constructor ID.
					if (GetType () != typeof (RecognitionResult)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/anyscan/core/Anyscan;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Exception;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the constructor on the allocated subclass instance, and the return
						// skips the base-class path below.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/anyscan/core/Anyscan;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Exception;)V", __args);
						return;
					}

					// The constructor ID is cached on first use and serves only plain
					// RecognitionResult instances.
					if (id_ctor_Lcom_anyscan_core_Anyscan_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Exception_ == IntPtr.Zero)
						id_ctor_Lcom_anyscan_core_Anyscan_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/anyscan/core/Anyscan;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Exception;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_anyscan_core_Anyscan_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Exception_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_anyscan_core_Anyscan_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Exception_, __args);
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.RecognitionResult']/field[@name='data']"
			[Register ("data")]
			public global::Java.Lang.Object Data {
				// Each read asks Java for the field's current value, so a value set from Java is
				// seen on the next read.
				get {
					if (data_jfieldId == IntPtr.Zero)
						data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "Ljava/lang/Object;");
					// The field read returns a local reference, which GetObject adopts through
					// TransferLocalRef.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, data_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (data_jfieldId == IntPtr.Zero)
						data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "Ljava/lang/Object;");
					// The value is turned into a local reference just for the SetField call.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, data_jfieldId, native_value);
					} finally {
						// Deleting the local reference is fine once SetField returns, because the
						// Java field then holds its own reference to the value.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr data_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.RecognitionResult']/field[@name='error']"
			[Register ("error")]
			public global::Java.Lang.Exception Error {
				// Same per-read lookup as Data, typed as a Java exception.
				get {
					if (error_jfieldId == IntPtr.Zero)
						error_jfieldId = JNIEnv.GetFieldID (class_ref, "error", "Ljava/lang/Exception;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, error_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (error_jfieldId == IntPtr.Zero)
						error_jfieldId = JNIEnv.GetFieldID (class_ref, "error", "Ljava/lang/Exception;");
					// The new exception is stored through a temporary local reference that is
					// released in the finally block.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, error_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr error_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.RecognitionResult']/field[@name='id']"
			[Register ("id")]
			public string Id {
				// GetString converts the Java string into a new .NET string and, through
				// TransferLocalRef, releases the field's local reference.
				get {
					if (id_jfieldId == IntPtr.Zero)
						id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, id_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (id_jfieldId == IntPtr.Zero)
						id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/String;");
					// A .NET string has no Java handle, so NewString creates one for the duration
					// of SetField.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, id_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr id_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.RecognitionResult']/field[@name='imageSource']"
			[Register ("imageSource")]
			public global::Java.Lang.Object ImageSource {
				// Read like Data: the field is fetched from Java and wrapped on every access.
				get {
					if (imageSource_jfieldId == IntPtr.Zero)
						imageSource_jfieldId = JNIEnv.GetFieldID (class_ref, "imageSource", "Ljava/lang/Object;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, imageSource_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (imageSource_jfieldId == IntPtr.Zero)
						imageSource_jfieldId = JNIEnv.GetFieldID (class_ref, "imageSource", "Ljava/lang/Object;");
					// Same store-then-release sequence as the other object-valued setters.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, imageSource_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr imageSource_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.RecognitionResult']/field[@name='tag']"
			[Register ("tag")]
			public string Tag {
				// Converted to a new .NET string on each read, like Id.
				get {
					if (tag_jfieldId == IntPtr.Zero)
						tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, tag_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (tag_jfieldId == IntPtr.Zero)
						tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "Ljava/lang/String;");
					// Turned into a Java string local reference that the finally block releases
					// after the store.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, tag_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr tag_jfieldId;
		}
		
	}
}
