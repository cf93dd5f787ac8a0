namespace IxdaZa.Android.Event {

	/// <summary>
	/// Java dialog listener; the invoker named here wraps Java-side implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSDialogListener", "", "IxdaZa.Android.Event.IGSDialogListenerInvoker")]
	public interface IGSDialogListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Z in the signature is a Java boolean, received here as p0; the handler name must match
		/// the invoker.
		/// </summary>
		[global::Android.Runtime.Register ("onDismiss", "(ZLcom/lanribex/socialize/GSObject;)V", "GetGSDialogDismissed_ZLcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Event.IGSDialogListenerInvoker, IxdaZa.Android")]
		void GSDialogDismissed (bool p0, global::IxdaZa.Android.GSObject p1);

	}
}
