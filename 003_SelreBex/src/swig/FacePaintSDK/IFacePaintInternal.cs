/*
 * Extends IFacePaint with further native controls: per-node rates and enable switches, processing
 * mode, tracking quality, asset and product loading, look application, image recording,
 * nail-related calls and event triggering. Each instance carries two handles to one native object.
 * The base class holds the pointer converted by IFacePaintInternal_SWIGUpcast, and this class
 * holds the original pointer, which every IFacePaintInternal_ entry point receives. Inherited
 * methods that are not overridden keep using the base handle, while AddEffect and
 * AddEffectWithSource are overridden to use this one.
 */
namespace SelreBex.swig.FacePaintSDK {
    using System;
    using System.Runtime.InteropServices;
    
    public class IFacePaintInternal : IFacePaint {
    /// <summary>
    /// A separate field is needed because the base class's swigCPtr is private; the two hold
    /// different addresses whenever the upcast adjusts the pointer.
    /// </summary>
    private HandleRef swigCPtr;
    
    /// <summary>
    /// The base constructor runs first with the upcast pointer and sets the shared swigCMemOwn;
    /// only then is the original pointer stored here.
    /// </summary>
    internal IFacePaintInternal(IntPtr cPtr, bool cMemoryOwn) : base(FacePaintSDKPINVOKE.IFacePaintInternal_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Declared new, so the handle returned depends on the static type used: this method yields the
    /// original pointer, and IFacePaint.getCPtr yields the upcast one.
    /// </summary>
    internal static new HandleRef getCPtr(IFacePaintInternal obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~IFacePaintInternal() {
      Dispose();
    }
    
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Example: for an owned instance, this branch deletes through delete_IFacePaintInternal
          // and clears swigCMemOwn. base.Dispose then finds the flag false and only zeroes its own
          // handle, so the native object is deleted once.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            FacePaintSDKPINVOKE.delete_IFacePaintInternal(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        // base.Dispose runs inside this lock and after the flag is cleared; calling it before this
        // block would make the base delete through delete_IFacePaint with the upcast pointer
        // instead.
        base.Dispose();
      }
    }
    
    public virtual bool IsLicensed() {
      bool ret = FacePaintSDKPINVOKE.IFacePaintInternal_IsLicensed(swigCPtr);
      return ret;
    }
    
    public virtual void SetCalibrationObjectTargetIsVisible(bool toggle) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetCalibrationObjectTargetIsVisible(swigCPtr, toggle);
    }
    
    public virtual void SearchForCalibrationObject() {
      FacePaintSDKPINVOKE.IFacePaintInternal_SearchForCalibrationObject(swigCPtr);
    }
    
    public virtual bool GetCalibrationObjectTargetIsVisible() {
      bool ret = FacePaintSDKPINVOKE.IFacePaintInternal_GetCalibrationObjectTargetIsVisible(swigCPtr);
      return ret;
    }
    
