/*
 * Lets managed code receive the native engine's info, warning and error messages. The public
 * constructor creates the native callback object, then SwigDirectorConnect uses reflection to find
 * which of the three methods the runtime type overrides and hands the native side delegates for
 * just those. Calling the methods on the proxy itself goes to the native implementation through
 * swigCPtr.
 */
namespace SelreBex.swig.FacePaintSDK {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Managed proxy for the engine's log messages. Override OnLogInfo, OnLogWarning or OnLogError
    /// in a subclass to receive them.
    /// </summary>
    public class ILoggingCallback : global::System.IDisposable {
    /// <summary>
    /// Each array is the exact parameter list, a single string, that the reflection lookup must
    /// match, so an overload with other parameters is not detected.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(string) };
    public delegate void SwigDelegateILoggingCallback_0(string message);
    private static Type[] swigMethodTypes1 = new Type[] { typeof(string) };
    public delegate void SwigDelegateILoggingCallback_1(string message);
    private static Type[] swigMethodTypes2 = new Type[] { typeof(string) };
    public delegate void SwigDelegateILoggingCallback_2(string message);
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Kept in fields so that each delegate handed to native code stays reachable for as long as
    /// this proxy does.
    /// </summary>
    private SwigDelegateILoggingCallback_0 swigDelegate0;
    private SwigDelegateILoggingCallback_1 swigDelegate1;
    private SwigDelegateILoggingCallback_2 swigDelegate2;
    
    internal ILoggingCallback(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(ILoggingCallback obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~ILoggingCallback() {
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        // A zero handle marks the proxy as already released, so a second Dispose, or the finalizer
        // after Dispose, does nothing.
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Proxies built with cMemoryOwn false only wrap the native object and never delete it.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            FacePaintSDKPINVOKE.delete_ILoggingCallback(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    
    public virtual void OnLogInfo(string message) {
      FacePaintSDKPINVOKE.ILoggingCallback_OnLogInfo(swigCPtr, message);
    }
    
    public virtual void OnLogWarning(string message) {
      FacePaintSDKPINVOKE.ILoggingCallback_OnLogWarning(swigCPtr, message);
    }
    
    public virtual void OnLogError(string message) {
      FacePaintSDKPINVOKE.ILoggingCallback_OnLogError(swigCPtr, message);
    }
    
    /// <summary>
    /// The delegating constructor runs first, so swigCPtr already holds the new native object when
    /// SwigDirectorConnect passes it on.
    /// </summary>
    public ILoggingCallback() : this(FacePaintSDKPINVOKE.new_ILoggingCallback(), true) {
      SwigDirectorConnect();
    }
    
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("OnLogInfo", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateILoggingCallback_0(SwigDirectorOnLogInfo);
      if (SwigDerivedClassHasMethod("OnLogWarning", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateILoggingCallback_1(SwigDirectorOnLogWarning);
      if (SwigDerivedClassHasMethod("OnLogError", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateILoggingCallback_2(SwigDirectorOnLogError);
      // If a subclass overrides only OnLogError, swigDelegate0 and swigDelegate1 stay null and
      // only swigDelegate2 is passed as a delegate.
      FacePaintSDKPINVOKE.ILoggingCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
    }
    
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, 
          System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | 
          System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      // GetType gives the runtime type, so an override makes DeclaringType that subclass and the
      // result true; without an override DeclaringType is ILoggingCallback itself, for which
      // IsSubclassOf is false.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ILoggingCallback));
      return hasDerivedMethod;
    }
    
    private void SwigDirectorOnLogInfo(string message) {
      OnLogInfo(message);
    }
    
    private void SwigDirectorOnLogWarning(string message) {
      OnLogWarning(message);
    }
    
    private void SwigDirectorOnLogError(string message) {
      OnLogError(message);
    }
    
}

}
