/*
 * Delivers the name of each trigger the native engine fires to a managed subclass. The public
 * constructor creates the native callback object and then connects a delegate for OnTriggerFire,
 * but only when reflection shows the runtime type overrides it. Dispose frees the native object
 * once, and only if this proxy created or owns it.
 */
namespace SelreBex.swig.FacePaintSDK {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Managed proxy for the engine's trigger events. Override OnTriggerFire to receive the name of
    /// each trigger that fires.
    /// </summary>
    public class ITriggerFireCallback : global::System.IDisposable {
    /// <summary>
    /// The single string parameter must match exactly for the reflection lookup to find
    /// OnTriggerFire.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(string) };
    public delegate void SwigDelegateITriggerFireCallback_0(string triggerName);
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Stored so that the delegate handed to native code is not collected while the proxy lives.
    /// </summary>
    private SwigDelegateITriggerFireCallback_0 swigDelegate0;
    
    internal ITriggerFireCallback(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(ITriggerFireCallback obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~ITriggerFireCallback() {
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        // After the first Dispose the handle is zero, so repeated calls and the finalizer skip the
        // native delete.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            FacePaintSDKPINVOKE.delete_ITriggerFireCallback(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    
    public virtual void OnTriggerFire(string triggerName) {
      FacePaintSDKPINVOKE.ITriggerFireCallback_OnTriggerFire(swigCPtr, triggerName);
    }
    
    public ITriggerFireCallback() : this(FacePaintSDKPINVOKE.new_ITriggerFireCallback(), true) {
      // The handle is set before this call because the delegating constructor has already run.
      SwigDirectorConnect();
    }
    
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("OnTriggerFire", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateITriggerFireCallback_0(SwigDirectorOnTriggerFire);
      // Without an override swigDelegate0 is null here.
      FacePaintSDKPINVOKE.ITriggerFireCallback_director_connect(swigCPtr, swigDelegate0);
    }
    
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, 
          System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | 
          System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ITriggerFireCallback));
      return hasDerivedMethod;
    }
    
    /// <summary>
    /// The native side calls this, and the virtual call then reaches the subclass override.
    /// </summary>
    private void SwigDirectorOnTriggerFire(string triggerName) {
      OnTriggerFire(triggerName);
    }
    
}

}
