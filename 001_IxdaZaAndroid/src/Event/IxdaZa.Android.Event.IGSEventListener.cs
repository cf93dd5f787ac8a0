namespace IxdaZa.Android.Event {

	/// <summary>
	/// Still registered for Java, but the Obsolete attribute makes compiler warnings appear
	/// wherever it is used.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSEventListener", "", "IxdaZa.Android.Event.IGSEventListenerInvoker")]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public interface IGSEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Same Java method name and signature as the other connection-added callbacks; only the C#
		/// name and handler differ, so they must stay distinct.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetGSEventConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSEventListenerInvoker, IxdaZa.Android")]
		void GSEventConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

		/// <summary>
		/// Removal passes no GSObject, only the name string and a plain Java object.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionRemoved", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetGSEventConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSEventListenerInvoker, IxdaZa.Android")]
		void GSEventConnectionRemoved (string p0, global::Java.Lang.Object p1);

		/// <summary>
		/// Signature mirrors onConnectionAdded: (String, GSObject, Object) returning void.
		/// </summary>
		[global::Android.Runtime.Register ("onLogin", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetGSEventLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSEventListenerInvoker, IxdaZa.Android")]
		void GSEventLogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

		/// <summary>
		/// Logout carries a single Java object and no string or GSObject.
		/// </summary>
		[global::Android.Runtime.Register ("onLogout", "(Ljava/lang/Object;)V", "GetGSEventLogout_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSEventListenerInvoker, IxdaZa.Android")]
		void GSEventLogout (global::Java.Lang.Object p0);

	}
}
