namespace IxdaZa.Android.Event {

	/// <summary>
	/// Non-obsolete listener with the same four Java callbacks as IGSEventListener, bound under
	/// Socialize-prefixed C# names.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSSocializeEventListener", "", "IxdaZa.Android.Event.IGSSocializeEventListenerInvoker")]
	public interface IGSSocializeEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Same Java signature as the other onConnectionAdded registrations; the handler is unique
		/// to this invoker.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetSocializeConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSSocializeEventListenerInvoker, IxdaZa.Android")]
		void SocializeConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

		/// <summary>
		/// (String, Object) returning void, with no GSObject.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionRemoved", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSocializeConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSSocializeEventListenerInvoker, IxdaZa.Android")]
		void SocializeConnectionRemoved (string p0, global::Java.Lang.Object p1);

		/// <summary>
		/// Java onLogin (String, GSObject, Object) returning void.
		/// </summary>
		[global::Android.Runtime.Register ("onLogin", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetSocializeLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSSocializeEventListenerInvoker, IxdaZa.Android")]
		void SocializeLogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

		/// <summary>
		/// Single Java object argument.
		/// </summary>
		[global::Android.Runtime.Register ("onLogout", "(Ljava/lang/Object;)V", "GetSocializeLogout_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSSocializeEventListenerInvoker, IxdaZa.Android")]
		void SocializeLogout (global::Java.Lang.Object p0);

	}
}
