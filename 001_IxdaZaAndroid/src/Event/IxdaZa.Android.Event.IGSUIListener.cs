namespace IxdaZa.Android.Event {

	/// <summary>
	/// Base for the connect and login UI listeners, which inherit these three callbacks.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSUIListener", "", "IxdaZa.Android.Event.IGSUIListenerInvoker")]
	public interface IGSUIListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Z is a Java boolean passed as p0, followed by a plain Java object.
		/// </summary>
		[global::Android.Runtime.Register ("onClose", "(ZLjava/lang/Object;)V", "GetGSUIClose_ZLjava_lang_Object_Handler:IxdaZa.Android.Event.IGSUIListenerInvoker, IxdaZa.Android")]
		void GSUIClose (bool p0, global::Java.Lang.Object p1);

		/// <summary>
		/// Errors arrive as a GSResponse, not a GSObject as in the plugin listener.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V", "GetGSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSUIListenerInvoker, IxdaZa.Android")]
		void GSUIError (global::IxdaZa.Android.GSResponse p0, global::Java.Lang.Object p1);

		/// <summary>
		/// Load carries only a Java object.
		/// </summary>
		[global::Android.Runtime.Register ("onLoad", "(Ljava/lang/Object;)V", "GetGSUILoad_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSUIListenerInvoker, IxdaZa.Android")]
		void GSUILoad (global::Java.Lang.Object p0);

	}
}
