namespace SelreBex.swig.ImCore {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Managed proxy for a native image: a pixel buffer with its size and format. Images handed out
    /// by the engine's frames are not owned by the proxy.
    /// </summary>
    public class IImage : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    internal IImage(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(IImage obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~IImage() {
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            ImCorePINVOKE.delete_IImage(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    
    public virtual int GetWidth() {
      int ret = ImCorePINVOKE.IImage_GetWidth(swigCPtr);
      return ret;
    }
    
    public virtual int GetHeight() {
      int ret = ImCorePINVOKE.IImage_GetHeight(swigCPtr);
      return ret;
    }
    
    /// <summary>
    /// The image's own pixel buffer, valid until the image is refilled or destroyed.
    /// </summary>
    public virtual IntPtr GetData() {
      IntPtr ret = ImCorePINVOKE.IImage_GetData(swigCPtr);
      return ret;
    }
    
    /// <summary>
    /// Copies the whole pixel buffer to the destination, which must hold the image's size in bytes.
    /// </summary>
    public virtual void GetBufferCopy(IntPtr destination) {
      ImCorePINVOKE.IImage_GetBufferCopy(swigCPtr, destination);
    }

  /// <summary>
  /// The order of the members sets their values, which cross the native boundary as ints:
  /// YUV_IYUV = 0 is planar 4:2:0 (Y, then U, then V), BGRA = 1 is four bytes a pixel.
  /// </summary>
  public enum Format {
    YUV_IYUV,
    BGRA
  }

}

}
