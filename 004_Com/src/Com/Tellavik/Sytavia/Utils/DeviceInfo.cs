/*
 * Exposes static members of the Java class com/tellavik/sytavia/utils/DeviceInfo to C# as
 * read-only static properties, each of which calls the matching Java static method through JNI.
 * Every getter takes the same path: it gets the class handle from class_ref, looks up its method
 * ID on first use and caches it in a static IntPtr field, calls the method, and then turns the
 * result into a managed string, bool, int or Location. The class handle and the method IDs are
 * static state shared by all callers. They are filled lazily, so a property can be read without
 * any setup call first.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Locations;

namespace Com.Tellavik.Sytavia.Utils
{
	/// <summary>
	/// The Register attribute ties this type to the Java class name. DoNotGenerateAcw=true means no
	/// Java callable wrapper is produced, because the Java class already exists and is only being
	/// wrapped.
	/// </summary>
	[global::Android.Runtime.Register ("com/tellavik/sytavia/utils/DeviceInfo", DoNotGenerateAcw=true)]
	public class DeviceInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI class handle, zero until the first lookup; FindClass fills it through the ref
		/// parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every static getter reaches the Java class through this property, so the class
				// is looked up once and the cached handle is reused on later reads.
				return JNIEnv.FindClass ("com/tellavik/sytavia/utils/DeviceInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Along with ThresholdType, this reports which Java class and managed type this wrapper
		/// stands for; the Java.Lang.Object base uses that pair when deciding how to dispatch calls
		/// on instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceInfo); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference, and transfer says
		/// whether the wrapper takes ownership of that handle. With no public constructor, C# code
		/// uses only the static properties.
		/// </summary>
		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for getAndroidVersion; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getAndroidVersion;
		public static unsafe string AndroidVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getAndroidVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAndroidVersion", "()Ljava/lang/String;", "GetGetAndroidVersionHandler")]
			get {
				// The first read pays for GetStaticMethodID and later reads reuse the stored ID.
				// The name and the signature string must match the Java method exactly, or the
				// lookup fails on that first read rather than when the class loads.
				if (id_getAndroidVersion == IntPtr.Zero)
					id_getAndroidVersion = JNIEnv.GetStaticMethodID (class_ref, "getAndroidVersion", "()Ljava/lang/String;");
			try {
			// The call returns a JNI local reference. GetString with TransferLocalRef copies it
			// into a .NET string and releases the reference, so repeated reads do not pile up
			// local refs; a Java null comes back as null.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAndroidVersion), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Same lazy-ID pattern as AndroidVersion. The name passed to GetStaticMethodID, the
		/// Register attribute and the "()Ljava/lang/String;" signature must all agree whenever this
		/// changes.
		/// </summary>
		static IntPtr id_getApplicationVersion;
		public static unsafe string ApplicationVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getApplicationVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getApplicationVersion", "()Ljava/lang/String;", "GetGetApplicationVersionHandler")]
			get {
				if (id_getApplicationVersion == IntPtr.Zero)
					id_getApplicationVersion = JNIEnv.GetStaticMethodID (class_ref, "getApplicationVersion", "()Ljava/lang/String;");
			try {
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApplicationVersion), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Holds the getCountryCode method ID, filled on the first read of CountryCode.
		/// </summary>
		static IntPtr id_getCountryCode;
		public static unsafe string CountryCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getCountryCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCountryCode", "()Ljava/lang/String;", "GetGetCountryCodeHandler")]
			get {
				if (id_getCountryCode == IntPtr.Zero)
					id_getCountryCode = JNIEnv.GetStaticMethodID (class_ref, "getCountryCode", "()Ljava/lang/String;");
			try {
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCountryCode), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Each property keeps its own ID field, so renaming or retyping one Java method touches
		/// only its own field, lookup string and Register attribute.
		/// </summary>
		static IntPtr id_getDeviceDetails;
		public static unsafe string DeviceDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getDeviceDetails' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceDetails", "()Ljava/lang/String;", "GetGetDeviceDetailsHandler")]
			get {
				if (id_getDeviceDetails == IntPtr.Zero)
					id_getDeviceDetails = JNIEnv.GetStaticMethodID (class_ref, "getDeviceDetails", "()Ljava/lang/String;");
			try {
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceDetails), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Method ID for getDeviceId, resolved against class_ref like the others.
		/// </summary>
		static IntPtr id_getDeviceId;
		public static unsafe string DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getDeviceId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetStaticMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
			try {
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		static IntPtr id_getDevicePublicId;
		static IntPtr id_setDevicePublicId_Ljava_lang_String_;
		/// <summary>
		/// Exposed here as a read-only property; the getter converts the returned string reference
		/// exactly as AndroidVersion does.
		/// </summary>
		public static unsafe string DevicePublicId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getDevicePublicId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDevicePublicId", "()Ljava/lang/String;", "GetGetDevicePublicIdHandler")]
			get {
				if (id_getDevicePublicId == IntPtr.Zero)
					id_getDevicePublicId = JNIEnv.GetStaticMethodID (class_ref, "getDevicePublicId", "()Ljava/lang/String;");
			try {
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDevicePublicId), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		static IntPtr id_getSytaviaId;
		/// <summary>
		/// Reads getSytaviaId through the same cached-ID and GetString path.
		/// </summary>
		public static unsafe string SytaviaId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getSytaviaId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSytaviaId", "()Ljava/lang/String;", "GetGetSytaviaIdHandler")]
			get {
				if (id_getSytaviaId == IntPtr.Zero)
					id_getSytaviaId = JNIEnv.GetStaticMethodID (class_ref, "getSytaviaId", "()Ljava/lang/String;");
			try {
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSytaviaId), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		static IntPtr id_getSytaviaVersion;
		/// <summary>
		/// Same string-returning pattern, backed by id_getSytaviaVersion.
		/// </summary>
		public static unsafe string SytaviaVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getSytaviaVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSytaviaVersion", "()Ljava/lang/String;", "GetGetSytaviaVersionHandler")]
			get {
				if (id_getSytaviaVersion == IntPtr.Zero)
					id_getSytaviaVersion = JNIEnv.GetStaticMethodID (class_ref, "getSytaviaVersion", "()Ljava/lang/String;");
			try {
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSytaviaVersion), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		static IntPtr id_getGcmRegistrationId;
		static IntPtr id_setGcmRegistrationId_Ljava_lang_String_;
		/// <summary>
		/// The getter reads getGcmRegistrationId and returns null when the Java side returns null.
		/// </summary>
		public static unsafe string GcmRegistrationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getGcmRegistrationId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGcmRegistrationId", "()Ljava/lang/String;", "GetGetGcmRegistrationIdHandler")]
			get {
				if (id_getGcmRegistrationId == IntPtr.Zero)
					id_getGcmRegistrationId = JNIEnv.GetStaticMethodID (class_ref, "getGcmRegistrationId", "()Ljava/lang/String;");
			try {
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGcmRegistrationId), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		static IntPtr id_hasNewDeviceId;
		/// <summary>
		/// "()Z" is the JNI boolean signature, so the lookup and the call must both use the boolean
		/// form.
		/// </summary>
		public static unsafe bool HasNewDeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='hasNewDeviceId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasNewDeviceId", "()Z", "GetHasNewDeviceIdHandler")]
			get {
				if (id_hasNewDeviceId == IntPtr.Zero)
					id_hasNewDeviceId = JNIEnv.GetStaticMethodID (class_ref, "hasNewDeviceId", "()Z");
			try {
			// CallStaticBooleanMethod returns a primitive, so there is no local reference to
			// release and no conversion step as the string getters need.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasNewDeviceId);
			} finally {
			}
			}
		}

		static IntPtr id_getLanguageCode;
		/// <summary>
		/// Holds the getLanguageCode ID; the getter follows the standard string path.
		/// </summary>
		public static unsafe string LanguageCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getLanguageCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLanguageCode", "()Ljava/lang/String;", "GetGetLanguageCodeHandler")]
			get {
				if (id_getLanguageCode == IntPtr.Zero)
					id_getLanguageCode = JNIEnv.GetStaticMethodID (class_ref, "getLanguageCode", "()Ljava/lang/String;");
			try {
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLanguageCode), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		static IntPtr id_getLocation;
		static IntPtr id_setLocation_Landroid_location_Location_;
		/// <summary>
		/// Unlike the string getters, this one wraps a Java object, so the managed type in
		/// GetObject must match the class in the "()Landroid/location/Location;" signature.
		/// </summary>
		public static unsafe Android.Locations.Location Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getLocation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetStaticMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
			try {
			// GetObject with TransferLocalRef wraps the returned local reference in a managed
			// Android.Locations.Location and takes ownership of it. A null Java result gives a
			// null Location.
			return global::Java.Lang.Object.GetObject<Android.Locations.Location> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLocation), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		static IntPtr id_getPackageName;
		/// <summary>
		/// Calls the Java static getPackageName on DeviceInfo, resolved through class_ref.
		/// </summary>
		public static unsafe string PackageName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getPackageName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler")]
			get {
				if (id_getPackageName == IntPtr.Zero)
					id_getPackageName = JNIEnv.GetStaticMethodID (class_ref, "getPackageName", "()Ljava/lang/String;");
			try {
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPackageName), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		static IntPtr id_getTimeZone;
		/// <summary>
		/// "()I" maps to a 32-bit JNI int and comes back as a C# int with no conversion.
		/// </summary>
		public static unsafe int TimeZone {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getTimeZone' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTimeZone", "()I", "GetGetTimeZoneHandler")]
			get {
				if (id_getTimeZone == IntPtr.Zero)
					id_getTimeZone = JNIEnv.GetStaticMethodID (class_ref, "getTimeZone", "()I");
			try {
			// The int is returned as is, so its meaning and unit are whatever the Java method
			// defines.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getTimeZone);
			} finally {
			}
			}
		}

		static IntPtr id_getVariant;
		/// <summary>
		/// Last of the string getters; it caches id_getVariant and converts the result with
		/// GetString like the rest.
		/// </summary>
		public static unsafe string Variant {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.utils']/class[@name='DeviceInfo']/method[@name='getVariant' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVariant", "()Ljava/lang/String;", "GetGetVariantHandler")]
			get {
				if (id_getVariant == IntPtr.Zero)
					id_getVariant = JNIEnv.GetStaticMethodID (class_ref, "getVariant", "()Ljava/lang/String;");
			try {
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getVariant), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		static IntPtr id_getLocation_Landroid_content_Context_Landroid_location_LocationListener_;

		static IntPtr id_retrieveInfo_Landroid_content_Context_;

		static IntPtr id_setSytaviaId_Landroid_content_Context_Ljava_lang_String_;
	}
}
