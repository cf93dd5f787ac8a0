namespace IxdaZa.Android.Event {

	/// <summary>
	/// Maps this interface to the Java listener type; Java objects implementing it are wrapped
	/// through the named invoker type, so renaming either string breaks the binding.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSConnectUIListener", "", "IxdaZa.Android.Event.IGSConnectUIListenerInvoker")]
	public interface IGSConnectUIListener : IGSUIListener, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Java onConnectionAdded with signature (String, GSObject, Object) returning void; the
		/// handler named after the colon must exist on the invoker in this assembly.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetGSConnectUIConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSConnectUIListenerInvoker, IxdaZa.Android")]
		void GSConnectUIConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

	}
}
