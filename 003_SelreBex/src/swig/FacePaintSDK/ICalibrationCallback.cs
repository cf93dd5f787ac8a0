/*
 * Wraps a native calibration callback with three parameterless notifications: reset, started and
 * finished. When created through the public constructor, it owns a new native instance and
 * registers a delegate for each notification that a subclass overrides, so native code can call
 * back into the managed overrides. When created through the internal constructor, it only wraps a
 * pointer that it may or may not own. Dispose frees an owned native object once and zeroes the
 * handle, and getCPtr yields that handle, or a zero one for null.
 */
namespace SelreBex.swig.FacePaintSDK {
    using System;
    using System.Runtime.InteropServices;
    
    public class ICalibrationCallback : global::System.IDisposable {
    private static Type[] swigMethodTypes0 = new Type[] {  };
    public delegate void SwigDelegateICalibrationCallback_0();
    private static Type[] swigMethodTypes1 = new Type[] {  };
    public delegate void SwigDelegateICalibrationCallback_1();
    private static Type[] swigMethodTypes2 = new Type[] {  };
    public delegate void SwigDelegateICalibrationCallback_2();
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private SwigDelegateICalibrationCallback_0 swigDelegate0;
    private SwigDelegateICalibrationCallback_1 swigDelegate1;
    private SwigDelegateICalibrationCallback_2 swigDelegate2;
    
    /// <summary>
    /// This path skips SwigDirectorConnect, so no managed delegates are registered for this
    /// pointer.
    /// </summary>
    internal ICalibrationCallback(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(ICalibrationCallback obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~ICalibrationCallback() {
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the flag before the delete and zeroing the handle afterwards keeps a second
          // call from reaching delete_ICalibrationCallback again.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            FacePaintSDKPINVOKE.delete_ICalibrationCallback(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    
    public virtual void OnCalibrationReset() {
      FacePaintSDKPINVOKE.ICalibrationCallback_OnCalibrationReset(swigCPtr);
    }
    
    public virtual void OnCalibrationStarted() {
      FacePaintSDKPINVOKE.ICalibrationCallback_OnCalibrationStarted(swigCPtr);
    }
    
    public virtual void OnCalibrationFinished() {
      FacePaintSDKPINVOKE.ICalibrationCallback_OnCalibrationFinished(swigCPtr);
    }
    
    /// <summary>
    /// The native instance must exist before SwigDirectorConnect runs, because the connect call
    /// passes swigCPtr.
    /// </summary>
    public ICalibrationCallback() : this(FacePaintSDKPINVOKE.new_ICalibrationCallback(), true) {
      SwigDirectorConnect();
    }
    
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("OnCalibrationReset", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateICalibrationCallback_0(SwigDirectorOnCalibrationReset);
      if (SwigDerivedClassHasMethod("OnCalibrationStarted", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateICalibrationCallback_1(SwigDirectorOnCalibrationStarted);
      if (SwigDerivedClassHasMethod("OnCalibrationFinished", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateICalibrationCallback_2(SwigDirectorOnCalibrationFinished);
      // Null delegates are passed for notifications the subclass leaves alone, and all three go in
      // one call in reset, started, finished order.
      FacePaintSDKPINVOKE.ICalibrationCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
    }
    
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, 
          System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | 
          System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      // Example: for a subclass overriding only OnCalibrationStarted, the lookup for that name
      // returns the subclass's method, whose declaring type is the subclass, so this yields true.
      // For OnCalibrationReset it returns the base method, and a type is not a subclass of itself,
      // so this yields false and that delegate stays null.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationCallback));
      return hasDerivedMethod;
    }
    
    /// <summary>
    /// The handlers forward to this object's overrides.
    /// </summary>
    private void SwigDirectorOnCalibrationReset() {
      OnCalibrationReset();
    }
    
    private void SwigDirectorOnCalibrationStarted() {
      OnCalibrationStarted();
    }
    
    private void SwigDirectorOnCalibrationFinished() {
      OnCalibrationFinished();
    }
    
}

}
