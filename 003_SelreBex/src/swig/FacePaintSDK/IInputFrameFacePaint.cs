namespace SelreBex.swig.FacePaintSDK {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Managed proxy for an engine input frame. Frames come from IFacePaint.CreateInputFrame and are
    /// not owned by the proxy; free them with DestroyInputFrame.
    /// </summary>
    public class IInputFrameFacePaint : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    internal IInputFrameFacePaint(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(IInputFrameFacePaint obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~IInputFrameFacePaint() {
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            FacePaintSDKPINVOKE.delete_IInputFrameFacePaint(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    
    /// <summary>
    /// The pixels are copied into the frame, so the caller's buffer may be reused as soon as this
    /// returns. The format crosses the native boundary as its int value.
    /// </summary>
    public virtual void SetImage(IntPtr data, global::SelreBex.swig.ImCore.IImage.Format format, int width, int height) {
      FacePaintSDKPINVOKE.IInputFrameFacePaint_SetImage(swigCPtr, data, (int)format, width, height);
    }
    
    public virtual void SetTimestamp(long timestamp) {
      FacePaintSDKPINVOKE.IInputFrameFacePaint_SetTimestamp(swigCPtr, timestamp);
    }

}

}
