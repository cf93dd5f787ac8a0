/*
 * Binds a Java class to C# through JNI. It exposes the Java class's static configuration fields as
 * static properties, plus its static clearCache method and a constructor that creates the Java
 * object. Each member looks up its JNI field or method ID on first use and caches it in a static
 * field for later calls. The class itself is resolved through class_ref, which stores the lookup
 * result in java_class_handle. String accessors convert between managed strings and Java string
 * references, and they release the local references they create.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

	namespace Sytavia.Orm {
		/// <summary>
		/// DoNotGenerateAcw tells the build not to generate a Java wrapper, because
		/// sytavia/orm/SugarConfig already exists on the Java side and this type only binds to it.
		/// </summary>
		[global::Android.Runtime.Register ("sytavia/orm/SugarConfig", DoNotGenerateAcw=true)]
		public class SugarConfig : global::Java.Lang.Object {
			/// <summary>
			/// Field IDs start as IntPtr.Zero. Each property accessor fills in its own ID on first
			/// use, and every later get or set reuses it.
			/// </summary>
			static IntPtr databaseName_jfieldId;
			static IntPtr databaseVersion_jfieldId;
			static IntPtr domainPackageName_jfieldId;

			/// <summary>
			/// Passed by ref to FindClass in class_ref, so the class lookup result is kept here
			/// after the first call.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership
			/// of the given reference.
			/// </summary>
			protected SugarConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='sytavia.orm']/class[@name='SugarConfig']/constructor[@name='SugarConfig' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public SugarConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, no new Java object is created.
				if (Handle != IntPtr.Zero)
					return;
				try {
					// A managed subclass needs its own Java peer type, so its instance is created
					// from GetType() rather than from the cached constructor ID.
					if (GetType () != typeof (SugarConfig)) {
								SetHandle (
		Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
		JniHandleOwnership.TransferLocalRef);
		Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
		return;
					}
		// The no-argument constructor ID is looked up once and shared by all later instances.
		if (id_ctor == IntPtr.Zero)
												id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		// StartCreateInstance returns a local reference that SetHandle takes over through
		// TransferLocalRef. FinishCreateInstance then runs the Java constructor on that object.
		SetHandle (
		Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
		JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='sytavia.orm']/class[@name='SugarConfig']/field[@name='databaseName']"
			[Register ("databaseName")]
			public static string DatabaseName {
				get {
			if (databaseName_jfieldId == IntPtr.Zero)
				databaseName_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "databaseName", "Ljava/lang/String;");
			// GetStaticObjectField returns a local reference; GetString takes ownership of it and
			// converts it to a managed string.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, databaseName_jfieldId);
			return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
			if (databaseName_jfieldId == IntPtr.Zero)
				databaseName_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "databaseName", "Ljava/lang/String;");

			// NewString creates a Java string local reference, which the finally block deletes
			// whether or not the field write succeeds.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JNIEnv.SetStaticField (class_ref, databaseName_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='sytavia.orm']/class[@name='SugarConfig']/field[@name='databaseVersion']"
			[Register ("databaseVersion")]
			public static int DatabaseVersion {
				get {
			if (databaseVersion_jfieldId == IntPtr.Zero)
				databaseVersion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "databaseVersion", "I");
			// An int field is read by value, so no reference needs releasing.
			return JNIEnv.GetStaticIntField (class_ref, databaseVersion_jfieldId);
				}
				set {
			if (databaseVersion_jfieldId == IntPtr.Zero)
				databaseVersion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "databaseVersion", "I");
			JNIEnv.SetStaticField (class_ref, databaseVersion_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='sytavia.orm']/class[@name='SugarConfig']/field[@name='domainPackageName']"
			[Register ("domainPackageName")]
			public static string DomainPackageName {
				get {
			if (domainPackageName_jfieldId == IntPtr.Zero)
				domainPackageName_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "domainPackageName", "Ljava/lang/String;");
			// Reads the string the same way as DatabaseName, with GetString owning the returned
			// local reference.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, domainPackageName_jfieldId);
			return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
			if (domainPackageName_jfieldId == IntPtr.Zero)
				domainPackageName_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "domainPackageName", "Ljava/lang/String;");

			// As in DatabaseName, the temporary Java string is deleted after the write, even if
			// SetStaticField throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JNIEnv.SetStaticField (class_ref, domainPackageName_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
				}
			}

			/// <summary>
			/// Every field and method lookup in this class goes through this property, which only
			/// calls FindClass while java_class_handle is still unset.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sytavia/orm/SugarConfig", ref java_class_handle);
				}
			}

			/// <summary>
			/// Together with ThresholdType, this reports this binding's Java class and managed type
			/// to the base Java.Lang.Object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SugarConfig); }
			}

			/// <summary>
			/// Method IDs follow the same caching scheme as the field IDs and stay IntPtr.Zero
			/// until first lookup.
			/// </summary>
			static IntPtr id_ctor;
			static IntPtr id_clearCache;
			static IntPtr id_configure_Ljava_lang_String_Ljava_lang_String_I;
			static IntPtr id_getDatabaseName_Landroid_content_Context_;
			static IntPtr id_getDatabaseVersion_Landroid_content_Context_;
			static IntPtr id_getDebugEnabled_Landroid_content_Context_;
			static IntPtr id_getDomainPackageName_Landroid_content_Context_;
			static IntPtr id_getFields_Ljava_lang_Class_;
			static IntPtr id_getMetaDataBoolean_Landroid_content_Context_Ljava_lang_String_;
			static IntPtr id_getMetaDataInteger_Landroid_content_Context_Ljava_lang_String_;
			static IntPtr id_getMetaDataString_Landroid_content_Context_Ljava_lang_String_;
			static IntPtr id_setFields_Ljava_lang_Class_Ljava_util_List_;

			// Metadata.xml XPath method reference: path="/api/package[@name='sytavia.orm']/class[@name='SugarConfig']/method[@name='clearCache' and count(parameter)=0]"
			[Register ("clearCache", "()V", "")]
			public static void ClearCache ()
			{
				// Looks up the static method ID on first call and reuses it afterwards.
				if (id_clearCache == IntPtr.Zero)
					id_clearCache = JNIEnv.GetStaticMethodID (class_ref, "clearCache", "()V");
				try {

					JNIEnv.CallStaticVoidMethod  (class_ref, id_clearCache);
				} finally {
				}
			}
		}
	}
