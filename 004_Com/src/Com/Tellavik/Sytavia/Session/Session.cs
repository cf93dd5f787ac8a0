/*
 * Wraps a Java session object for C# code through JNI, so each property and method forwards to a
 * Java field or method on the instance behind Handle. Every member looks up its JNI field or
 * method ID on first use from class_ref and keeps it in a static IntPtr that all instances share.
 * Field properties read and write Java fields directly. Virtual members call Java methods, and
 * their static n_ handlers, wrapped into delegates on request, route calls coming from Java back
 * into C# overrides. Local references created to pass objects into Java are deleted in finally
 * blocks, and returned references are adopted with TransferLocalRef.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;

namespace Com.Tellavik.Sytavia.Session {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']"
	[global::Android.Runtime.Register ("com/tellavik/sytavia/session/Session", DoNotGenerateAcw=true)]
	public partial class Session : global::Java.Lang.Object {

		/// <summary>
		/// Field ID for applicationId, zero until the first get or set. JNI field IDs belong to the
		/// class, so one cached value serves every instance. Two threads racing on the first access
		/// would both store the same ID.
		/// </summary>
		static IntPtr applicationId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='applicationId']"
		[Register ("applicationId")]
		public string ApplicationId {
			get {
				// The descriptor Ljava/lang/String; must match the Java field's declared type
				// exactly, or GetFieldID finds no field and the lookup fails instead of returning
				// an ID.
				if (applicationId_jfieldId == IntPtr.Zero)
					applicationId_jfieldId = JNIEnv.GetFieldID (class_ref, "applicationId", "Ljava/lang/String;");
				// GetObjectField returns a fresh local reference, which takes a slot in the JNI
				// local reference table until it is released.
				IntPtr __ptr = JNIEnv.GetObjectField (Handle, applicationId_jfieldId);
				// GetString copies the Java characters into a .NET string. Because of
				// TransferLocalRef, it also frees the local reference from the previous line. A
				// Java null field gives a null string, not an empty one.
				return JNIEnv.GetString (__ptr, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the lazy lookup because either accessor may be the first one
				// to run on this class.
				if (applicationId_jfieldId == IntPtr.Zero)
					applicationId_jfieldId = JNIEnv.GetFieldID (class_ref, "applicationId", "Ljava/lang/String;");
				// NewString builds a Java string from value as a new local reference, which this
				// method owns until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// SetField stores the reference in the Java field. The field then keeps the
					// string alive on the Java side, so the local reference is no longer needed.
					JNIEnv.SetField (Handle, applicationId_jfieldId, native_value);
				} finally {
					// Deleting in finally frees the local reference even when SetField throws.
					// Without it, repeated sets from a long-running native frame could fill the
					// local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the asap field, which the descriptor below types as org.json.JSONArray.
		/// </summary>
		static IntPtr asap_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='asap']"
		[Register ("asap")]
		public global::Org.Json.JSONArray Asap {
			get {
				if (asap_jfieldId == IntPtr.Zero)
					asap_jfieldId = JNIEnv.GetFieldID (class_ref, "asap", "Lorg/json/JSONArray;");
				// Same lookup and read as ApplicationId, but the reference is wrapped as a Java
				// object instead of being converted to a .NET value.
				IntPtr __ptr = JNIEnv.GetObjectField (Handle, asap_jfieldId);
				// GetObject returns the C# peer for the Java array, or null when the field is
				// null. TransferLocalRef lets it take over and release the local reference from
				// the previous line.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (asap_jfieldId == IntPtr.Zero)
					asap_jfieldId = JNIEnv.GetFieldID (class_ref, "asap", "Lorg/json/JSONArray;");
				// ToLocalJniHandle makes a new local reference to the Java object behind value,
				// leaving the caller's wrapper and its own reference as they are. A null value
				// gives a zero handle, which stores Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, asap_jfieldId, native_value);
				} finally {
					// Only the temporary local reference is deleted here, so value stays usable by
					// the caller afterwards.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the string field campaignButtonPressedId. Its get and set follow the same
		/// steps as ApplicationId.
		/// </summary>
		static IntPtr campaignButtonPressedId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='campaignButtonPressedId']"
		[Register ("campaignButtonPressedId")]
		public string CampaignButtonPressedId {
			get {
				if (campaignButtonPressedId_jfieldId == IntPtr.Zero)
					campaignButtonPressedId_jfieldId = JNIEnv.GetFieldID (class_ref, "campaignButtonPressedId", "Ljava/lang/String;");
				IntPtr __ptr = JNIEnv.GetObjectField (Handle, campaignButtonPressedId_jfieldId);
				// An unset Java field comes back here as null, so callers must not assume a
				// non-null string.
				return JNIEnv.GetString (__ptr, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (campaignButtonPressedId_jfieldId == IntPtr.Zero)
					campaignButtonPressedId_jfieldId = JNIEnv.GetFieldID (class_ref, "campaignButtonPressedId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, campaignButtonPressedId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for currentLocation, an android.location.Location reference field.
		/// </summary>
		static IntPtr currentLocation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='currentLocation']"
		[Register ("currentLocation")]
		public global::Android.Locations.Location CurrentLocation {
			get {
				if (currentLocation_jfieldId == IntPtr.Zero)
					currentLocation_jfieldId = JNIEnv.GetFieldID (class_ref, "currentLocation", "Landroid/location/Location;");
				IntPtr __ptr = JNIEnv.GetObjectField (Handle, currentLocation_jfieldId);
				// Returns the Location peer for the stored Java object, or null when the field
				// holds no location.
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (currentLocation_jfieldId == IntPtr.Zero)
					currentLocation_jfieldId = JNIEnv.GetFieldID (class_ref, "currentLocation", "Landroid/location/Location;");
				// Passing null yields a zero handle, so the Java field is set to null and the
				// stored location is cleared.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, currentLocation_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java long field endTime. The J descriptor marks a 64-bit primitive,
		/// which maps to C# long with the same range.
		/// </summary>
		static IntPtr endTime_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='endTime']"
		[Register ("endTime")]
		public long EndTime {
			get {
				if (endTime_jfieldId == IntPtr.Zero)
					endTime_jfieldId = JNIEnv.GetFieldID (class_ref, "endTime", "J");
				// Primitive fields come back by value, so there is no reference to wrap or
				// release.
				return JNIEnv.GetLongField (Handle, endTime_jfieldId);
			}
			set {
				if (endTime_jfieldId == IntPtr.Zero)
					endTime_jfieldId = JNIEnv.GetFieldID (class_ref, "endTime", "J");
				// The finally block is empty because a long is passed by value and no local
				// reference is created.
				try {
					JNIEnv.SetField (Handle, endTime_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for geolocation, a JSONArray field that is read and written the same way as
		/// Asap.
		/// </summary>
		static IntPtr geolocation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='geolocation']"
		[Register ("geolocation")]
		public global::Org.Json.JSONArray Geolocation {
			get {
				if (geolocation_jfieldId == IntPtr.Zero)
					geolocation_jfieldId = JNIEnv.GetFieldID (class_ref, "geolocation", "Lorg/json/JSONArray;");
				IntPtr __ptr = JNIEnv.GetObjectField (Handle, geolocation_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (geolocation_jfieldId == IntPtr.Zero)
					geolocation_jfieldId = JNIEnv.GetFieldID (class_ref, "geolocation", "Lorg/json/JSONArray;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, geolocation_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for handShake. The descriptor names the Java HandShake class, so the C#
		/// HandShake type used here must bind that same class.
		/// </summary>
		static IntPtr handShake_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='handShake']"
		[Register ("handShake")]
		public global::Com.Tellavik.Sytavia.Handshake.HandShake HandShake {
			get {
				if (handShake_jfieldId == IntPtr.Zero)
					handShake_jfieldId = JNIEnv.GetFieldID (class_ref, "handShake", "Lcom/tellavik/sytavia/handshake/HandShake;");
				IntPtr __ptr = JNIEnv.GetObjectField (Handle, handShake_jfieldId);
				// GetObject finds or creates the C# HandShake peer for the stored Java object, or
				// returns null when the field is unset.
				return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.HandShake> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (handShake_jfieldId == IntPtr.Zero)
					handShake_jfieldId = JNIEnv.GetFieldID (class_ref, "handShake", "Lcom/tellavik/sytavia/handshake/HandShake;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, handShake_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for has_crashed. Z is the JNI descriptor for a Java boolean.
		/// </summary>
		static IntPtr has_crashed_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='has_crashed']"
		[Register ("has_crashed")]
		public bool HasCrashed {
			get {
				if (has_crashed_jfieldId == IntPtr.Zero)
					has_crashed_jfieldId = JNIEnv.GetFieldID (class_ref, "has_crashed", "Z");
				// GetBooleanField converts the JNI boolean to a C# bool, so no reference handling
				// is needed.
				return JNIEnv.GetBooleanField (Handle, has_crashed_jfieldId);
			}
			set {
				if (has_crashed_jfieldId == IntPtr.Zero)
					has_crashed_jfieldId = JNIEnv.GetFieldID (class_ref, "has_crashed", "Z");
				try {
					JNIEnv.SetField (Handle, has_crashed_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for interval, a Java int (descriptor I) that matches C# int in its 32-bit
		/// signed range.
		/// </summary>
		static IntPtr interval_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='interval']"
		[Register ("interval")]
		public int Interval {
			get {
				if (interval_jfieldId == IntPtr.Zero)
					interval_jfieldId = JNIEnv.GetFieldID (class_ref, "interval", "I");
				return JNIEnv.GetIntField (Handle, interval_jfieldId);
			}
			set {
				if (interval_jfieldId == IntPtr.Zero)
					interval_jfieldId = JNIEnv.GetFieldID (class_ref, "interval", "I");
				try {
					JNIEnv.SetField (Handle, interval_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for lastReport, a 64-bit long field handled like EndTime.
		/// </summary>
		static IntPtr lastReport_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='lastReport']"
		[Register ("lastReport")]
		public long LastReport {
			get {
				if (lastReport_jfieldId == IntPtr.Zero)
					lastReport_jfieldId = JNIEnv.GetFieldID (class_ref, "lastReport", "J");
				return JNIEnv.GetLongField (Handle, lastReport_jfieldId);
			}
			set {
				if (lastReport_jfieldId == IntPtr.Zero)
					lastReport_jfieldId = JNIEnv.GetFieldID (class_ref, "lastReport", "J");
				try {
					JNIEnv.SetField (Handle, lastReport_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for latitude, a Java double (descriptor D).
		/// </summary>
		static IntPtr latitude_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='latitude']"
		[Register ("latitude")]
		public double Latitude {
			get {
				if (latitude_jfieldId == IntPtr.Zero)
					latitude_jfieldId = JNIEnv.GetFieldID (class_ref, "latitude", "D");
				return JNIEnv.GetDoubleField (Handle, latitude_jfieldId);
			}
			set {
				if (latitude_jfieldId == IntPtr.Zero)
					latitude_jfieldId = JNIEnv.GetFieldID (class_ref, "latitude", "D");
				try {
					JNIEnv.SetField (Handle, latitude_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for launchNumber, an int field. The setter stores whatever value it is given;
		/// there is no range check on this side.
		/// </summary>
		static IntPtr launchNumber_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='launchNumber']"
		[Register ("launchNumber")]
		public int LaunchNumber {
			get {
				if (launchNumber_jfieldId == IntPtr.Zero)
					launchNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "launchNumber", "I");
				return JNIEnv.GetIntField (Handle, launchNumber_jfieldId);
			}
			set {
				if (launchNumber_jfieldId == IntPtr.Zero)
					launchNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "launchNumber", "I");
				try {
					JNIEnv.SetField (Handle, launchNumber_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for longitude, a double field. Each setter writes only its own field, so
		/// latitude and longitude are updated separately.
		/// </summary>
		static IntPtr longitude_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='longitude']"
		[Register ("longitude")]
		public double Longitude {
			get {
				if (longitude_jfieldId == IntPtr.Zero)
					longitude_jfieldId = JNIEnv.GetFieldID (class_ref, "longitude", "D");
				return JNIEnv.GetDoubleField (Handle, longitude_jfieldId);
			}
			set {
				if (longitude_jfieldId == IntPtr.Zero)
					longitude_jfieldId = JNIEnv.GetFieldID (class_ref, "longitude", "D");
				try {
					JNIEnv.SetField (Handle, longitude_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for min_items. The C# name MinItems maps to the underscored Java name used in
		/// the Register attribute and in GetFieldID.
		/// </summary>
		static IntPtr min_items_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='min_items']"
		[Register ("min_items")]
		public int MinItems {
			get {
				if (min_items_jfieldId == IntPtr.Zero)
					min_items_jfieldId = JNIEnv.GetFieldID (class_ref, "min_items", "I");
				return JNIEnv.GetIntField (Handle, min_items_jfieldId);
			}
			set {
				if (min_items_jfieldId == IntPtr.Zero)
					min_items_jfieldId = JNIEnv.GetFieldID (class_ref, "min_items", "I");
				try {
					JNIEnv.SetField (Handle, min_items_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for pushLinks, which is typed as a JSONObject rather than the JSONArray used
		/// by the other JSON fields.
		/// </summary>
		static IntPtr pushLinks_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='pushLinks']"
		[Register ("pushLinks")]
		public global::Org.Json.JSONObject PushLinks {
			get {
				if (pushLinks_jfieldId == IntPtr.Zero)
					pushLinks_jfieldId = JNIEnv.GetFieldID (class_ref, "pushLinks", "Lorg/json/JSONObject;");
				IntPtr __ptr = JNIEnv.GetObjectField (Handle, pushLinks_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (pushLinks_jfieldId == IntPtr.Zero)
					pushLinks_jfieldId = JNIEnv.GetFieldID (class_ref, "pushLinks", "Lorg/json/JSONObject;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, pushLinks_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for sessionID, a string field with the same null and reference handling as
		/// ApplicationId.
		/// </summary>
		static IntPtr sessionID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='sessionID']"
		[Register ("sessionID")]
		public string SessionID {
			get {
				if (sessionID_jfieldId == IntPtr.Zero)
					sessionID_jfieldId = JNIEnv.GetFieldID (class_ref, "sessionID", "Ljava/lang/String;");
				IntPtr __ptr = JNIEnv.GetObjectField (Handle, sessionID_jfieldId);
				return JNIEnv.GetString (__ptr, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sessionID_jfieldId == IntPtr.Zero)
					sessionID_jfieldId = JNIEnv.GetFieldID (class_ref, "sessionID", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, sessionID_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for startTime, a long field read and written like EndTime.
		/// </summary>
		static IntPtr startTime_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='startTime']"
		[Register ("startTime")]
		public long StartTime {
			get {
				if (startTime_jfieldId == IntPtr.Zero)
					startTime_jfieldId = JNIEnv.GetFieldID (class_ref, "startTime", "J");
				return JNIEnv.GetLongField (Handle, startTime_jfieldId);
			}
			set {
				if (startTime_jfieldId == IntPtr.Zero)
					startTime_jfieldId = JNIEnv.GetFieldID (class_ref, "startTime", "J");
				try {
					JNIEnv.SetField (Handle, startTime_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for state. Its descriptor names the Java SessionState class.
		/// </summary>
		static IntPtr state_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='state']"
		[Register ("state")]
		public global::Com.Tellavik.Sytavia.Session.SessionState State {
			get {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "Lcom/tellavik/sytavia/session/SessionState;");
				IntPtr __ptr = JNIEnv.GetObjectField (Handle, state_jfieldId);
				// Returns the SessionState peer, or null when the Java field holds nothing.
				return global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.SessionState> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "Lcom/tellavik/sytavia/session/SessionState;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, state_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for trackedPages, another JSONArray field handled like Asap.
		/// </summary>
		static IntPtr trackedPages_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='trackedPages']"
		[Register ("trackedPages")]
		public global::Org.Json.JSONArray TrackedPages {
			get {
				if (trackedPages_jfieldId == IntPtr.Zero)
					trackedPages_jfieldId = JNIEnv.GetFieldID (class_ref, "trackedPages", "Lorg/json/JSONArray;");
				IntPtr __ptr = JNIEnv.GetObjectField (Handle, trackedPages_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (trackedPages_jfieldId == IntPtr.Zero)
					trackedPages_jfieldId = JNIEnv.GetFieldID (class_ref, "trackedPages", "Lorg/json/JSONArray;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, trackedPages_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Handle to the Java class, filled in through the ref argument of FindClass on first use
		/// and reused afterwards. Every field and method ID lookup in this class goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass takes the slash-separated JNI class name. Once java_class_handle is
				// non-zero, it returns the stored handle instead of searching again.
				return JNIEnv.FindClass ("com/tellavik/sytavia/session/Session", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that the non-virtual calls below target when the instance is a C#
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every method call to tell an exact Session from a C#
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Session); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='CRASH_KEY']"
		[Register ("CRASH_KEY")]
		public const string CrashKey = (string) "crash";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='DURATION_KEY']"
		[Register ("DURATION_KEY")]
		public const string DurationKey = (string) "duration";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='ID_KEY']"
		[Register ("ID_KEY")]
		public const string IdKey = (string) "id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='PREVISOUS_VISITS_KEY']"
		[Register ("PREVISOUS_VISITS_KEY")]
		public const string PrevisousVisitsKey = (string) "previous_visits";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='REPORTS_KEY']"
		[Register ("REPORTS_KEY")]
		public const string ReportsKey = (string) "reports";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='START_DATE_KEY']"
		[Register ("START_DATE_KEY")]
		public const string StartDateKey = (string) "start_date";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/field[@name='VISIT_KEY']"
		[Register ("VISIT_KEY")]
		public const string VisitKey = (string) "visit";

		/// <summary>
		/// Wraps an existing Java object. transfer tells the base class whether it takes over
		/// javaReference or only makes its own reference to it.
		/// </summary>
		protected Session (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_I;
		static IntPtr id_ctor_IDD;

		/// <summary>
		/// Delegate cache for the getDuration callback, so the marshaling wrapper around
		/// n_GetDuration is built only once.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Duration. The runtime calls it to get the delegate it
		/// binds to Java getDuration for a C# subclass.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Entry point when Java calls getDuration on a C# subclass. It finds the C# peer for
		/// native__this with DoNotTransfer, because that reference belongs to the JNI call frame.
		/// </summary>
		static IntPtr n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual Duration so that any C# override runs. It then returns a new local
			// reference, which Java takes over when the call returns.
			return JNIEnv.ToLocalJniHandle (__this.Duration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDuration, looked up from class_ref and cached on first use.
		/// </summary>
		static IntPtr id_getDuration;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/method[@name='getDuration' and count(parameter)=0]"
		[Register ("getDuration", "()Ljava/lang/Long;", "GetGetDurationHandler")]
		public virtual global::Java.Lang.Long Duration {
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()Ljava/lang/Long;");
				try {

					// An exact Session calls Java virtually. For a C# subclass the call is
					// non-virtual on ThresholdClass: when an override calls base.Duration, a
					// virtual Java call would dispatch back into that same override. The
					// non-virtual branch looks up its method ID on every call. The result is a
					// java.lang.Long wrapper, so it can be null.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getDuration), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isClosed callback, built on the first request.
		/// </summary>
		static Delegate cb_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		/// <summary>
		/// Lets Java read IsClosed from a C# subclass. A bool goes back directly, with no reference
		/// to hand over.
		/// </summary>
		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isClosed, with the ()Z signature for a boolean return.
		/// </summary>
		static IntPtr id_isClosed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/method[@name='isClosed' and count(parameter)=0]"
		[Register ("isClosed", "()Z", "GetIsClosedHandler")]
		public virtual bool IsClosed {
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				try {

					// Same dispatch split as Duration. The result is a plain boolean, so no
					// reference ownership is involved.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isClosed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClosed", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getNbReports callback.
		/// </summary>
		static Delegate cb_getNbReports;
#pragma warning disable 0169
		static Delegate GetGetNbReportsHandler ()
		{
			if (cb_getNbReports == null)
				cb_getNbReports = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNbReports);
			return cb_getNbReports;
		}

		/// <summary>
		/// Returns the int computed by the C# NbReports, which may be a subclass override.
		/// </summary>
		static int n_GetNbReports (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NbReports;
		}
#pragma warning restore 0169

		static IntPtr id_getNbReports;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/method[@name='getNbReports' and count(parameter)=0]"
		[Register ("getNbReports", "()I", "GetGetNbReportsHandler")]
		public virtual int NbReports {
			get {
				if (id_getNbReports == IntPtr.Zero)
					id_getNbReports = JNIEnv.GetMethodID (class_ref, "getNbReports", "()I");
				try {

					// The Java result passes through unchanged. This side does not compare it with
					// the size of Reports.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getNbReports);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNbReports", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getReportAsap callback. The setter has its own cache,
		/// cb_setReportAsap_Lorg_json_JSONObject_.
		/// </summary>
		static Delegate cb_getReportAsap;
#pragma warning disable 0169
		static Delegate GetGetReportAsapHandler ()
		{
			if (cb_getReportAsap == null)
				cb_getReportAsap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReportAsap);
			return cb_getReportAsap;
		}

		/// <summary>
		/// Converts the C# JSONObject into a new local reference for the Java caller; a null object
		/// gives a zero handle.
		/// </summary>
		static IntPtr n_GetReportAsap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReportAsap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setReportAsap callback.
		/// </summary>
		static Delegate cb_setReportAsap_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSetReportAsap_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setReportAsap_Lorg_json_JSONObject_ == null)
				cb_setReportAsap_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReportAsap_Lorg_json_JSONObject_);
			return cb_setReportAsap_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java calling setReportAsap on a C# subclass lands here. The argument is wrapped with
		/// DoNotTransfer because the caller still owns its reference.
		/// </summary>
		static void n_SetReportAsap_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportAsap = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each cache their own ID, because getReportAsap and setReportAsap
		/// are separate Java methods.
		/// </summary>
		static IntPtr id_getReportAsap;
		static IntPtr id_setReportAsap_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/method[@name='getReportAsap' and count(parameter)=0]"
		public virtual unsafe global::Org.Json.JSONObject ReportAsap {
			// The Register attributes sit on the accessors, tying get and set to separate Java
			// methods and separate handlers.
			[Register ("getReportAsap", "()Lorg/json/JSONObject;", "GetGetReportAsapHandler")]
			get {
				if (id_getReportAsap == IntPtr.Zero)
					id_getReportAsap = JNIEnv.GetMethodID (class_ref, "getReportAsap", "()Lorg/json/JSONObject;");
				try {

					// Returns the Java result wrapped as a JSONObject, or null when Java returns
					// null.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getReportAsap), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReportAsap", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter's ID is resolved on its own first use, independently of the getter's.
			[Register ("setReportAsap", "(Lorg/json/JSONObject;)V", "GetSetReportAsap_Lorg_json_JSONObject_Handler")]
			set {
				if (id_setReportAsap_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_setReportAsap_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setReportAsap", "(Lorg/json/JSONObject;)V");
				try {

					// new JValue(value) passes the Java handle behind value directly. No local
					// reference is created, so the finally block has nothing to free.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReportAsap_Lorg_json_JSONObject_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReportAsap", "(Lorg/json/JSONObject;)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getReports callback.
		/// </summary>
		static Delegate cb_getReports;
#pragma warning disable 0169
		static Delegate GetGetReportsHandler ()
		{
			if (cb_getReports == null)
				cb_getReports = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReports);
			return cb_getReports;
		}

		/// <summary>
		/// Converts the C# list returned by Reports into a Java list reference for the Java caller.
		/// </summary>
		static IntPtr n_GetReports (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Org.Json.JSONObject>.ToLocalJniHandle (__this.Reports);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getReports, whose signature returns java.util.List.
		/// </summary>
		static IntPtr id_getReports;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/method[@name='getReports' and count(parameter)=0]"
		[Register ("getReports", "()Ljava/util/List;", "GetGetReportsHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Json.JSONObject> Reports {
			get {
				if (id_getReports == IntPtr.Zero)
					id_getReports = JNIEnv.GetMethodID (class_ref, "getReports", "()Ljava/util/List;");
				try {

					// FromJniHandle adopts the returned java.util.List as an IList<JSONObject>.
					// TransferLocalRef releases the local reference it was given.
					if (((object) this).GetType () == ThresholdType)
						return JavaList<global::Org.Json.JSONObject>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getReports), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Org.Json.JSONObject>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReports", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getReportsAsap callback.
		/// </summary>
		static Delegate cb_getReportsAsap;
#pragma warning disable 0169
		static Delegate GetGetReportsAsapHandler ()
		{
			if (cb_getReportsAsap == null)
				cb_getReportsAsap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReportsAsap);
			return cb_getReportsAsap;
		}

		/// <summary>
		/// Converts the C# ReportsAsap list into a Java list reference to return to Java.
		/// </summary>
		static IntPtr n_GetReportsAsap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Org.Json.JSONObject>.ToLocalJniHandle (__this.ReportsAsap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setReportsAsap callback.
		/// </summary>
		static Delegate cb_setReportsAsap_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetReportsAsap_Ljava_util_List_Handler ()
		{
			if (cb_setReportsAsap_Ljava_util_List_ == null)
				cb_setReportsAsap_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReportsAsap_Ljava_util_List_);
			return cb_setReportsAsap_Ljava_util_List_;
		}

		static void n_SetReportsAsap_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.List is wrapped without taking its reference, then assigned
			// through the virtual setter so any override sees it.
			global::System.Collections.Generic.IList<global::Org.Json.JSONObject> p0 = JavaList<global::Org.Json.JSONObject>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportsAsap = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each cache their own ID for their separate Java methods.
		/// </summary>
		static IntPtr id_getReportsAsap;
		static IntPtr id_setReportsAsap_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/method[@name='getReportsAsap' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Json.JSONObject> ReportsAsap {
			[Register ("getReportsAsap", "()Ljava/util/List;", "GetGetReportsAsapHandler")]
			get {
				if (id_getReportsAsap == IntPtr.Zero)
					id_getReportsAsap = JNIEnv.GetMethodID (class_ref, "getReportsAsap", "()Ljava/util/List;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JavaList<global::Org.Json.JSONObject>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getReportsAsap), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Org.Json.JSONObject>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReportsAsap", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setReportsAsap", "(Ljava/util/List;)V", "GetSetReportsAsap_Ljava_util_List_Handler")]
			set {
				if (id_setReportsAsap_Ljava_util_List_ == IntPtr.Zero)
					id_setReportsAsap_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setReportsAsap", "(Ljava/util/List;)V");
				// The list becomes a local Java reference before the branch, so both call paths
				// pass the same handle.
				IntPtr native_value = JavaList<global::Org.Json.JSONObject>.ToLocalJniHandle (value);
				try {

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReportsAsap_Ljava_util_List_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReportsAsap", "(Ljava/util/List;)V"), new JValue (native_value));
				} finally {
					// Freed in finally after either call path, including when the Java setter
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the addReport callback.
		/// </summary>
		static Delegate cb_addReport_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetAddReport_Lorg_json_JSONObject_Handler ()
		{
			if (cb_addReport_Lorg_json_JSONObject_ == null)
				cb_addReport_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddReport_Lorg_json_JSONObject_);
			return cb_addReport_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java calling addReport on a C# subclass wraps the JSONObject argument without owning it
		/// and forwards it to the virtual AddReport.
		/// </summary>
		static void n_AddReport_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddReport (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addReport, with a single JSONObject parameter and a void return.
		/// </summary>
		static IntPtr id_addReport_Lorg_json_JSONObject_;

		/// <summary>
		/// The Register attribute names the Java method, its JNI signature and the handler above,
		/// which links calls in both directions.
		/// </summary>
		[Register ("addReport", "(Lorg/json/JSONObject;)V", "GetAddReport_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void AddReport (global::Org.Json.JSONObject p0)
		{
			if (id_addReport_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_addReport_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "addReport", "(Lorg/json/JSONObject;)V");
			try {
				// The single argument goes into a one-element JValue array on the stack. The
				// pointer it needs is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				// JValue takes p0's handle directly, so no local reference is made and none needs
				// deleting. A null p0 reaches Java as null.
				__args [0] = new JValue (p0);

				// Same subclass check as the properties, here written without the object cast.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addReport_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addReport", "(Lorg/json/JSONObject;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the close callback.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java calling close on a C# subclass runs the C# Close, which may be overridden.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for close, with the ()V signature.
		/// </summary>
		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {
				// close takes no arguments, so no JValue array is built before the dispatch.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the removeListReport callback.
		/// </summary>
		static Delegate cb_removeListReport_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetRemoveListReport_Ljava_util_List_Handler ()
		{
			if (cb_removeListReport_Ljava_util_List_ == null)
				cb_removeListReport_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListReport_Ljava_util_List_);
			return cb_removeListReport_Ljava_util_List_;
		}

		/// <summary>
		/// The Java list argument is wrapped as an IList without taking its reference, then passed
		/// to the virtual RemoveListReport.
		/// </summary>
		static void n_RemoveListReport_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Json.JSONObject> p0 = JavaList<global::Org.Json.JSONObject>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListReport (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeListReport, which takes a java.util.List.
		/// </summary>
		static IntPtr id_removeListReport_Ljava_util_List_;

		[Register ("removeListReport", "(Ljava/util/List;)V", "GetRemoveListReport_Ljava_util_List_Handler")]
		public virtual unsafe void RemoveListReport (global::System.Collections.Generic.IList<global::Org.Json.JSONObject> p0)
		{
			if (id_removeListReport_Ljava_util_List_ == IntPtr.Zero)
				id_removeListReport_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "removeListReport", "(Ljava/util/List;)V");
			// Converts the C# list into a local Java list reference, because the Java method
			// expects a java.util.List.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.Json.JSONObject>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeListReport_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListReport", "(Ljava/util/List;)V"), __args);
			} finally {
				// The temporary list reference is released whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the removeReport callback.
		/// </summary>
		static Delegate cb_removeReport_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetRemoveReport_Lorg_json_JSONObject_Handler ()
		{
			if (cb_removeReport_Lorg_json_JSONObject_ == null)
				cb_removeReport_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveReport_Lorg_json_JSONObject_);
			return cb_removeReport_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the JSONObject from Java without owning it and forwards it to the virtual
		/// RemoveReport.
		/// </summary>
		static void n_RemoveReport_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveReport (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeReport, with a single JSONObject parameter.
		/// </summary>
		static IntPtr id_removeReport_Lorg_json_JSONObject_;

		[Register ("removeReport", "(Lorg/json/JSONObject;)V", "GetRemoveReport_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void RemoveReport (global::Org.Json.JSONObject p0)
		{
			if (id_removeReport_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_removeReport_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "removeReport", "(Lorg/json/JSONObject;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// p0 goes in as its own handle, so nothing is allocated that would need freeing
				// afterwards.
				__args [0] = new JValue (p0);

				// Exact Session calls go through the cached ID. A subclass call resolves the ID on
				// ThresholdClass each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeReport_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeReport", "(Lorg/json/JSONObject;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the removeReports callback.
		/// </summary>
		static Delegate cb_removeReports;
#pragma warning disable 0169
		static Delegate GetRemoveReportsHandler ()
		{
			if (cb_removeReports == null)
				cb_removeReports = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveReports);
			return cb_removeReports;
		}

		/// <summary>
		/// Java calling removeReports on a C# subclass runs the C# RemoveReports, which may be
		/// overridden.
		/// </summary>
		static void n_RemoveReports (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveReports ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeReports, with no parameters.
		/// </summary>
		static IntPtr id_removeReports;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/method[@name='removeReports' and count(parameter)=0]"
		[Register ("removeReports", "()V", "GetRemoveReportsHandler")]
		public virtual unsafe void RemoveReports ()
		{
			if (id_removeReports == IntPtr.Zero)
				id_removeReports = JNIEnv.GetMethodID (class_ref, "removeReports", "()V");
			try {
				// Same dispatch split as Close, with no arguments and nothing to release.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeReports);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeReports", "()V"));
			} finally {
			}
		}

		static IntPtr id_sessionFromJson_Lorg_json_JSONObject_;

		/// <summary>
		/// Delegate cache for the toJSON callback, whose delegate type carries the bool argument.
		/// </summary>
		static Delegate cb_toJSON_Z;
#pragma warning disable 0169
		static Delegate GetToJSON_ZHandler ()
		{
			if (cb_toJSON_Z == null)
				cb_toJSON_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ToJSON_Z);
			return cb_toJSON_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a C# bool and is forwarded to the possibly overridden ToJSON.
		/// The result goes back as a new local reference.
		/// </summary>
		static IntPtr n_ToJSON_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToJSON (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for toJSON, with signature (Z) for one boolean parameter and a JSONObject
		/// return.
		/// </summary>
		static IntPtr id_toJSON_Z;

		/// <summary>
		/// The Register attribute ties ToJSON(bool) to the Java toJSON overload that takes a
		/// boolean.
		/// </summary>
		[Register ("toJSON", "(Z)Lorg/json/JSONObject;", "GetToJSON_ZHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJSON (bool p0)
		{
			if (id_toJSON_Z == IntPtr.Zero)
				id_toJSON_Z = JNIEnv.GetMethodID (class_ref, "toJSON", "(Z)Lorg/json/JSONObject;");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue carries the flag as a JNI boolean. What the flag selects is decided by
				// the Java toJSON.
				__args [0] = new JValue (p0);

				// The returned JSONObject reference is adopted with TransferLocalRef, and a null
				// result stays null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJSON_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJSON", "(Z)Lorg/json/JSONObject;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the toJSONASAP callback.
		/// </summary>
		static Delegate cb_toJSONASAP;
#pragma warning disable 0169
		static Delegate GetToJSONASAPHandler ()
		{
			if (cb_toJSONASAP == null)
				cb_toJSONASAP = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJSONASAP);
			return cb_toJSONASAP;
		}

		/// <summary>
		/// Returns the result of the virtual ToJSONASAP to Java as a new local reference.
		/// </summary>
		static IntPtr n_ToJSONASAP (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToJSONASAP ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for toJSONASAP, which takes no arguments and returns a JSONObject.
		/// </summary>
		static IntPtr id_toJSONASAP;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/method[@name='toJSONASAP' and count(parameter)=0]"
		[Register ("toJSONASAP", "()Lorg/json/JSONObject;", "GetToJSONASAPHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJSONASAP ()
		{
			if (id_toJSONASAP == IntPtr.Zero)
				id_toJSONASAP = JNIEnv.GetMethodID (class_ref, "toJSONASAP", "()Lorg/json/JSONObject;");
			try {

				// Same dispatch split as the other methods. The JSONObject result is wrapped with
				// TransferLocalRef.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJSONASAP), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJSONASAP", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the toJSONListASAP callback.
		/// </summary>
		static Delegate cb_toJSONListASAP;
#pragma warning disable 0169
		static Delegate GetToJSONListASAPHandler ()
		{
			if (cb_toJSONListASAP == null)
				cb_toJSONListASAP = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJSONListASAP);
			return cb_toJSONListASAP;
		}

		/// <summary>
		/// Returns the result of the virtual ToJSONListASAP to Java as a new local reference.
		/// </summary>
		static IntPtr n_ToJSONListASAP (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tellavik.Sytavia.Session.Session __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Session.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToJSONListASAP ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Despite the List in its name, the JNI signature returns a single JSONObject, the same
		/// type as ToJSONASAP.
		/// </summary>
		static IntPtr id_toJSONListASAP;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.session']/class[@name='Session']/method[@name='toJSONListASAP' and count(parameter)=0]"
		[Register ("toJSONListASAP", "()Lorg/json/JSONObject;", "GetToJSONListASAPHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJSONListASAP ()
		{
			if (id_toJSONListASAP == IntPtr.Zero)
				id_toJSONListASAP = JNIEnv.GetMethodID (class_ref, "toJSONListASAP", "()Lorg/json/JSONObject;");
			try {

				// An exact Session calls Java virtually; a subclass calls the ThresholdClass
				// implementation non-virtually. Either way the JSONObject result is adopted with
				// TransferLocalRef.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJSONListASAP), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJSONListASAP", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
