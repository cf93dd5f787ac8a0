/*
 * Tells managed code that the native engine has output ready. The public constructor creates the
 * native callback object, then connects a delegate only if the runtime type overrides
 * OnOutputAvailable, which reflection checks. Dispose releases the native object once, and only
 * when this proxy owns it.
 */
namespace SelreBex.swig.FacePaintSDK {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Managed proxy for the engine's output notice. Override OnOutputAvailable to learn that a
    /// processed frame can be read with GetLatestOutput.
    /// </summary>
    public class IOutputCallback : global::System.IDisposable {
    /// <summary>
    /// An empty array makes the lookup match only the parameterless OnOutputAvailable.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] {  };
    public delegate void SwigDelegateIOutputCallback_0();
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Held here so the delegate passed to native code stays reachable while the proxy is alive.
    /// </summary>
    private SwigDelegateIOutputCallback_0 swigDelegate0;
    
    internal IOutputCallback(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(IOutputCallback obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~IOutputCallback() {
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            FacePaintSDKPINVOKE.delete_IOutputCallback(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    
    public virtual void OnOutputAvailable() {
      // A subclass override that calls the base version reaches the native implementation through
      // this call.
      FacePaintSDKPINVOKE.IOutputCallback_OnOutputAvailable(swigCPtr);
    }
    
    public IOutputCallback() : this(FacePaintSDKPINVOKE.new_IOutputCallback(), true) {
      // Runs after swigCPtr is set by the delegating constructor, since the connect call passes
      // that handle.
      SwigDirectorConnect();
    }
    
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("OnOutputAvailable", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateIOutputCallback_0(SwigDirectorOnOutputAvailable);
      // When OnOutputAvailable is not overridden, swigDelegate0 is still null at this call.
      FacePaintSDKPINVOKE.IOutputCallback_director_connect(swigCPtr, swigDelegate0);
    }
    
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, 
          System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | 
          System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      // This is false when the method is declared only on IOutputCallback, because a type is not
      // its own subclass.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IOutputCallback));
      return hasDerivedMethod;
    }
    
    private void SwigDirectorOnOutputAvailable() {
      OnOutputAvailable();
    }
    
}

}
