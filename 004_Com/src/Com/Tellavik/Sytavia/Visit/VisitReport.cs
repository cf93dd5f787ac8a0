/*
 * Binds a Java class and its nested enum so C# code can use them through JNI. The string constants
 * are compiled into C# and never touch Java. The constructor creates the matching Java object, and
 * Now calls a static Java method. TypeReport reads the Java enum constants from static fields and
 * returns them as wrappers. Class handles and method and field IDs are looked up on first use,
 * stored in static fields and reused afterwards.
 */
using Android.Runtime;
using System;

namespace Com.Tellavik.Sytavia.Visit
{
	[Register ("com/tellavik/sytavia/visit/VisitReport", DoNotGenerateAcw = true)]
	public class VisitReport : Java.Lang.Object
	{
		/**
		 * Key per la stringa che rappresenta il Visit
		 */
		[Register ("_DATA_KEY")]
		public const string DataKey = "data";
		/**
		 * Key per il tipo del report
		 */
		[Register ("_TYPE_KEY")]
		public const string TypeKey = "_type";
		/**
		 * Key per la data del Visit
		 */
		[Register ("_DATE_KEY")]
		public const string DateKey = "_date";
		[Register ("_LID")]
		public const string Lid = "lid";
		/**
		 * Key per il Pri
		 */
		[Register ("_PRI")]
		public const string Pri = "pri";
		/**
		 * Key per la latitude del Geopoint
		 */
		[Register ("_LATITUDE_KEY")]
		public const string LatitudeKey = "latitude";
		/**
		 * Key per la longitude del Geopoint
		 */
		[Register ("_LONGITUDE_KEY")]
		public const string LongitudeKey = "longitude";
		/**
		 * Key per accuracy del Geopoint
		 */
		[Register ("_ACCURACY_KEY")]
		public const string AccuracyKey = "accuracy";
		/**
		 * Key per l'id di un evento, campagna, pagina
		 */
		[Register ("_ID_KEY")]
		public const string IdKey = "id";
		/**
		 * Key miscellanea da passare nel campo data del visit
		 */
		[Register ("_TAG_KEY")]
		public const string TagKey = "tag";
		/**
		 * Key miscellanea da passare nel campo data del visit
		 */
		[Register ("_TOKEN_KEY")]
		public const string TokenKey = "token";

		/// <summary>
		/// Stays zero until class_ref is first read; FindClass then stores the class handle here
		/// through the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI method IDs; zero means the ID has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_getNow;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tellavik/sytavia/visit/VisitReport", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the runtime the Java class and managed type of this binding, so calls made through
		/// this wrapper resolve against VisitReport.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override Type ThresholdType {
			get {
				return typeof (VisitReport);
			}
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether the wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected VisitReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public VisitReport () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own type with the same no-argument signature,
			// so the object is built from the subclass rather than from VisitReport's Java class.
			if (GetType () != typeof (VisitReport)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance returns a local reference, and TransferLocalRef hands it to this
			// wrapper. FinishCreateInstance then runs the Java constructor on that handle.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[0]);
		}

		public static long Now {
			[Register ("getNow", "()J", "GetGetNowHandler")]
			get {
				// The static method ID is looked up once and reused. Each read of Now still calls
				// into Java and returns the Java long unchanged.
				if (id_getNow == IntPtr.Zero)
					id_getNow = JNIEnv.GetStaticMethodID (class_ref, "getNow", "()J");
				return JNIEnv.CallStaticLongMethod (class_ref, id_getNow);
			}
		}

		[Register ("com/tellavik/sytavia/visit/VisitReport$TypeReport", DoNotGenerateAcw = true)]
		public sealed class TypeReport : Java.Lang.Enum
		{
			/// <summary>
			/// JNI descriptor of the enum type. It is used for the field lookups and is appended to
			/// "()[" to build the values signature
			/// "()[Lcom/tellavik/sytavia/visit/VisitReport$TypeReport;".
			/// </summary>
			const string TypeSignature = "Lcom/tellavik/sytavia/visit/VisitReport$TypeReport;";

