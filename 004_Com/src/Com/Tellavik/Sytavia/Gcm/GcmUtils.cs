/*
 * Binds a Java utility class and a Java listener interface for cloud messaging events, and defines
 * the argument types that carry each event's data. IGcmListener declares five callbacks.
 * IGcmListenerImplementor creates a Java object of its registered wrapper class and raises each
 * callback as a .NET event with a stored sender. IGcmListenerInvoker wraps an existing Java
 * listener so that managed code can call it through JNI. Only the notification callback returns a
 * value: the Handled flag of its event arguments. JNI method IDs and native callback delegates are
 * resolved lazily and then cached in fields.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Gcm
{
	/// <summary>
	/// Utilities for dealing with GCM (Google Cloud Messaging).
	/// </summary>
	[Register("com/tellavik/sytavia/gcm/GcmUtils", DoNotGenerateAcw = true)]
	public class GcmUtils : Java.Lang.Object
	{
		/// <summary>
		/// Cached class reference, filled by FindClass on the first read of class_ref and shared by
		/// the constructor and the static property.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		/// <summary>
		/// Static method ID for getNotificationIconId, resolved on the first read of
		/// NotificationIconId. Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getNotificationIconId;
		static IntPtr id_setNotificationIconId_I;
		static IntPtr id_checkPlayServices_Landroid_content_Context_;
		static IntPtr id_getRegistrationId_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_storeRegistrationId_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;

		protected GcmUtils(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public GcmUtils()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the peer was supplied from outside, so no new Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass gets a Java peer of its own registered type rather than one of this
			// class.
			if (GetType() != typeof(GcmUtils))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				return;
			}

			// The constructor ID is looked up once against class_ref and then reused by every
			// later construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/tellavik/sytavia/gcm/GcmUtils", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(GcmUtils); }
		}

		/// <summary>
		/// Notification のアイコンのリソースIDを返します。
		/// </summary>
		public static int NotificationIconId
		{
			[Register("getNotificationIconId", "()I", "GetGetNotificationIconIdHandler")]
			get
			{
				// Only the method ID is cached. Each read of the property makes a fresh static
				// Java call, so the value reflects whatever the Java side returns at that moment.
				if (id_getNotificationIconId == IntPtr.Zero)
					id_getNotificationIconId = JNIEnv.GetStaticMethodID(class_ref, "getNotificationIconId", "()I");
				return JNIEnv.CallStaticIntMethod(class_ref, id_getNotificationIconId);
			}
		}
	}

	/// <summary>
	/// イベント　FactroricsMessage受信　のイベント
	/// </summary>
	public class SytaviaMessageReceivedEventArgs : EventArgs
	{
		/// <summary>
		/// Backing field for Handled. The implementor's notification method creates it as true and
		/// reads it after the handlers run, so a handler that never touches it reports the message
		/// as handled.
		/// </summary>
		bool mHandled;

		/// <summary>
		/// メッセージのハンドル
		/// </summary>
		public bool Handled { get { return mHandled; } set { mHandled = value; } }

		/// <summary>
		/// Intent
		/// </summary>
		public Intent P0 { get; private set; }

		/// <summary>
		/// id
		/// </summary>
		public string P1 { get; private set; }

		/// <summary>
		/// type
		/// </summary>
		public string P2 { get; private set; }

		/// <summary>
		/// category
		/// </summary>
		public string P3 { get; private set; }

		/// <summary>
		/// SytaviaMessageReceivedEventArgs のコンストラクタ
		/// </summary>
		/// <param name="handled">メッセージのハンドル</param>
		/// <param name="p0">Intent</param>
		/// <param name="p1">id</param>
		/// <param name="p2">type</param>
		/// <param name="p3">category</param>
		public SytaviaMessageReceivedEventArgs(bool handled, Intent p0, string p1, string p2, string p3)
		{
			// Values are stored exactly as given. A null intent or null strings are not rejected
			// here.
			mHandled = handled;
			P0 = p0;
			P1 = p1;
			P2 = p2;
			P3 = p3;
		}
	}

	/// <summary>
	/// イベント　GCM登録ID受信　のイベント
	/// </summary>
	public class GcmRegistrationIdReceivedEventArgs : EventArgs
	{
		/// <summary>
		/// 登録ID受信　のイベント の引数
		/// </summary>
		public string P0 { get; private set; }

		/// <summary>
		/// 登録ID受信　のイベントの引数を返します。
		/// </summary>
		/// <param name="p0">登録ID受信　のイベントの引数</param>
		public GcmRegistrationIdReceivedEventArgs(string p0)
		{
			P0 = p0;
		}
	}

	/// <summary>
	/// メッセージ受信のイベント
	/// </summary>
	public class MessageReceivedEventArgs : EventArgs
	{
		/// <summary>
		/// メッセージ受信 のイベントの引数
		/// </summary>
		public Intent P0 { get; private set; }

		/// <summary>
		/// メッセージ受信 のイベントの引数を返します。
		/// </summary>
		/// <param name="p0">メッセージ受信 のイベントの引数</param>
		public MessageReceivedEventArgs(Intent p0)
		{
			P0 = p0;
		}
	}

	/// <summary>
	/// メッセージ削除のイベント
	/// </summary>
	public class DeleteMessageReceivedEventArgs : EventArgs
	{
		/// <summary>
		/// メッセージ削除 のイベントの引数
		/// </summary>
		public Intent P0 { get; private set; }

		/// <summary>
		/// メッセージ削除 のイベントの引数を返します。
		/// </summary>
		/// <param name="p0">メッセージ削除 のイベントの引数</param>
		public DeleteMessageReceivedEventArgs(Intent p0)
		{
			P0 = p0;
		}
	}

	/// <summary>
	/// メッセージ送信エラー　のイベント
	/// </summary>
	public class SendErrorMessageReceivedEventArgs : EventArgs
	{
		/// <summary>
		/// メッセージ送信エラー　のイベントの引数
		/// </summary>
		public Intent P0 { get; private set; }

		/// <summary>
		/// メッセージ送信エラー　のイベントの引数を返します。
		/// </summary>
		/// <param name="p0">メッセージ送信エラー　のイベントの引数</param>
		public SendErrorMessageReceivedEventArgs(Intent p0)
		{
			P0 = p0;
		}
	}

	/// <summary>
	/// Registered under a Java wrapper class name, so each construction creates a Java object of
	/// that class. Listener calls on that object arrive at the methods below.
	/// </summary>
	[Register("mono/com/tellavik/sytavia/gcm/GcmListenerImplementor")]
	internal sealed class IGcmListenerImplementor : global::Java.Lang.Object, IGcmListener
	{
		/// <summary>
		/// Passed as the source of every event this implementor raises, exactly as given to the
		/// constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer through its no-argument constructor and takes ownership of the
		/// local reference. The sender is stored after the peer exists.
		/// </summary>
		public IGcmListenerImplementor(object sender)
			: base(JNIEnv.StartCreateInstance("mono/com/tellavik/sytavia/gcm/GcmListenerImplementor", "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
			this.sender = sender;
		}

		//メッセージ送信エラー　のイベント
		public EventHandler<SendErrorMessageReceivedEventArgs> OnSendErrorMessageReceivedHandler;
		
		/// <summary>
		/// Cloud to Device メッセージに対してGCMが送信エラーを起こした場合に、このメソッドが呼ばれます。
		/// </summary>
		/// <param name="p0">エラーの理由を表す Intent です。</param>
		public void OnSendErrorMessageReceived(global::Android.Content.Intent p0)
		{
            // With no handler attached, the send error notification is dropped without any effect.
            if (OnSendErrorMessageReceivedHandler != null)
                OnSendErrorMessageReceivedHandler(sender, new SendErrorMessageReceivedEventArgs(p0));
		}


		//メッセージ削除　のイベント
		public EventHandler<DeleteMessageReceivedEventArgs> OnDeleteMessageReceivedHandler;

		/// <summary>
		/// Cloud to Device メッセージがGCMサーバーでデバイスに届く前に削除された場合に、GCMが呼び出すメソッドです。
		/// </summary>
		/// <param name="p0">削除の理由を表す Intent です。</param>
		public void OnDeleteMessageReceived(global::Android.Content.Intent p0)
		{
            // The handler receives the stored sender, not this implementor, as the event source.
            if (OnDeleteMessageReceivedHandler != null)
                OnDeleteMessageReceivedHandler(sender, new DeleteMessageReceivedEventArgs(p0));
		}


		//GCM　の登録ID受信　のイベント
		public EventHandler<GcmRegistrationIdReceivedEventArgs> OnGcmRegistrationIdReceivedHandler;
		
		/// <summary>
		/// GCM 登録IDを受信した場合に呼ばれるメソッドです。
		/// </summary>
		/// <param name="p0">GCM Identifier を含む文字列。</param>
		public void OnGcmRegistrationIdReceived(string p0)
		{
            // The registration ID string is passed on unchanged inside the event arguments.
            if (OnGcmRegistrationIdReceivedHandler != null)
                OnGcmRegistrationIdReceivedHandler(sender, new GcmRegistrationIdReceivedEventArgs(p0));
		}


		/// <summary>
		/// メッセージ受信　のイベント
		/// </summary>
		public EventHandler<MessageReceivedEventArgs> OnMessageReceivedHandler;
		
		/// <summary>
		/// Sytavia のサーバから送信されたメッセージを受信するメソッドです。
		/// </summary>
		/// <param name="p0">メッセージの内容を含む Intent です。</param>
		public void OnMessageReceived(global::Android.Content.Intent p0)
		{
            // As with the other callbacks, nothing happens when no handler is set.
            if (OnMessageReceivedHandler != null)
                OnMessageReceivedHandler(sender, new MessageReceivedEventArgs(p0));
		}


		/// <summary>
		/// 通知メッセージ受信　のイベント
		/// </summary>
		public EventHandler<SytaviaMessageReceivedEventArgs> OnSytaviaMessageReceivedHandler;
		
		/// <summary>
		/// 通知メッセージを受信するメソッドです。
		/// </summary>
		/// <param name="p0">通知メッセージの Intent</param>
		/// <param name="p1">通知メッセージの id</param>
		/// <param name="p2">通知メッセージの type</param>
		/// <param name="p3">通知メッセージの category</param>
		/// <returns>ハンドラが処理したかどうか。ハンドラが無い場合は false。</returns>
		public bool OnSytaviaMessageReceived(global::Android.Content.Intent p0, string p1, string p2, string p3)
		{
            // Without a handler the result is false, meaning not handled. With handlers, the
            // arguments start with Handled set to true and all subscribers share one instance. The
            // return value is the last value any of them wrote. For example, if the first handler
            // sets false and the second leaves it alone, false is returned.
            if (OnSytaviaMessageReceivedHandler != null)
            {
                var __e = new SytaviaMessageReceivedEventArgs(true, p0, p1, p2, p3);
                OnSytaviaMessageReceivedHandler(sender, __e);
                return __e.Handled;
            }
            return false;
		}

		/// <summary>
		/// True only when all five handler fields are null, meaning this implementor would deliver
		/// nothing.
		/// </summary>
		internal static bool __IsEmpty(IGcmListenerImplementor value)
		{
			return value.OnDeleteMessageReceivedHandler == null
				&& value.OnSytaviaMessageReceivedHandler == null
				&& value.OnGcmRegistrationIdReceivedHandler == null
				&& value.OnMessageReceivedHandler == null
				&& value.OnSendErrorMessageReceivedHandler == null;
		}
	}

	/// <summary>
	/// Java 側の IGcmListener 実装を呼び出すクラスです。
	/// </summary>
	[Register("com/tellavik/sytavia/gcm/GcmListener", DoNotGenerateAcw = true)]
	internal partial class IGcmListenerInvoker : global::Java.Lang.Object, IGcmListener
	{
		/// <summary>
		///  A reference to the class that holds the unmanaged Java instance.
		/// </summary>
		private IntPtr class_ref;

		/// <summary>
		/// The callback delegates are static because the native registration applies to the whole
		/// type. The method ID fields are per instance because each is resolved against this
		/// instance's own class reference.
		/// </summary>
		static Delegate cb_onDeleteMessageReceived_Landroid_content_Intent_;
		IntPtr id_onDeleteMessageReceived_Landroid_content_Intent_;
		static Delegate cb_onSytaviaMessageReceived_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_onSytaviaMessageReceived_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_onGcmRegistrationIdReceived_Ljava_lang_String_;
		IntPtr id_onGcmRegistrationIdReceived_Ljava_lang_String_;
		static Delegate cb_onMessageReceived_Landroid_content_Intent_;
		IntPtr id_onMessageReceived_Landroid_content_Intent_;
		static Delegate cb_onSendErrorMessageReceived_Landroid_content_Intent_;
		IntPtr id_onSendErrorMessageReceived_Landroid_content_Intent_;

		/// <summary>
		/// Class reference for the listener interface. Validate uses it to check that a handle
		/// really implements the listener before a wrapper is built around it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("com/tellavik/sytavia/gcm/GcmListener");

		public IGcmListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base(Validate(handle), transfer)
		{
			// The object's concrete class is promoted to a global reference so that it stays valid
			// after this JNI frame. The temporary local reference is then deleted so that it does
			// not occupy the local reference table.
			IntPtr localRef = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localRef);
			JNIEnv.DeleteLocalRef(localRef);
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(IGcmListenerInvoker); }
		}

		/// <summary>
		/// Resolves a Java handle to the managed listener through the runtime's object lookup,
		/// applying the given ownership transfer.
		/// </summary>
		public static IGcmListener GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGcmListener>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A handle whose object is not a
		/// listener throws InvalidCastException naming its actual Java class.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance(handle), "com.tellavik.sytavia.gcm.GcmListener"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// The global class reference is deleted at most once. Setting it to zero makes a
			// second Dispose skip the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		static Delegate GetOnDeleteMessageReceived_Landroid_content_Intent_Handler()
		{
			if (cb_onDeleteMessageReceived_Landroid_content_Intent_ == null)
				cb_onDeleteMessageReceived_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnDeleteMessageReceived_Landroid_content_Intent_);
			return cb_onDeleteMessageReceived_Landroid_content_Intent_;
		}

		/// <summary>
		/// Native entry point for Java calls. Wraps the receiver and intent handles without taking
		/// ownership and forwards the call to the listener's managed implementation.
		/// </summary>
		static void n_OnDeleteMessageReceived_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = global::Java.Lang.Object.GetObject<IGcmListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<Intent>(native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnDeleteMessageReceived(intent);
		}

		public void OnDeleteMessageReceived(Intent p0)
		{
			// The first call on each invoker looks up the method ID against this object's class.
			// Later calls reuse it for a virtual call on the wrapped Java object.
			if (id_onDeleteMessageReceived_Landroid_content_Intent_ == IntPtr.Zero)
				id_onDeleteMessageReceived_Landroid_content_Intent_ = JNIEnv.GetMethodID(class_ref, "onDeleteMessageReceived", "(Landroid/content/Intent;)V");
			JNIEnv.CallVoidMethod(Handle, id_onDeleteMessageReceived_Landroid_content_Intent_, new JValue(p0));
		}

		static Delegate GetOnSytaviaMessageReceived_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_onSytaviaMessageReceived_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onSytaviaMessageReceived_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_OnSytaviaMessageReceived_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onSytaviaMessageReceived_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The three string handles are converted to managed strings. The boolean from the managed
		/// listener becomes the return value seen by the Java caller.
		/// </summary>
		static bool n_OnSytaviaMessageReceived_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var listener = global::Java.Lang.Object.GetObject<IGcmListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<Intent>(native_p0, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
			string category = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
			return listener.OnSytaviaMessageReceived(intent, id, type, category);
		}

		public bool OnSytaviaMessageReceived(Intent p0, string p1, string p2, string p3)
		{
			if (id_onSytaviaMessageReceived_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onSytaviaMessageReceived_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onSytaviaMessageReceived", "(Landroid/content/Intent;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
			// Each string becomes a new Java local reference that is deleted after the call, so
			// repeated calls do not accumulate references. The intent is passed as its existing
			// handle.
			IntPtr native_p1 = JNIEnv.NewString(p1);
			IntPtr native_p2 = JNIEnv.NewString(p2);
			IntPtr native_p3 = JNIEnv.NewString(p3);
			// The Java signature ends in Z, so the result is read with CallBooleanMethod and
			// returned only after the three local references are freed.
			bool __ret = JNIEnv.CallBooleanMethod(Handle, id_onSytaviaMessageReceived_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue(p0), new JValue(native_p1), new JValue(native_p2), new JValue(native_p3));
			JNIEnv.DeleteLocalRef(native_p1);
			JNIEnv.DeleteLocalRef(native_p2);
			JNIEnv.DeleteLocalRef(native_p3);
			return __ret;
		}

		static Delegate GetOnGcmRegistrationIdReceived_Ljava_lang_String_Handler()
		{
			if (cb_onGcmRegistrationIdReceived_Ljava_lang_String_ == null)
				cb_onGcmRegistrationIdReceived_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnGcmRegistrationIdReceived_Ljava_lang_String_);
			return cb_onGcmRegistrationIdReceived_Ljava_lang_String_;
		}

		static void n_OnGcmRegistrationIdReceived_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = global::Java.Lang.Object.GetObject<IGcmListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string registrationId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnGcmRegistrationIdReceived(registrationId);
		}

		public void OnGcmRegistrationIdReceived(string p0)
		{
			if (id_onGcmRegistrationIdReceived_Ljava_lang_String_ == IntPtr.Zero)
				id_onGcmRegistrationIdReceived_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onGcmRegistrationIdReceived", "(Ljava/lang/String;)V");
			// The temporary Java string exists only for the duration of the call and is deleted
			// immediately afterwards.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			JNIEnv.CallVoidMethod(Handle, id_onGcmRegistrationIdReceived_Ljava_lang_String_, new JValue(native_p0));
			JNIEnv.DeleteLocalRef(native_p0);
		}

		static Delegate GetOnMessageReceived_Landroid_content_Intent_Handler()
		{
			if (cb_onMessageReceived_Landroid_content_Intent_ == null)
				cb_onMessageReceived_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnMessageReceived_Landroid_content_Intent_);
			return cb_onMessageReceived_Landroid_content_Intent_;
		}

		static void n_OnMessageReceived_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = global::Java.Lang.Object.GetObject<IGcmListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<Intent>(native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnMessageReceived(intent);
		}

		public void OnMessageReceived(Intent p0)
		{
			if (id_onMessageReceived_Landroid_content_Intent_ == IntPtr.Zero)
				id_onMessageReceived_Landroid_content_Intent_ = JNIEnv.GetMethodID(class_ref, "onMessageReceived", "(Landroid/content/Intent;)V");
			JNIEnv.CallVoidMethod(Handle, id_onMessageReceived_Landroid_content_Intent_, new JValue(p0));
		}

		static Delegate GetOnSendErrorMessageReceived_Landroid_content_Intent_Handler()
		{
			if (cb_onSendErrorMessageReceived_Landroid_content_Intent_ == null)
				cb_onSendErrorMessageReceived_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnSendErrorMessageReceived_Landroid_content_Intent_);
			return cb_onSendErrorMessageReceived_Landroid_content_Intent_;
		}

		/// <summary>
		/// Same pattern as the other entry points: neither handle is owned here, so nothing is
		/// released.
		/// </summary>
		static void n_OnSendErrorMessageReceived_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = global::Java.Lang.Object.GetObject<IGcmListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<Intent>(native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnSendErrorMessageReceived(intent);
		}

		public void OnSendErrorMessageReceived(Intent p0)
		{
			// Like the other forwarding methods, the ID is cached per instance, so the first call
			// on each new invoker performs one GetMethodID lookup.
			if (id_onSendErrorMessageReceived_Landroid_content_Intent_ == IntPtr.Zero)
				id_onSendErrorMessageReceived_Landroid_content_Intent_ = JNIEnv.GetMethodID(class_ref, "onSendErrorMessageReceived", "(Landroid/content/Intent;)V");
			JNIEnv.CallVoidMethod(Handle, id_onSendErrorMessageReceived_Landroid_content_Intent_, new JValue(p0));
		}
	}

	/// <summary>
	/// GCM および Sytavia のメッセージを受け取るリスナーです。
	/// </summary>
	[Register("com/tellavik/sytavia/gcm/GcmListener", "", "Com.Tellavik.Sytavia.Gcm.IGcmListenerInvoker")]
	public interface IGcmListener : IJavaObject
	{
		/// <summary>
		/// Each Register gives the Java method name, its JNI signature and the invoker handler that
		/// supplies the native callback. The signature must match the Java interface exactly, or
		/// the method lookup fails at runtime.
		/// </summary>
		[Register("onSendErrorMessageReceived", "(Landroid/content/Intent;)V", "GetOnSendErrorMessageReceived_Landroid_content_Intent_Handler:Com.Tellavik.Sytavia.Gcm.IGcmListenerInvoker, PrimoScanAndroid")]
		void OnSendErrorMessageReceived(Android.Content.Intent p0);

		[Register("onDeleteMessageReceived", "(Landroid/content/Intent;)V", "GetOnDeleteMessageReceived_Landroid_content_Intent_Handler:Com.Tellavik.Sytavia.Gcm.IGcmListenerInvoker, PrimoScanAndroid")]
		void OnDeleteMessageReceived(Android.Content.Intent p0);

		[Register("onGcmRegistrationIdReceived", "(Ljava/lang/String;)V", "GetOnGcmRegistrationIdReceived_Ljava_lang_String_Handler:Com.Tellavik.Sytavia.Gcm.IGcmListenerInvoker, PrimoScanAndroid")]
		void OnGcmRegistrationIdReceived(string p0);

		[Register("onMessageReceived", "(Landroid/content/Intent;)V", "GetOnMessageReceived_Landroid_content_Intent_Handler:Com.Tellavik.Sytavia.Gcm.IGcmListenerInvoker, PrimoScanAndroid")]
		void OnMessageReceived(Android.Content.Intent p0);

		/// <summary>
		/// Returns Z in JNI terms: the Java caller learns whether the managed side handled the
		/// message.
		/// </summary>
		[Register("onSytaviaMessageReceived", "(Landroid/content/Intent;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetOnSytaviaMessageReceived_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Tellavik.Sytavia.Gcm.IGcmListenerInvoker, PrimoScanAndroid")]
		bool OnSytaviaMessageReceived(Android.Content.Intent p0, string p1, string p2, string p3);
	}
}
