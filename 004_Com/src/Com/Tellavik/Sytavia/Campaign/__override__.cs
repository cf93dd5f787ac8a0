/*
 * Connects a Java listener interface that has two callbacks, a new campaign and a new push link,
 * to managed code in both directions through JNI. ICampaignListenerInvoker wraps an existing Java
 * object. Its OnNewCampaign and OnNewPushLink pack their arguments into JValue slots and call the
 * Java method. Its static n_ methods, reached through the handler getters named in the Register
 * attributes, take calls coming from Java and forward them to the managed object behind the
 * handle. ICampaignListenerImplementor goes the other way: it is a Java peer whose callbacks
 * become EventHandler calls carrying NewCampaignEventArgs or NewPushLinkEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Campaign {
	[global::Android.Runtime.Register ("com/tellavik/sytavia/campaign/CampaignListener", DoNotGenerateAcw=true)]
	internal class ICampaignListenerInvoker : global::Java.Lang.Object, global::Com.Tellavik.Sytavia.Campaign.ICampaignListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object rather than the interface
		/// class, so method IDs resolve against the concrete class. It lives from the constructor
		/// until Dispose deletes it.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before the wrapper takes it over.
		/// </summary>
		public ICampaignListenerInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is released at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Looked up once, when the type is initialized, and used only by Validate to check
		/// incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/tellavik/sytavia/campaign/CampaignListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICampaignListenerInvoker); }
		}

		/// <summary>
		/// Hands the work to Java.Lang.Object.GetObject, so ownership of the handle follows the
		/// transfer argument.
		/// </summary>
		public static new Com.Tellavik.Sytavia.Campaign.ICampaignListener GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Tellavik.Sytavia.Campaign.ICampaignListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.tellavik.sytavia.campaign.CampaignListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion so that a second Dispose call does not delete the
			// same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// The callback delegate is static and shared by all instances, while the method ID below
		/// is per instance because it depends on that instance's class_ref.
		/// </summary>
		static Delegate cb_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ;
		IntPtr id_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ;
		[global::Android.Runtime.Register ("onNewCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;IIZ)V", "GetOnNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZHandler:Com.Tellavik.Sytavia.Campaign.ICampaignListenerInvoker, PrimoScanAndroid, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe void OnNewCampaign (global::Com.Tellavik.Sytavia.Handshake.TCampaign p0, int p1, int p2, bool p3)
		{
			// The method ID is looked up lazily on the first call and reused after that.
			if (id_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ == IntPtr.Zero)
				id_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ = JNIEnv.GetMethodID (class_ref, "onNewCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;IIZ)V");
			// Four slots, one for each parameter of the (TCampaign, int, int, boolean) signature,
			// in signature order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The boolean is passed as the integer 1 or 0, so true becomes 1.
			__args [3] = new JValue (p3 ? 1 : 0);
			JNIEnv.CallVoidMethod (Handle, id_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on first request and kept in a static field, so every later
		/// request returns the same instance.
		/// </summary>
		static Delegate GetOnNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZHandler ()
		{
			if (cb_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ == null)
				cb_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, bool>) n_OnNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ);
			return cb_onNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ;
		}

		static void n_OnNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, bool p3)
		{
			// DoNotTransfer is used because the references arriving in a native callback stay
			// owned by the Java caller.
			global::Com.Tellavik.Sytavia.Campaign.ICampaignListener __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Campaign.ICampaignListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tellavik.Sytavia.Handshake.TCampaign p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.TCampaign> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewCampaign (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static Delegate cb_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_;
		IntPtr id_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_;
		[global::Android.Runtime.Register ("onNewPushLink", "(Lcom/tellavik/sytavia/handshake/Link;)V", "GetOnNewPushLink_Lcom_tellavik_sytavia_handshake_Link_Handler:Com.Tellavik.Sytavia.Campaign.ICampaignListenerInvoker, PrimoScanAndroid, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe void OnNewPushLink (global::Com.Tellavik.Sytavia.Handshake.Link p0)
		{
			if (id_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_ == IntPtr.Zero)
				id_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_ = JNIEnv.GetMethodID (class_ref, "onNewPushLink", "(Lcom/tellavik/sytavia/handshake/Link;)V");
			// A single slot for the Link argument of the (Link)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_, __args);
		}

#pragma warning disable 0169
		static Delegate GetOnNewPushLink_Lcom_tellavik_sytavia_handshake_Link_Handler ()
		{
			if (cb_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_ == null)
				cb_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewPushLink_Lcom_tellavik_sytavia_handshake_Link_);
			return cb_onNewPushLink_Lcom_tellavik_sytavia_handshake_Link_;
		}

		static void n_OnNewPushLink_Lcom_tellavik_sytavia_handshake_Link_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tellavik.Sytavia.Campaign.ICampaignListener __this = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Campaign.ICampaignListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tellavik.Sytavia.Handshake.Link p0 = global::Java.Lang.Object.GetObject<global::Com.Tellavik.Sytavia.Handshake.Link> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewPushLink (p0);
		}
#pragma warning restore 0169

	}

	/// <summary>
	/// Carries the four OnNewCampaign arguments unchanged and exposes them read-only as P0 to P3 in
	/// the same order.
	/// </summary>
	public class NewCampaignEventArgs : global::System.EventArgs {

		public NewCampaignEventArgs (global::Com.Tellavik.Sytavia.Handshake.TCampaign p0, int p1, int p2, bool p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		global::Com.Tellavik.Sytavia.Handshake.TCampaign p0;
		public global::Com.Tellavik.Sytavia.Handshake.TCampaign P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		int p2;
		public int P2 {
			get { return p2; }
		}

		bool p3;
		public bool P3 {
			get { return p3; }
		}
	}

	public class NewPushLinkEventArgs : global::System.EventArgs {

		public NewPushLinkEventArgs (global::Com.Tellavik.Sytavia.Handshake.Link p0)
		{
			this.p0 = p0;
		}

		global::Com.Tellavik.Sytavia.Handshake.Link p0;
		public global::Com.Tellavik.Sytavia.Handshake.Link P0 {
			get { return p0; }
		}
	}


	[global::Android.Runtime.Register ("mono/com/tellavik/sytavia/campaign/CampaignListenerImplementor")]
	internal sealed class ICampaignListenerImplementor : global::Java.Lang.Object, global::Com.Tellavik.Sytavia.Campaign.ICampaignListener {

		/// <summary>
		/// Passed as the sender argument to every handler this implementor invokes.
		/// </summary>
		object sender;

		public global::System.EventHandler<global::Com.Tellavik.Sytavia.Campaign.NewCampaignEventArgs> OnNewCampaignHandler;
		public global::System.EventHandler<global::Com.Tellavik.Sytavia.Campaign.NewPushLinkEventArgs> OnNewPushLinkHandler;

		/// <summary>
		/// The Java object is created with its no-argument constructor, and the base class takes
		/// over the local reference. FinishCreateInstance then completes the construction against
		/// the bound handle.
		/// </summary>
		public ICampaignListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/tellavik/sytavia/campaign/CampaignListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}


		public void OnNewCampaign (global::Com.Tellavik.Sytavia.Handshake.TCampaign p0, int p1, int p2, bool p3)
		{
			// The handler is copied to a local first so that an unsubscribe between the null check
			// and the call cannot cause a NullReferenceException. With no subscriber, the callback
			// is dropped.
			var __h = OnNewCampaignHandler;
			if (__h != null)
				__h (sender, new global::Com.Tellavik.Sytavia.Campaign.NewCampaignEventArgs (p0, p1, p2, p3));
		}

		public void OnNewPushLink (global::Com.Tellavik.Sytavia.Handshake.Link p0)
		{
			var __h = OnNewPushLinkHandler;
			if (__h != null)
				__h (sender, new global::Com.Tellavik.Sytavia.Campaign.NewPushLinkEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when neither handler has a subscriber. For example, with only
		/// OnNewPushLinkHandler set it returns false. A null value throws.
		/// </summary>
		internal static bool __IsEmpty (ICampaignListenerImplementor value)
		{
			return value.OnNewCampaignHandler == null && value.OnNewPushLinkHandler == null;
		}

	}
}
