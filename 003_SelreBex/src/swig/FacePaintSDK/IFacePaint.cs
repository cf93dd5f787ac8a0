/*
 * Exposes a native face-paint engine to managed code. Every method passes this object's native
 * handle, plus any argument handles, to a matching FacePaintSDKPINVOKE entry point and returns its
 * result unchanged. Callback wrappers are registered, removed or cleared per kind, and frames are
 * created and destroyed through the engine. Settings, start and stop, calibration queries, frame
 * processing, rate readings and effect loading all go the same way. Only an internal constructor
 * exists, so instances come from code that already holds a native pointer, and IFacePaintInternal
 * overrides two of the effect methods.
 */
namespace SelreBex.swig.FacePaintSDK {
    using System;
    using System.Runtime.InteropServices;
    
    public class IFacePaint : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    /// <summary>
    /// cMemoryOwn decides whether Dispose deletes the native engine; a subclass such as
    /// IFacePaintInternal passes an upcast pointer here and shares this flag.
    /// </summary>
    internal IFacePaint(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(IFacePaint obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~IFacePaint() {
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        // A zero handle means the object is already released, so repeated calls, including the
        // finalizer's, make no native call.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            FacePaintSDKPINVOKE.delete_IFacePaint(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    
    /// <summary>
    /// A null callback is sent as a zero pointer, because getCPtr maps null to one. Only the native
    /// pointer is passed, not ownership: the callback wrapper's own Dispose still decides when its
    /// native object is deleted.
    /// </summary>
    public virtual void AddLoggingCallback(ILoggingCallback value) {
      FacePaintSDKPINVOKE.IFacePaint_AddLoggingCallback(swigCPtr, ILoggingCallback.getCPtr(value));
    }
    
    public virtual void RemoveLoggingCallback(ILoggingCallback value) {
      FacePaintSDKPINVOKE.IFacePaint_RemoveLoggingCallback(swigCPtr, ILoggingCallback.getCPtr(value));
    }
    
    public virtual void ClearLoggingCallbacks() {
      FacePaintSDKPINVOKE.IFacePaint_ClearLoggingCallbacks(swigCPtr);
    }
    
    /// <summary>
    /// The same add, remove and clear pattern repeats for the output, calibration-object,
    /// calibration, asset-loading and trigger-fire callbacks, each through its own entry point.
    /// </summary>
    public virtual void AddOutputCallback(IOutputCallback value) {
      FacePaintSDKPINVOKE.IFacePaint_AddOutputCallback(swigCPtr, IOutputCallback.getCPtr(value));
    }
    
    public virtual void RemoveOutputCallback(IOutputCallback value) {
      FacePaintSDKPINVOKE.IFacePaint_RemoveOutputCallback(swigCPtr, IOutputCallback.getCPtr(value));
    }
    
    public virtual void ClearOutputCallbacks() {
      FacePaintSDKPINVOKE.IFacePaint_ClearOutputCallbacks(swigCPtr);
    }
    
    public virtual void AddCalibrationObjectCallback(ICalibrationObjectCallback value) {
      FacePaintSDKPINVOKE.IFacePaint_AddCalibrationObjectCallback(swigCPtr, ICalibrationObjectCallback.getCPtr(value));
    }
    
    public virtual void RemoveCalibrationObjectCallback(ICalibrationObjectCallback value) {
      FacePaintSDKPINVOKE.IFacePaint_RemoveCalibrationObjectCallback(swigCPtr, ICalibrationObjectCallback.getCPtr(value));
    }
    
    public virtual void ClearCalibrationObjectCallbacks() {
      FacePaintSDKPINVOKE.IFacePaint_ClearCalibrationObjectCallbacks(swigCPtr);
    }
    
    public virtual void AddCalibrationCallback(ICalibrationCallback value) {
      FacePaintSDKPINVOKE.IFacePaint_AddCalibrationCallback(swigCPtr, ICalibrationCallback.getCPtr(value));
    }
    
    public virtual void RemoveCalibrationCallback(ICalibrationCallback value) {
      FacePaintSDKPINVOKE.IFacePaint_RemoveCalibrationCallback(swigCPtr, ICalibrationCallback.getCPtr(value));
    }
    
    public virtual void ClearCalibrationCallbacks() {
      FacePaintSDKPINVOKE.IFacePaint_ClearCalibrationCallbacks(swigCPtr);
    }
    
    public virtual void AddAssetLoadingCallback(IAssetLoadingCallback value) {
      FacePaintSDKPINVOKE.IFacePaint_AddAssetLoadingCallback(swigCPtr, IAssetLoadingCallback.getCPtr(value));
    }
    
    public virtual void RemoveAssetLoadingCallback(IAssetLoadingCallback value) {
      FacePaintSDKPINVOKE.IFacePaint_RemoveAssetLoadingCallback(swigCPtr, IAssetLoadingCallback.getCPtr(value));
    }
    
    public virtual void ClearAssetLoadingCallbacks() {
      FacePaintSDKPINVOKE.IFacePaint_ClearAssetLoadingCallbacks(swigCPtr);
    }
    
    public virtual void AddTriggerFireCallback(ITriggerFireCallback value) {
      FacePaintSDKPINVOKE.IFacePaint_AddTriggerFireCallback(swigCPtr, ITriggerFireCallback.getCPtr(value));
    }
    
    public virtual void RemoveTriggerFireCallback(ITriggerFireCallback value) {
      FacePaintSDKPINVOKE.IFacePaint_RemoveTriggerFireCallback(swigCPtr, ITriggerFireCallback.getCPtr(value));
    }
    
    public virtual void ClearTriggerFireCallbacks() {
      FacePaintSDKPINVOKE.IFacePaint_ClearTriggerFireCallbacks(swigCPtr);
    }
    
    public virtual IInputFrameFacePaint CreateInputFrame() {
      IntPtr cPtr = FacePaintSDKPINVOKE.IFacePaint_CreateInputFrame(swigCPtr);
      // The wrapper is made with cMemoryOwn false, so its Dispose never deletes the native frame;
      // the only release offered here is DestroyInputFrame.
      IInputFrameFacePaint ret = (cPtr == IntPtr.Zero) ? null : new IInputFrameFacePaint(cPtr, false);
      return ret;
    }
    
    public virtual void DestroyInputFrame(IInputFrameFacePaint inputFrame) {
      FacePaintSDKPINVOKE.IFacePaint_DestroyInputFrame(swigCPtr, IInputFrameFacePaint.getCPtr(inputFrame));
    }
    
    public virtual IOutputFrameFacePaint CreateOutputFrame() {
      IntPtr cPtr = FacePaintSDKPINVOKE.IFacePaint_CreateOutputFrame(swigCPtr);
      // The object is an IOutputFrameFacePaintInternal typed as its base and is also non-owning; a
      // zero pointer yields null instead.
      IOutputFrameFacePaint ret = (cPtr == IntPtr.Zero) ? null : new IOutputFrameFacePaintInternal(cPtr, false);
      return ret;
    }
    
    public virtual void DestroyOutputFrame(IOutputFrameFacePaint outputFrame) {
      // The managed wrapper keeps its old handle after this call; nothing here zeroes it.
      FacePaintSDKPINVOKE.IFacePaint_DestroyOutputFrame(swigCPtr, IOutputFrameFacePaint.getCPtr(outputFrame));
    }
    
    public virtual void SetCurrentTrackingModel(string trackingModelFile) {
      FacePaintSDKPINVOKE.IFacePaint_SetCurrentTrackingModel(swigCPtr, trackingModelFile);
    }
    
    public virtual string GetCurrentTrackingModel() {
      string ret = FacePaintSDKPINVOKE.IFacePaint_GetCurrentTrackingModel(swigCPtr);
      return ret;
    }
    
    /// <summary>
    /// The string is passed through as given; this wrapper neither parses nor checks it as JSON.
    /// </summary>
    public virtual void SetMasks(string maskFilePathsJsonString) {
      FacePaintSDKPINVOKE.IFacePaint_SetMasks(swigCPtr, maskFilePathsJsonString);
    }
    
    public virtual void SetLoadingAssetInBackground(bool backgroundLoading) {
      FacePaintSDKPINVOKE.IFacePaint_SetLoadingAssetInBackground(swigCPtr, backgroundLoading);
    }
    
    public virtual void ClearMasks() {
      FacePaintSDKPINVOKE.IFacePaint_ClearMasks(swigCPtr);
    }
    
    /// <summary>
    /// The threshold is a float passed and read back unchanged; no range is enforced in this
    /// wrapper.
    /// </summary>
    public virtual void SetFailureThreshold(float value) {
      FacePaintSDKPINVOKE.IFacePaint_SetFailureThreshold(swigCPtr, value);
    }
    
    public virtual float GetFailureThreshold() {
      float ret = FacePaintSDKPINVOKE.IFacePaint_GetFailureThreshold(swigCPtr);
      return ret;
    }
    
    public virtual void SetOptimizeForLowPowerDevices(bool optimize) {
      FacePaintSDKPINVOKE.IFacePaint_SetOptimizeForLowPowerDevices(swigCPtr, optimize);
    }
    
    /// <summary>
    /// The bool is the native result, returned as is; the same holds for the other bool queries
    /// below.
    /// </summary>
    public virtual bool Start() {
      bool ret = FacePaintSDKPINVOKE.IFacePaint_Start(swigCPtr);
      return ret;
    }
    
    public virtual bool Stop() {
      bool ret = FacePaintSDKPINVOKE.IFacePaint_Stop(swigCPtr);
      return ret;
    }
    
    public virtual bool ResetTracking() {
      bool ret = FacePaintSDKPINVOKE.IFacePaint_ResetTracking(swigCPtr);
      return ret;
    }
    
    public virtual bool Calibrate() {
      bool ret = FacePaintSDKPINVOKE.IFacePaint_Calibrate(swigCPtr);
      return ret;
    }
    
    public virtual bool IsCalibrating() {
      bool ret = FacePaintSDKPINVOKE.IFacePaint_IsCalibrating(swigCPtr);
      return ret;
    }
    
    public virtual bool IsCalibrated() {
      bool ret = FacePaintSDKPINVOKE.IFacePaint_IsCalibrated(swigCPtr);
      return ret;
    }
    
    public virtual bool IsAssetLoading() {
      bool ret = FacePaintSDKPINVOKE.IFacePaint_IsAssetLoading(swigCPtr);
      return ret;
    }
    
    public virtual bool IsAssetLoaded() {
      bool ret = FacePaintSDKPINVOKE.IFacePaint_IsAssetLoaded(swigCPtr);
      return ret;
    }
    
    /// <summary>
    /// Process returns the native long without interpretation. ProcessAndWait and GetLatestOutput
    /// return nothing; each takes a caller-supplied output frame whose handle goes to the native
    /// call.
    /// </summary>
    public virtual long Process(IInputFrameFacePaint inputFrame) {
      long ret = FacePaintSDKPINVOKE.IFacePaint_Process(swigCPtr, IInputFrameFacePaint.getCPtr(inputFrame));
      return ret;
    }
    
    public virtual void ProcessAndWait(IInputFrameFacePaint inputFrame, IOutputFrameFacePaint outputFrame) {
      FacePaintSDKPINVOKE.IFacePaint_ProcessAndWait(swigCPtr, IInputFrameFacePaint.getCPtr(inputFrame), IOutputFrameFacePaint.getCPtr(outputFrame));
    }
    
    public virtual void GetLatestOutput(IOutputFrameFacePaint outputFrame) {
      FacePaintSDKPINVOKE.IFacePaint_GetLatestOutput(swigCPtr, IOutputFrameFacePaint.getCPtr(outputFrame));
    }
    
    /// <summary>
    /// Both rates are native doubles returned as is; no averaging or rounding happens in this
    /// wrapper.
    /// </summary>
    public virtual double GetVideoFps() {
      double ret = FacePaintSDKPINVOKE.IFacePaint_GetVideoFps(swigCPtr);
      return ret;
    }
    
    public virtual double GetOutputFps() {
      double ret = FacePaintSDKPINVOKE.IFacePaint_GetOutputFps(swigCPtr);
      return ret;
    }
    
    public virtual string GetVersion() {
      string ret = FacePaintSDKPINVOKE.IFacePaint_GetVersion(swigCPtr);
      return ret;
    }
    
    /// <summary>
    /// Effects can be named, given as vertex and fragment shader source, or read from a shader file
    /// path; each string goes to native code unchecked here.
    /// </summary>
    public virtual void AddEffect(string effectName) {
      FacePaintSDKPINVOKE.IFacePaint_AddEffect(swigCPtr, effectName);
    }
    
    public virtual void AddEffectWithSource(string vertexShader, string fragmentShader) {
      FacePaintSDKPINVOKE.IFacePaint_AddEffectWithSource(swigCPtr, vertexShader, fragmentShader);
    }
    
    public virtual void AddEffectWithFile(string shaderFilePath) {
      FacePaintSDKPINVOKE.IFacePaint_AddEffectWithFile(swigCPtr, shaderFilePath);
    }

}

}
