/*
 * Exposes the Java enum Anyscan$ANYSCAN_ERROR_CODE as a sealed managed class whose instances are
 * obtained from Java rather than built in managed code. Each static property looks up its Java
 * field ID on first use, reads the static field through the enum's own class_ref and wraps the
 * returned local reference, so every read crosses JNI. Values() asks Java for the constant array
 * and converts it into a managed array. The nested class_ref refers to the enum class and hides
 * Anyscan.class_ref, and all lookups here depend on that.
 */
using System;
using Android.Runtime;
using Com.Anyscan.Core;

namespace Com.Anyscan.Core
{
	public partial class Anyscan {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']"
		[Register ("com/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE", DoNotGenerateAcw=true)]
		public sealed partial class ANYSCAN_ERROR_CODE : global::Java.Lang.Enum {

			/// <summary>
			/// One cached field ID per constant, each zero until its property is first read; all
			/// are resolved against this enum's class_ref.
			/// </summary>
			static IntPtr ANYSCAN_ERROR_ARGUMENT_jfieldId;
			static IntPtr ANYSCAN_ERROR_FILE_IO_jfieldId;
			static IntPtr ANYSCAN_ERROR_IGNORED_jfieldId;
			static IntPtr ANYSCAN_ERROR_INVALID_CREDENTIALS_jfieldId;
			static IntPtr ANYSCAN_ERROR_NETWORK_jfieldId;
			static IntPtr ANYSCAN_ERROR_NONE_jfieldId;
			static IntPtr ANYSCAN_ERROR_NOT_INITIALIZED_jfieldId;
			static IntPtr ANYSCAN_ERROR_PAUSED_jfieldId;
			static IntPtr ANYSCAN_ERROR_PENDING_jfieldId;
			static IntPtr ANYSCAN_ERROR_SYNC_FAILED_jfieldId;
			static IntPtr ANYSCAN_ERROR_UNKNOWN_jfieldId;
			static IntPtr ANYSCAN_ERROR_WITH_DATA_FILES_jfieldId;
			static IntPtr ANYSCAN_WARNING_NETWORK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/field[@name='ANYSCAN_ERROR_ARGUMENT']"
			[Register ("ANYSCAN_ERROR_ARGUMENT")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE AnyscanErrorArgument {
				// The first read of AnyscanErrorArgument resolves the field ID and later reads
				// skip that step; every read fetches the static field again and wraps the
				// reference Java returns.
				get {
					if (ANYSCAN_ERROR_ARGUMENT_jfieldId == IntPtr.Zero)
						ANYSCAN_ERROR_ARGUMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYSCAN_ERROR_ARGUMENT", "Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
					// GetStaticObjectField takes the class rather than an instance because enum
					// constants are static fields.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYSCAN_ERROR_ARGUMENT_jfieldId);
					// TransferLocalRef lets the wrapper take over the local reference from the
					// field read, so nothing is deleted by hand.
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/field[@name='ANYSCAN_ERROR_FILE_IO']"
			[Register ("ANYSCAN_ERROR_FILE_IO")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE AnyscanErrorFileIo {
				// Same pattern as AnyscanErrorArgument with a different field name; a misspelled
				// name in the string would only fail at run time, on the first read.
				get {
					if (ANYSCAN_ERROR_FILE_IO_jfieldId == IntPtr.Zero)
						ANYSCAN_ERROR_FILE_IO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYSCAN_ERROR_FILE_IO", "Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYSCAN_ERROR_FILE_IO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/field[@name='ANYSCAN_ERROR_IGNORED']"
			[Register ("ANYSCAN_ERROR_IGNORED")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE AnyscanErrorIgnored {
				get {
					if (ANYSCAN_ERROR_IGNORED_jfieldId == IntPtr.Zero)
						ANYSCAN_ERROR_IGNORED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYSCAN_ERROR_IGNORED", "Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYSCAN_ERROR_IGNORED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/field[@name='ANYSCAN_ERROR_INVALID_CREDENTIALS']"
			[Register ("ANYSCAN_ERROR_INVALID_CREDENTIALS")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE AnyscanErrorInvalidCredentials {
				get {
					if (ANYSCAN_ERROR_INVALID_CREDENTIALS_jfieldId == IntPtr.Zero)
						ANYSCAN_ERROR_INVALID_CREDENTIALS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYSCAN_ERROR_INVALID_CREDENTIALS", "Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYSCAN_ERROR_INVALID_CREDENTIALS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/field[@name='ANYSCAN_ERROR_NETWORK']"
			[Register ("ANYSCAN_ERROR_NETWORK")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE AnyscanErrorNetwork {
				get {
					if (ANYSCAN_ERROR_NETWORK_jfieldId == IntPtr.Zero)
						ANYSCAN_ERROR_NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYSCAN_ERROR_NETWORK", "Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYSCAN_ERROR_NETWORK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/field[@name='ANYSCAN_ERROR_NONE']"
			[Register ("ANYSCAN_ERROR_NONE")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE AnyscanErrorNone {
				get {
					// AnyscanErrorNone follows the same lookup and read steps as the other
					// constants; nothing is cached apart from the field ID.
					if (ANYSCAN_ERROR_NONE_jfieldId == IntPtr.Zero)
						ANYSCAN_ERROR_NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYSCAN_ERROR_NONE", "Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYSCAN_ERROR_NONE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/field[@name='ANYSCAN_ERROR_NOT_INITIALIZED']"
			[Register ("ANYSCAN_ERROR_NOT_INITIALIZED")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE AnyscanErrorNotInitialized {
				get {
					if (ANYSCAN_ERROR_NOT_INITIALIZED_jfieldId == IntPtr.Zero)
						ANYSCAN_ERROR_NOT_INITIALIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYSCAN_ERROR_NOT_INITIALIZED", "Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYSCAN_ERROR_NOT_INITIALIZED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/field[@name='ANYSCAN_ERROR_PAUSED']"
			[Register ("ANYSCAN_ERROR_PAUSED")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE AnyscanErrorPaused {
				get {
					if (ANYSCAN_ERROR_PAUSED_jfieldId == IntPtr.Zero)
						ANYSCAN_ERROR_PAUSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYSCAN_ERROR_PAUSED", "Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYSCAN_ERROR_PAUSED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/field[@name='ANYSCAN_ERROR_PENDING']"
			[Register ("ANYSCAN_ERROR_PENDING")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE AnyscanErrorPending {
				get {
					if (ANYSCAN_ERROR_PENDING_jfieldId == IntPtr.Zero)
						ANYSCAN_ERROR_PENDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYSCAN_ERROR_PENDING", "Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYSCAN_ERROR_PENDING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/field[@name='ANYSCAN_ERROR_SYNC_FAILED']"
			[Register ("ANYSCAN_ERROR_SYNC_FAILED")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE AnyscanErrorSyncFailed {
				get {
					if (ANYSCAN_ERROR_SYNC_FAILED_jfieldId == IntPtr.Zero)
						ANYSCAN_ERROR_SYNC_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYSCAN_ERROR_SYNC_FAILED", "Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYSCAN_ERROR_SYNC_FAILED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/field[@name='ANYSCAN_ERROR_UNKNOWN']"
			[Register ("ANYSCAN_ERROR_UNKNOWN")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE AnyscanErrorUnknown {
				get {
					if (ANYSCAN_ERROR_UNKNOWN_jfieldId == IntPtr.Zero)
						ANYSCAN_ERROR_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYSCAN_ERROR_UNKNOWN", "Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYSCAN_ERROR_UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/field[@name='ANYSCAN_ERROR_WITH_DATA_FILES']"
			[Register ("ANYSCAN_ERROR_WITH_DATA_FILES")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE AnyscanErrorWithDataFiles {
				get {
					if (ANYSCAN_ERROR_WITH_DATA_FILES_jfieldId == IntPtr.Zero)
						ANYSCAN_ERROR_WITH_DATA_FILES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYSCAN_ERROR_WITH_DATA_FILES", "Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYSCAN_ERROR_WITH_DATA_FILES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/field[@name='ANYSCAN_WARNING_NETWORK']"
			[Register ("ANYSCAN_WARNING_NETWORK")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE AnyscanWarningNetwork {
				get {
					if (ANYSCAN_WARNING_NETWORK_jfieldId == IntPtr.Zero)
						ANYSCAN_WARNING_NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYSCAN_WARNING_NETWORK", "Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYSCAN_WARNING_NETWORK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache slot for the enum's global class reference, filled by FindClass on the first
			/// class_ref read.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides Anyscan.class_ref inside this nested type, so every field and method lookup
			/// above targets the enum class rather than Anyscan.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE", ref java_class_handle); 
				}
			}

			/// <summary>
			/// Lets the runtime treat this enum class as the boundary of the bound hierarchy;
			/// because the type is sealed, no managed subclass can sit below it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ANYSCAN_ERROR_CODE); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot construct one; instances come from
			/// wrapping references that Java returns.
			/// </summary>
			internal ANYSCAN_ERROR_CODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;

			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_ERROR_CODE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;", "")]
			public static unsafe global::Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE[] Values ()
			{
				// values() is static, so its ID comes from GetStaticMethodID and the call goes to
				// class_ref with no instance handle.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/anyscan/core/Anyscan$ANYSCAN_ERROR_CODE;");
				try {
					// GetArray builds a managed ANYSCAN_ERROR_CODE[] from the Java array and,
					// through TransferLocalRef, takes care of the array's local reference.
					return (Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Anyscan.Core.Anyscan.ANYSCAN_ERROR_CODE));
				} finally {
				}
			}
			static IntPtr id_values;
		}
	}
}