    public virtual void SetHeadSizeCM(double arg0) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetHeadSizeCM(swigCPtr, arg0);
    }
    
    public virtual double GetHeadSizeCM() {
      double ret = FacePaintSDKPINVOKE.IFacePaintInternal_GetHeadSizeCM(swigCPtr);
      return ret;
    }
    
    /// <summary>
    /// The value comes back through arg0 and the bool is the native call's result, so callers read
    /// both together.
    /// </summary>
    public virtual bool GetSegHeight(out double arg0) {
      bool ret = FacePaintSDKPINVOKE.IFacePaintInternal_GetSegHeight(swigCPtr, out arg0);
      return ret;
    }
    
    /// <summary>
    /// The native int is cast with no check: 0 maps to RealTime, 1 to Offline, and any other number
    /// becomes an unnamed ProcessingMode value.
    /// </summary>
    public virtual IFacePaintInternal.ProcessingMode GetProcessingMode() {
      IFacePaintInternal.ProcessingMode ret = (IFacePaintInternal.ProcessingMode)FacePaintSDKPINVOKE.IFacePaintInternal_GetProcessingMode(swigCPtr);
      return ret;
    }
    
    public virtual void SetProcessingMode(IFacePaintInternal.ProcessingMode processingMode) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetProcessingMode(swigCPtr, (int)processingMode);
    }
    
    public virtual void SetTrackingQuality(int value) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetTrackingQuality(swigCPtr, value);
    }
    
    public virtual int GetTrackingQuality() {
      int ret = FacePaintSDKPINVOKE.IFacePaintInternal_GetTrackingQuality(swigCPtr);
      return ret;
    }
    
    public virtual void SetDataCollectionConfig(string dataCollectionConfig) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetDataCollectionConfig(swigCPtr, dataCollectionConfig);
    }
    
    /// <summary>
    /// Both enums cross as plain ints, in the order type then name.
    /// </summary>
    public virtual void SetCameraType(CameraType cameraType, CameraName cameraName) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetCameraType(swigCPtr, (int)cameraType, (int)cameraName);
    }
    
    public virtual void SetNumStarts(int value) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetNumStarts(swigCPtr, value);
    }
    
    public virtual int GetNumStarts() {
      int ret = FacePaintSDKPINVOKE.IFacePaintInternal_GetNumStarts(swigCPtr);
      return ret;
    }
    
    /// <summary>
    /// Each node rate is a native double returned unchanged. The matching Set...Enabled calls
    /// return nothing, so a caller cannot tell from them whether the switch took effect.
    /// </summary>
    public virtual double GetFaceDetectionNodeFps() {
      double ret = FacePaintSDKPINVOKE.IFacePaintInternal_GetFaceDetectionNodeFps(swigCPtr);
      return ret;
    }
    
    public virtual double GetImageConvNodeFps() {
      double ret = FacePaintSDKPINVOKE.IFacePaintInternal_GetImageConvNodeFps(swigCPtr);
      return ret;
    }
    
    public virtual double GetIntegralImageNodeFps() {
      double ret = FacePaintSDKPINVOKE.IFacePaintInternal_GetIntegralImageNodeFps(swigCPtr);
      return ret;
    }
    
    public virtual double GetTrackingNodeFps() {
      double ret = FacePaintSDKPINVOKE.IFacePaintInternal_GetTrackingNodeFps(swigCPtr);
      return ret;
    }
    
    public virtual double GetAnimationNodeFps() {
      double ret = FacePaintSDKPINVOKE.IFacePaintInternal_GetAnimationNodeFps(swigCPtr);
      return ret;
    }
    
    public virtual void SetFaceDetectionEnabled(bool enabled) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetFaceDetectionEnabled(swigCPtr, enabled);
    }
    
    public virtual void SetImageConvNodeEnabled(bool enabled) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetImageConvNodeEnabled(swigCPtr, enabled);
    }
    
    public virtual void SetIntegralImageNodeEnabled(bool enabled) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetIntegralImageNodeEnabled(swigCPtr, enabled);
    }
    
    public virtual void SetTrackingNodeEnabled(bool enabled) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetTrackingNodeEnabled(swigCPtr, enabled);
    }
    
    public virtual double GetPaintingNodeFps() {
      double ret = FacePaintSDKPINVOKE.IFacePaintInternal_GetPaintingNodeFps(swigCPtr);
      return ret;
    }
    
    public virtual void SetPaintingNodeEnabled(bool enabled) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetPaintingNodeEnabled(swigCPtr, enabled);
    }
    
    /// <summary>
    /// Because these override IFacePaint's virtual methods, a call through an IFacePaint reference
    /// to an IFacePaintInternal instance still reaches the IFacePaintInternal_ entry point with the
    /// original pointer. AddEffectWithFile is not overridden and goes through the base handle.
    /// </summary>
    public override void AddEffect(string effectName) {
      FacePaintSDKPINVOKE.IFacePaintInternal_AddEffect(swigCPtr, effectName);
    }
    
    public override void AddEffectWithSource(string vertexShader, string fragmentShader) {
      FacePaintSDKPINVOKE.IFacePaintInternal_AddEffectWithSource(swigCPtr, vertexShader, fragmentShader);
    }
    
    public virtual bool GetPaintHalf() {
      bool ret = FacePaintSDKPINVOKE.IFacePaintInternal_GetPaintHalf(swigCPtr);
      return ret;
    }
    
    public virtual void SetPaintHalf(bool paintHalf) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetPaintHalf(swigCPtr, paintHalf);
    }
    
    /// <summary>
    /// The four Add loaders and ApplyLookToModel report only a bool; the strings, whether JSON or
    /// folder paths, are passed on unchanged.
    /// </summary>
    public virtual bool AddProductDefinitions(string jsonString) {
      bool ret = FacePaintSDKPINVOKE.IFacePaintInternal_AddProductDefinitions(swigCPtr, jsonString);
      return ret;
    }
    
    public virtual bool AddRegionAssets(string makeupRegionFolder) {
      bool ret = FacePaintSDKPINVOKE.IFacePaintInternal_AddRegionAssets(swigCPtr, makeupRegionFolder);
      return ret;
    }
    
    public virtual bool AddDeviceProfile(string deviceProfileFolder) {
      bool ret = FacePaintSDKPINVOKE.IFacePaintInternal_AddDeviceProfile(swigCPtr, deviceProfileFolder);
      return ret;
    }
    
    public virtual bool AddTextureAssets(string makeupTextureFolder) {
      bool ret = FacePaintSDKPINVOKE.IFacePaintInternal_AddTextureAssets(swigCPtr, makeupTextureFolder);
      return ret;
    }
    
    public virtual bool ApplyLookToModel(string jsonString) {
      bool ret = FacePaintSDKPINVOKE.IFacePaintInternal_ApplyLookToModel(swigCPtr, jsonString);
      return ret;
    }
    
    public virtual void PurgeTextureCache() {
      FacePaintSDKPINVOKE.IFacePaintInternal_PurgeTextureCache(swigCPtr);
    }
    
    /// <summary>
    /// This wrapper tracks no recording state, so pairing each start with its stop is left to the
    /// caller.
    /// </summary>
    public virtual void StartRecordingInputImages(string recordingDirectory) {
      FacePaintSDKPINVOKE.IFacePaintInternal_StartRecordingInputImages(swigCPtr, recordingDirectory);
    }
    
    public virtual void StopRecordingInputImages() {
      FacePaintSDKPINVOKE.IFacePaintInternal_StopRecordingInputImages(swigCPtr);
    }
    
    public virtual void StartRecordingOutputImages(string recordingDirectory) {
      FacePaintSDKPINVOKE.IFacePaintInternal_StartRecordingOutputImages(swigCPtr, recordingDirectory);
    }
    
    public virtual void StopRecordingOutputImages() {
      FacePaintSDKPINVOKE.IFacePaintInternal_StopRecordingOutputImages(swigCPtr);
    }
    
    /// <summary>
    /// The nail calls follow the same pattern: strings go in unchanged, and success comes back as
    /// the native bool.
    /// </summary>
    public virtual bool Nails_ApplyLook(string jsonString) {
      bool ret = FacePaintSDKPINVOKE.IFacePaintInternal_Nails_ApplyLook(swigCPtr, jsonString);
      return ret;
    }
    
    public virtual bool Nails_UpdateProductDefinitions(string jsonString) {
      bool ret = FacePaintSDKPINVOKE.IFacePaintInternal_Nails_UpdateProductDefinitions(swigCPtr, jsonString);
      return ret;
    }
    
    public virtual void Nails_SetAssetDir(string assetDir) {
      FacePaintSDKPINVOKE.IFacePaintInternal_Nails_SetAssetDir(swigCPtr, assetDir);
    }
    
    public virtual void TriggerEvent(string arg0) {
      FacePaintSDKPINVOKE.IFacePaintInternal_TriggerEvent(swigCPtr, arg0);
    }
    
    /// <summary>
    /// The multiplier is a double passed along with the product id as given; no range is applied
    /// here.
    /// </summary>
    public virtual void SetProductOpacityMultiplier(string productID, double opacityMultiplier) {
      FacePaintSDKPINVOKE.IFacePaintInternal_SetProductOpacityMultiplier(swigCPtr, productID, opacityMultiplier);
    }

  /// <summary>
  /// The members take the default values 0 and 1, which are the numbers exchanged with native code
  /// by the casts above.
  /// </summary>
  public enum ProcessingMode {
    RealTime,
    Offline
  }

}

}
