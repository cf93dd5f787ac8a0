/*
 * Wraps a Java broadcast receiver class for managed code and binds each instance to a Java peer
 * through a JNI handle. When Java calls onReceive, a cached native callback wraps the context and
 * intent and calls the virtual OnReceive. When managed code calls OnReceive, the call goes back
 * into Java. The kind of dispatch used depends on whether the instance is a managed subclass.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Gcm
{
	/// <summary>
	/// Receiver that handles Sytavia notifications.
	/// </summary>
	[Register("com/tellavik/sytavia/gcm/GcmNotificationReceiver", DoNotGenerateAcw = true)]
	public partial class GcmNotificationReceiver : BroadcastReceiver
	{
		/// <summary>
		/// Cached class reference. FindClass fills it on the first read of class_ref and reuses it
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;

		protected GcmNotificationReceiver(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public GcmNotificationReceiver()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, for example by an activation path, the Java peer
			// exists and must not be created a second time.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its Java peer created from its own registered type, so that
			// Java can reach its overrides.
			if (GetType() != typeof(GcmNotificationReceiver))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/tellavik/sytavia/gcm/GcmNotificationReceiver", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(GcmNotificationReceiver); }
		}

		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Called from Java. Resolves the receiver, context and intent handles to managed objects
		/// without taking ownership, then calls OnReceive so that a managed override runs.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var receiver = Java.Lang.Object.GetObject<GcmNotificationReceiver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			var intent = Java.Lang.Object.GetObject<Intent>(native_p1, JniHandleOwnership.DoNotTransfer);
			receiver.OnReceive(context, intent);
		}

		[Register("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override void OnReceive(Context p0, Intent p1)
		{
			if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
				id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID(class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
			// An instance of exactly this type uses a normal virtual Java call. A subclass calls
			// this class's Java onReceive nonvirtually, so that base.OnReceive inside an override
			// does not dispatch back into the override.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, new JValue(p0), new JValue(p1));
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), new JValue(p0), new JValue(p1));
		}
	}
}
