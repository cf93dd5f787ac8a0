namespace IxdaZa.Android.Event {

	/// <summary>
	/// Extends IGSUIListener, so implementers also receive close, error and load callbacks.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSLoginUIListener", "", "IxdaZa.Android.Event.IGSLoginUIListenerInvoker")]
	public interface IGSLoginUIListener : IGSUIListener, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Java onLogin (String, GSObject, Object) returning void; the handler is resolved by name
		/// on the invoker.
		/// </summary>
		[global::Android.Runtime.Register ("onLogin", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetGSLoginUILogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSLoginUIListenerInvoker, IxdaZa.Android")]
		void GSLoginUILogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

	}
}
