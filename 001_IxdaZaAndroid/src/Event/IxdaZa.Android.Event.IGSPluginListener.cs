namespace IxdaZa.Android.Event {

	/// <summary>
	/// Plugin listener; each callback receives the GSPluginFragment that raised it.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSPluginListener", "", "IxdaZa.Android.Event.IGSPluginListenerInvoker")]
	public interface IGSPluginListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Error, event and load share one signature (GSPluginFragment, GSObject), so only the Java
		/// method name tells them apart.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Lcom/lanribex/socialize/android/GSPluginFragment;Lcom/lanribex/socialize/GSObject;)V", "GetGSPluginError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Event.IGSPluginListenerInvoker, IxdaZa.Android")]
		void GSPluginError (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1);

		/// <summary>
		/// Handler string must keep matching the invoker method, or Java calls to onEvent cannot be
		/// dispatched.
		/// </summary>
		[global::Android.Runtime.Register ("onEvent", "(Lcom/lanribex/socialize/android/GSPluginFragment;Lcom/lanribex/socialize/GSObject;)V", "GetGSPluginEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Event.IGSPluginListenerInvoker, IxdaZa.Android")]
		void GSPluginEvent (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1);

		/// <summary>
		/// Java onLoad for the plugin fragment, a separate registration from GSUIListener.onLoad.
		/// </summary>
		[global::Android.Runtime.Register ("onLoad", "(Lcom/lanribex/socialize/android/GSPluginFragment;Lcom/lanribex/socialize/GSObject;)V", "GetGSPluginLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Event.IGSPluginListenerInvoker, IxdaZa.Android")]
		void GSPluginLoad (global::IxdaZa.Android.GSPluginFragment p0, global::IxdaZa.Android.GSObject p1);

	}
}
