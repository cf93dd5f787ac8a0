/*
 * Static factories that call into the native library and wrap the returned pointer, giving null
 * when that pointer is zero.
 */
namespace SelreBex.swig.FacePaintSDK {

public class FacePaintSDK {
  public static IFacePaint CreateFacePaint(string licenseKey) {
    System.IntPtr cPtr = FacePaintSDKPINVOKE.CreateFacePaint(licenseKey);
    // The false argument tells the SWIG wrapper that it does not own the native object.
    return (cPtr == System.IntPtr.Zero) ? null : new IFacePaint(cPtr, false);
  }

  public static void DestroyFacePaint(IFacePaint facePaint) {
    FacePaintSDKPINVOKE.DestroyFacePaint(IFacePaint.getCPtr(facePaint));
  }

  public static IFacePaintInternal CreateFacePaintInternal(string licenseFile) {
    System.IntPtr cPtr = FacePaintSDKPINVOKE.CreateFacePaintInternal(licenseFile);
    return (cPtr == System.IntPtr.Zero) ? null : new IFacePaintInternal(cPtr, false);
  }

}

}