			internal static IntPtr java_class_handle;
			static IntPtr id_values;
			/// <summary>
			/// One cached field ID for each constant, filled the first time the matching property
			/// is read.
			/// </summary>
			static IntPtr PAGE_jfieldId;
			static IntPtr DISPLAYED_CAMPAIGN_jfieldId;
			static IntPtr CLOSED_CAMPAIGN_jfieldId;
			static IntPtr EVENT_jfieldId;
			static IntPtr LAUNCH_jfieldId;
			static IntPtr REGISTERED_PUSH_jfieldId;
			static IntPtr RECEIVED_PUSH_jfieldId;
			static IntPtr PRESSED_BUTTON_jfieldId;
			static IntPtr GEOPOINT_jfieldId;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tellavik/sytavia/visit/VisitReport$TypeReport", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override Type ThresholdType {
				get {
					return typeof (VisitReport.TypeReport);
				}
			}

			internal TypeReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The ref parameter lets each property fill its own cached field ID. The static field
			/// is read again on every call, and its local reference is handed to GetObject, which
			/// returns the wrapper.
			/// </summary>
			static VisitReport.TypeReport GetValue (string name, ref IntPtr fieldId)
			{
				if (fieldId == IntPtr.Zero)
					fieldId = JNIEnv.GetStaticFieldID (class_ref, name, TypeSignature);
				IntPtr value = JNIEnv.GetStaticObjectField (class_ref, fieldId);
				return Java.Lang.Object.GetObject<VisitReport.TypeReport> (value, JniHandleOwnership.TransferLocalRef);
			}

			/**
			 * Pagine
			 */
			[Register ("PAGE")]
			public static VisitReport.TypeReport Page {
				// Only the field ID is cached. Each read fetches the Java constant again through
				// GetValue.
				get { return GetValue ("PAGE", ref PAGE_jfieldId); }
			}

			/**
			 * Campagne visualizzate
			 */
			[Register ("DISPLAYED_CAMPAIGN")]
			public static VisitReport.TypeReport DisplayedCampaign {
				get { return GetValue ("DISPLAYED_CAMPAIGN", ref DISPLAYED_CAMPAIGN_jfieldId); }
			}

			/**
			 * Campagne chiuse
			 */
			[Register ("CLOSED_CAMPAIGN")]
			public static VisitReport.TypeReport ClosedCampaign {
				get { return GetValue ("CLOSED_CAMPAIGN", ref CLOSED_CAMPAIGN_jfieldId); }
			}

			/**
			 * Eventi
			 */
			[Register ("EVENT")]
			public static VisitReport.TypeReport Event {
				get { return GetValue ("EVENT", ref EVENT_jfieldId); }
			}

			/**
			 * Avvio e/o attivazione/disattivazione applicazione
			 */
			[Register ("LAUNCH")]
			public static VisitReport.TypeReport Launch {
				get { return GetValue ("LAUNCH", ref LAUNCH_jfieldId); }
			}

			/**
			 * Registrazione a GCM
			 */
			[Register ("REGISTERED_PUSH")]
			public static VisitReport.TypeReport RegisteredPush {
				get { return GetValue ("REGISTERED_PUSH", ref REGISTERED_PUSH_jfieldId); }
			}

			/**
			 * ricezione di un push
			 */
			[Register ("RECEIVED_PUSH")]
			public static VisitReport.TypeReport ReceivedPush {
				get { return GetValue ("RECEIVED_PUSH", ref RECEIVED_PUSH_jfieldId); }
			}

			/**
			 * press sui bottoni delle campagne
			 */
			[Register ("PRESSED_BUTTON")]
			public static VisitReport.TypeReport PressedButton {
				get { return GetValue ("PRESSED_BUTTON", ref PRESSED_BUTTON_jfieldId); }
			}

			/**
			 * Geopunti
			 */
			[Register ("GEOPOINT")]
			public static VisitReport.TypeReport Geopoint {
				get { return GetValue ("GEOPOINT", ref GEOPOINT_jfieldId); }
			}

			[Register ("values", "()[Lcom/tellavik/sytavia/visit/VisitReport$TypeReport;", "")]
			public static VisitReport.TypeReport[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[" + TypeSignature);
				// The Java array returned by values() is converted into a managed TypeReport
				// array, and TransferLocalRef hands over the array's local reference.
				return (VisitReport.TypeReport[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (VisitReport.TypeReport));
			}
		}
	}
}
