namespace SelreBex.swig.FacePaintSDK {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The engine's own output frame type, which CreateOutputFrame always builds. It keeps its own
    /// pointer to the derived native type, while the base holds the upcast pointer.
    /// </summary>
    public class IOutputFrameFacePaintInternal : IOutputFrameFacePaint {
    private HandleRef swigCPtr;
    
    internal IOutputFrameFacePaintInternal(IntPtr cPtr, bool cMemoryOwn) : base(FacePaintSDKPINVOKE.IOutputFrameFacePaintInternal_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static new HandleRef getCPtr(IOutputFrameFacePaintInternal obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~IOutputFrameFacePaintInternal() {
      Dispose();
    }
    
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            FacePaintSDKPINVOKE.delete_IOutputFrameFacePaintInternal(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

}

}
