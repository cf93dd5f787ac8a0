/*
 * Wraps a Java activity class together with its nested listener interface, which has one method
 * called when the activity closes. The nested invoker calls that method on a Java object through a
 * cached method ID. Calls from Java come in through n_OnCampaignWebViewActivityClosed, whose
 * delegate the runtime gets from the handler named in the Register attribute. The activity's own
 * class reference is looked up lazily and cached.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Campaign {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tellavik.sytavia.campaign']/class[@name='CampaignWebViewActivity']"
	[global::Android.Runtime.Register ("com/tellavik/sytavia/campaign/CampaignWebViewActivity", DoNotGenerateAcw=true)]
	public partial class CampaignWebViewActivity : global::Android.App.Activity {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tellavik.sytavia.campaign']/interface[@name='CampaignWebViewActivity.TCampaignWebViewListener']"
		[Register ("com/tellavik/sytavia/campaign/CampaignWebViewActivity$TCampaignWebViewListener", "", "Com.Tellavik.Sytavia.Campaign.CampaignWebViewActivity/ITCampaignWebViewListenerInvoker")]
		public partial interface ITCampaignWebViewListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.campaign']/interface[@name='CampaignWebViewActivity.TCampaignWebViewListener']/method[@name='onCampaignWebViewActivityClosed' and count(parameter)=0]"
			[Register ("onCampaignWebViewActivityClosed", "()V", "GetOnCampaignWebViewActivityClosedHandler:Com.Tellavik.Sytavia.Campaign.CampaignWebViewActivity/ITCampaignWebViewListenerInvoker, PrimoScanAndroid")]
			void OnCampaignWebViewActivityClosed ();
		}

		[global::Android.Runtime.Register ("com/tellavik/sytavia/campaign/CampaignWebViewActivity$TCampaignWebViewListener", DoNotGenerateAcw=true)]
		internal partial class ITCampaignWebViewListenerInvoker : global::Java.Lang.Object, ITCampaignWebViewListener {

			/// <summary>
			/// Static global reference to the listener interface class, used only for the type
			/// check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/tellavik/sytavia/campaign/CampaignWebViewActivity$TCampaignWebViewListener");

			/// <summary>
			/// Inside the invoker, this instance field takes precedence over the activity's static
			/// class_ref, so ThresholdClass and GetMethodID both use the wrapped object's concrete
			/// class.
			/// </summary>
			IntPtr class_ref;

			public static ITCampaignWebViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITCampaignWebViewListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// A handle that does not implement the listener throws InvalidCastException before
				// the base constructor takes it over.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.tellavik.sytavia.campaign.CampaignWebViewActivity.TCampaignWebViewListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The field is zeroed after deletion, so a repeated Dispose does not delete the
				// reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ITCampaignWebViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global reference so it outlives the
				// current JNI frame, and is then released.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ITCampaignWebViewListenerInvoker); }
			}

			static Delegate cb_onCampaignWebViewActivityClosed;
#pragma warning disable 0169
			static Delegate GetOnCampaignWebViewActivityClosedHandler ()
			{
				// The wrapper delegate is created only once and kept in a static field.
				if (cb_onCampaignWebViewActivityClosed == null)
					cb_onCampaignWebViewActivityClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCampaignWebViewActivityClosed);
				return cb_onCampaignWebViewActivityClosed;
			}

			static void n_OnCampaignWebViewActivityClosed (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer without taking over the Java reference, then calls its
				// implementation.
				global::Com.Tellavik.Sytavia.Campaign.CampaignWebViewActivity.ITCampaignWebViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Campaign.CampaignWebViewActivity.ITCampaignWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCampaignWebViewActivityClosed ();
			}
#pragma warning restore 0169

			IntPtr id_onCampaignWebViewActivityClosed;
			public unsafe void OnCampaignWebViewActivityClosed ()
			{
				// The method ID is resolved on the first call and cached for this instance.
				if (id_onCampaignWebViewActivityClosed == IntPtr.Zero)
					id_onCampaignWebViewActivityClosed = JNIEnv.GetMethodID (class_ref, "onCampaignWebViewActivityClosed", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onCampaignWebViewActivityClosed);
			}
		}

		/// <summary>
		/// These members hide the ones inherited from Activity, so JNI lookups for this type use
		/// this class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The class is looked up on first access and cached in java_class_handle.
				return JNIEnv.FindClass ("com/tellavik/sytavia/campaign/CampaignWebViewActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CampaignWebViewActivity); }
		}

		/// <summary>
		/// Only wraps an existing Java reference; this constructor creates no Java object.
		/// </summary>
		protected CampaignWebViewActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
