namespace SelreBex.swig.FacePaintSDK {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Managed proxy for an engine output frame, filled by GetLatestOutput or ProcessAndWait. The
    /// images it hands out belong to the frame and change with its next fill.
    /// </summary>
    public class IOutputFrameFacePaint : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    internal IOutputFrameFacePaint(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(IOutputFrameFacePaint obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~IOutputFrameFacePaint() {
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            FacePaintSDKPINVOKE.delete_IOutputFrameFacePaint(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    
    /// <summary>
    /// The painted image. The wrapper does not own it, so disposing it leaves the frame intact.
    /// </summary>
    public virtual global::SelreBex.swig.ImCore.IImage GetImage() {
      IntPtr cPtr = FacePaintSDKPINVOKE.IOutputFrameFacePaint_GetImage(swigCPtr);
      global::SelreBex.swig.ImCore.IImage ret = (cPtr == IntPtr.Zero) ? null : new global::SelreBex.swig.ImCore.IImage(cPtr, false);
      return ret;
    }
    
    /// <summary>
    /// The camera image the painted one was made from, in the same format and size.
    /// </summary>
    public virtual global::SelreBex.swig.ImCore.IImage GetSourceImage() {
      IntPtr cPtr = FacePaintSDKPINVOKE.IOutputFrameFacePaint_GetSourceImage(swigCPtr);
      global::SelreBex.swig.ImCore.IImage ret = (cPtr == IntPtr.Zero) ? null : new global::SelreBex.swig.ImCore.IImage(cPtr, false);
      return ret;
    }
    
    public virtual long GetTimestamp() {
      long ret = FacePaintSDKPINVOKE.IOutputFrameFacePaint_GetTimestamp(swigCPtr);
      return ret;
    }

}

}
