/*
 * Mirrors the Java enum Anyscan$ANYSCAN_STATE. Each of five static properties resolves a field ID
 * once, reads the static field through this enum's own class_ref and wraps the reference Java
 * returns. Instances come only from Java, since the wrapping constructor is internal, and no
 * values() method is bound here.
 */
using System;
using Android.Runtime;
using Com.Anyscan.Core;

namespace Com.Anyscan.Core
{
	public partial class Anyscan {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_STATE']"
		[Register ("com/anyscan/core/Anyscan$ANYSCAN_STATE", DoNotGenerateAcw=true)]
		public sealed partial class ANYSCAN_STATE : global::Java.Lang.Enum {

			/// <summary>
			/// Field IDs for the five constants, each resolved against this enum's class_ref on the
			/// first read of its property.
			/// </summary>
			static IntPtr INITIALIZED_jfieldId;
			static IntPtr INITIALIZING_jfieldId;
			static IntPtr NOT_INITIALIZED_jfieldId;
			static IntPtr SYNCED_jfieldId;
			static IntPtr SYNCING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_STATE']/field[@name='INITIALIZED']"
			[Register ("INITIALIZED")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_STATE Initialized {
				// Every read fetches the static field again and wraps the returned local
				// reference; only the field ID is kept between reads.
				get {
					if (INITIALIZED_jfieldId == IntPtr.Zero)
						INITIALIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INITIALIZED", "Lcom/anyscan/core/Anyscan$ANYSCAN_STATE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INITIALIZED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_STATE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_STATE']/field[@name='INITIALIZING']"
			[Register ("INITIALIZING")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_STATE Initializing {
				get {
					if (INITIALIZING_jfieldId == IntPtr.Zero)
						INITIALIZING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INITIALIZING", "Lcom/anyscan/core/Anyscan$ANYSCAN_STATE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INITIALIZING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_STATE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_STATE']/field[@name='NOT_INITIALIZED']"
			[Register ("NOT_INITIALIZED")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_STATE NotInitialized {
				get {
					if (NOT_INITIALIZED_jfieldId == IntPtr.Zero)
						NOT_INITIALIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_INITIALIZED", "Lcom/anyscan/core/Anyscan$ANYSCAN_STATE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_INITIALIZED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_STATE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_STATE']/field[@name='SYNCED']"
			[Register ("SYNCED")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_STATE Synced {
				get {
					if (SYNCED_jfieldId == IntPtr.Zero)
						SYNCED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYNCED", "Lcom/anyscan/core/Anyscan$ANYSCAN_STATE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SYNCED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_STATE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.anyscan.core']/class[@name='Anyscan.ANYSCAN_STATE']/field[@name='SYNCING']"
			[Register ("SYNCING")]
			public static global::Com.Anyscan.Core.Anyscan.ANYSCAN_STATE Syncing {
				get {
					if (SYNCING_jfieldId == IntPtr.Zero)
						SYNCING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYNCING", "Lcom/anyscan/core/Anyscan$ANYSCAN_STATE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SYNCING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Anyscan.Core.Anyscan.ANYSCAN_STATE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Points at the state enum and hides Anyscan.class_ref, which makes the field lookups
			/// above resolve in the right class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/anyscan/core/Anyscan$ANYSCAN_STATE", ref java_class_handle); 
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ANYSCAN_STATE); }
			}

			/// <summary>
			/// Only an internal wrapping constructor exists, so states are obtained from Java
			/// rather than built in managed code.
			/// </summary>
			internal ANYSCAN_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
