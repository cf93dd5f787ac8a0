/*
 * Wraps a native asset-loading callback so managed code can call it and also receive its two
 * parameterless notifications. The public constructor creates and owns a native instance. It then
 * hands native code a delegate for each of the two methods that a subclass overrides, and native
 * calls come back through the private forwarding methods to those overrides. getCPtr gives the
 * native pointer to other wrappers, such as IFacePaint's registration calls. Dispose releases the
 * native object at most once, whether it is called directly or from the finalizer.
 */
namespace SelreBex.swig.FacePaintSDK {
    using System;
    using System.Runtime.InteropServices;
    
    public class IAssetLoadingCallback : global::System.IDisposable {
    private static Type[] swigMethodTypes0 = new Type[] {  };
    public delegate void SwigDelegateIAssetLoadingCallback_0();
    private static Type[] swigMethodTypes1 = new Type[] {  };
    public delegate void SwigDelegateIAssetLoadingCallback_1();
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private SwigDelegateIAssetLoadingCallback_0 swigDelegate0;
    private SwigDelegateIAssetLoadingCallback_1 swigDelegate1;
    
    /// <summary>
    /// Wraps an existing native pointer without connecting any delegates; cMemoryOwn decides
    /// whether Dispose deletes it.
    /// </summary>
    internal IAssetLoadingCallback(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(IAssetLoadingCallback obj) {
      // A null wrapper becomes a zero pointer, so the native call receives null instead of this
      // method dereferencing the null object.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~IAssetLoadingCallback() {
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete and the handle is zeroed after it, so a
            // repeated Dispose or the later finalizer finds a zero handle and makes no native
            // call.
            swigCMemOwn = false;
            FacePaintSDKPINVOKE.delete_IAssetLoadingCallback(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    
    public virtual void OnAssetLoadingStarted() {
      FacePaintSDKPINVOKE.IAssetLoadingCallback_OnAssetLoadingStarted(swigCPtr);
    }
    
    public virtual void OnAssetLoadingFinished() {
      FacePaintSDKPINVOKE.IAssetLoadingCallback_OnAssetLoadingFinished(swigCPtr);
    }
    
    public IAssetLoadingCallback() : this(FacePaintSDKPINVOKE.new_IAssetLoadingCallback(), true) {
      SwigDirectorConnect();
    }
    
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("OnAssetLoadingStarted", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateIAssetLoadingCallback_0(SwigDirectorOnAssetLoadingStarted);
      if (SwigDerivedClassHasMethod("OnAssetLoadingFinished", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateIAssetLoadingCallback_1(SwigDirectorOnAssetLoadingFinished);
      // A method the subclass does not override leaves its delegate null; the fields keep each
      // created delegate reachable for as long as this object is.
      FacePaintSDKPINVOKE.IAssetLoadingCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
    }
    
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, 
          System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | 
          System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IAssetLoadingCallback));
      return hasDerivedMethod;
    }
    
    private void SwigDirectorOnAssetLoadingStarted() {
      OnAssetLoadingStarted();
    }
    
    private void SwigDirectorOnAssetLoadingFinished() {
      OnAssetLoadingFinished();
    }
    
}

}
