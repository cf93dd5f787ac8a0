/*
 * Wraps a native callback whose single notification, OnCalibrationObjectFinished, carries an int
 * state. The public constructor creates an owned native instance. When a subclass overrides that
 * method, it registers a delegate so native calls reach the override with the same state value;
 * otherwise a null delegate is registered. Dispose deletes an owned instance once and zeroes the
 * handle.
 */
namespace SelreBex.swig.FacePaintSDK {
    using System;
    using System.Runtime.InteropServices;
    
    public class ICalibrationObjectCallback : global::System.IDisposable {
    /// <summary>
    /// The single int entry makes the reflection lookup match only the
    /// OnCalibrationObjectFinished(int) signature.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(int) };
    public delegate void SwigDelegateICalibrationObjectCallback_0(int state);
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private SwigDelegateICalibrationObjectCallback_0 swigDelegate0;
    
    internal ICalibrationObjectCallback(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(ICalibrationObjectCallback obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~ICalibrationObjectCallback() {
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the flag first, and zeroing the handle after, means a later call, including
          // the finalizer's, cannot delete the native object again.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            FacePaintSDKPINVOKE.delete_ICalibrationObjectCallback(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    
    public virtual void OnCalibrationObjectFinished(int state) {
      FacePaintSDKPINVOKE.ICalibrationObjectCallback_OnCalibrationObjectFinished(swigCPtr, state);
    }
    
    public ICalibrationObjectCallback() : this(FacePaintSDKPINVOKE.new_ICalibrationObjectCallback(), true) {
      SwigDirectorConnect();
    }
    
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("OnCalibrationObjectFinished", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateICalibrationObjectCallback_0(SwigDirectorOnCalibrationObjectFinished);
      // If the method is not overridden, swigDelegate0 is still null here and is passed as such.
      FacePaintSDKPINVOKE.ICalibrationObjectCallback_director_connect(swigCPtr, swigDelegate0);
    }
    
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, 
          System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | 
          System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationObjectCallback));
      return hasDerivedMethod;
    }
    
    /// <summary>
    /// The state is forwarded unchanged; this wrapper checks no range.
    /// </summary>
    private void SwigDirectorOnCalibrationObjectFinished(int state) {
      OnCalibrationObjectFinished(state);
    }
    
}

}
