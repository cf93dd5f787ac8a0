/*
 * Declares the P/Invoke bindings into the native FacePaintSDK library, through which proxy classes
 * such as IInputFrameFacePaint reach the engine, its frames and its callback objects. Each method
 * is a static extern bound by DllImport to an exported function named CSharp_ followed by the
 * method's own name. Native objects come back from the create and new_ calls as raw IntPtr values.
 * Once a proxy wraps one, later calls pass the proxy's HandleRef, with the first HandleRef naming
 * the object the call acts on. Callback types add director_connect calls that register managed
 * delegates, and the delete_ functions are the release path a proxy's Dispose takes when it owns
 * the native object.
 */
namespace SelreBex.swig.FacePaintSDK {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class has no access modifier, so it is internal: only code in this assembly, such as the
/// proxy classes, can reach these entry points, even though each one is declared public.
/// </summary>
class FacePaintSDKPINVOKE {

  /// <summary>
  /// An explicit static constructor, even an empty one, keeps the type from being marked
  /// beforefieldinit. Its type initializer therefore runs exactly at first use of the class, not at
  /// an earlier point the runtime chooses.
  /// </summary>
  static FacePaintSDKPINVOKE() {
  }


  /// <summary>
  /// Creating calls return a bare IntPtr rather than a HandleRef because no managed proxy exists
  /// yet. The caller has to wrap the pointer in a proxy before any HandleRef-taking function here
  /// can act on it. The string argument goes through default string marshaling, which makes a
  /// temporary native copy for the duration of the call.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_CreateFacePaint")]
  public static extern IntPtr CreateFacePaint(string jarg1);

  /// <summary>
  /// A HandleRef keeps its proxy object reachable until the native call returns, so a finalizer
  /// cannot run Dispose on that proxy mid-call. The same holds for every HandleRef parameter in
  /// this class.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_DestroyFacePaint")]
  public static extern void DestroyFacePaint(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_CreateFacePaintInternal")]
  public static extern IntPtr CreateFacePaintInternal(string jarg1);

  /// <summary>
  /// The delete_ functions are what a proxy's Dispose calls when swigCMemOwn is true, as
  /// IInputFrameFacePaint does with delete_IInputFrameFacePaint. That Dispose clears the flag and
  /// zeroes its handle under a lock, so a second Dispose or a later finalizer does not reach the
  /// delete call again.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_delete_IAssetLoadingCallback")]
  public static extern void delete_IAssetLoadingCallback(HandleRef jarg1);

  /// <summary>
  /// Calls the native implementation of this callback method on the object behind the handle. The
  /// other forwarders named after a callback interface follow the same shape, with any extra int or
  /// string argument passed straight through.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IAssetLoadingCallback_OnAssetLoadingStarted")]
  public static extern void IAssetLoadingCallback_OnAssetLoadingStarted(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IAssetLoadingCallback_OnAssetLoadingFinished")]
  public static extern void IAssetLoadingCallback_OnAssetLoadingFinished(HandleRef jarg1);

  /// <summary>
  /// Creates a native callback object with no arguments and returns its raw address; each callback
  /// interface in this class has one such new_ function.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_new_IAssetLoadingCallback")]
  public static extern IntPtr new_IAssetLoadingCallback();

  /// <summary>
  /// Hands the native object one managed delegate per overridable method, here two, matching the
  /// two IAssetLoadingCallback forwarders above. The marshaler turns each delegate into a native
  /// function pointer, and that pointer stays valid only while the delegate itself is reachable
  /// from managed code. Whatever holds the proxy must therefore keep the delegates referenced for
  /// as long as native code can call them.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IAssetLoadingCallback_director_connect")]
  public static extern void IAssetLoadingCallback_director_connect(HandleRef jarg1, IAssetLoadingCallback.SwigDelegateIAssetLoadingCallback_0 delegate0, IAssetLoadingCallback.SwigDelegateIAssetLoadingCallback_1 delegate1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_delete_ICalibrationCallback")]
  public static extern void delete_ICalibrationCallback(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_ICalibrationCallback_OnCalibrationReset")]
  public static extern void ICalibrationCallback_OnCalibrationReset(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_ICalibrationCallback_OnCalibrationStarted")]
  public static extern void ICalibrationCallback_OnCalibrationStarted(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_ICalibrationCallback_OnCalibrationFinished")]
  public static extern void ICalibrationCallback_OnCalibrationFinished(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_new_ICalibrationCallback")]
  public static extern IntPtr new_ICalibrationCallback();

  /// <summary>
  /// Three delegates match the three ICalibrationCallback forwarders. Each callback interface in
  /// this class has as many delegate parameters as it has forwarders, so adding a native callback
  /// method means changing this signature and the proxy's delegate types together.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_ICalibrationCallback_director_connect")]
  public static extern void ICalibrationCallback_director_connect(HandleRef jarg1, ICalibrationCallback.SwigDelegateICalibrationCallback_0 delegate0, ICalibrationCallback.SwigDelegateICalibrationCallback_1 delegate1, ICalibrationCallback.SwigDelegateICalibrationCallback_2 delegate2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_delete_ICalibrationObjectCallback")]
  public static extern void delete_ICalibrationObjectCallback(HandleRef jarg1);

  /// <summary>
  /// The int reaches native code by value and unchanged; the handle selects which callback object
  /// receives it.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_ICalibrationObjectCallback_OnCalibrationObjectFinished")]
  public static extern void ICalibrationObjectCallback_OnCalibrationObjectFinished(HandleRef jarg1, int jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_new_ICalibrationObjectCallback")]
  public static extern IntPtr new_ICalibrationObjectCallback();

  [DllImport("FacePaintSDK", EntryPoint="CSharp_ICalibrationObjectCallback_director_connect")]
  public static extern void ICalibrationObjectCallback_director_connect(HandleRef jarg1, ICalibrationObjectCallback.SwigDelegateICalibrationObjectCallback_0 delegate0);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_delete_ILoggingCallback")]
  public static extern void delete_ILoggingCallback(HandleRef jarg1);

  /// <summary>
  /// Log text crosses as a managed string converted by the default marshaler. The three logging
  /// forwarders differ only in entry point, so which one is called, not any argument, carries the
  /// severity.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_ILoggingCallback_OnLogInfo")]
  public static extern void ILoggingCallback_OnLogInfo(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_ILoggingCallback_OnLogWarning")]
  public static extern void ILoggingCallback_OnLogWarning(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_ILoggingCallback_OnLogError")]
  public static extern void ILoggingCallback_OnLogError(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_new_ILoggingCallback")]
  public static extern IntPtr new_ILoggingCallback();

  [DllImport("FacePaintSDK", EntryPoint="CSharp_ILoggingCallback_director_connect")]
  public static extern void ILoggingCallback_director_connect(HandleRef jarg1, ILoggingCallback.SwigDelegateILoggingCallback_0 delegate0, ILoggingCallback.SwigDelegateILoggingCallback_1 delegate1, ILoggingCallback.SwigDelegateILoggingCallback_2 delegate2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_delete_IOutputCallback")]
  public static extern void delete_IOutputCallback(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IOutputCallback_OnOutputAvailable")]
  public static extern void IOutputCallback_OnOutputAvailable(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_new_IOutputCallback")]
  public static extern IntPtr new_IOutputCallback();

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IOutputCallback_director_connect")]
  public static extern void IOutputCallback_director_connect(HandleRef jarg1, IOutputCallback.SwigDelegateIOutputCallback_0 delegate0);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_delete_ITriggerFireCallback")]
  public static extern void delete_ITriggerFireCallback(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_ITriggerFireCallback_OnTriggerFire")]
  public static extern void ITriggerFireCallback_OnTriggerFire(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_new_ITriggerFireCallback")]
  public static extern IntPtr new_ITriggerFireCallback();

  [DllImport("FacePaintSDK", EntryPoint="CSharp_ITriggerFireCallback_director_connect")]
  public static extern void ITriggerFireCallback_director_connect(HandleRef jarg1, ITriggerFireCallback.SwigDelegateITriggerFireCallback_0 delegate0);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_delete_IInputFrameFacePaint")]
  public static extern void delete_IInputFrameFacePaint(HandleRef jarg1);

  /// <summary>
  /// The pixel pointer crosses as a bare address with no length, so width, height and the int
  /// format are all the native side has to size its read. The buffer must hold a full image: for a
  /// 4-byte-per-pixel format at 640 by 480, that is 640 × 480 × 4 = 1,228,800 bytes.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IInputFrameFacePaint_SetImage")]
  public static extern void IInputFrameFacePaint_SetImage(HandleRef jarg1, IntPtr jarg2, int jarg3, int jarg4, int jarg5);

  /// <summary>
  /// The 64-bit timestamp is passed by value with no unit conversion on this side, so native code
  /// sees exactly the number the caller supplies.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IInputFrameFacePaint_SetTimestamp")]
  public static extern void IInputFrameFacePaint_SetTimestamp(HandleRef jarg1, long jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_delete_IOutputFrameFacePaint")]
  public static extern void delete_IOutputFrameFacePaint(HandleRef jarg1);

  /// <summary>
  /// The returned pointer carries no length or format. A reader must know the image's dimensions
  /// from elsewhere before copying from it.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IOutputFrameFacePaint_GetImage")]
  public static extern IntPtr IOutputFrameFacePaint_GetImage(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IOutputFrameFacePaint_GetSourceImage")]
  public static extern IntPtr IOutputFrameFacePaint_GetSourceImage(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IOutputFrameFacePaint_GetTimestamp")]
  public static extern long IOutputFrameFacePaint_GetTimestamp(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_delete_IOutputFrameFacePaintInternal")]
  public static extern void delete_IOutputFrameFacePaintInternal(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_delete_IFacePaint")]
  public static extern void delete_IFacePaint(HandleRef jarg1);

  /// <summary>
  /// The second HandleRef is the callback proxy, and it is kept reachable only for the length of
  /// this call. If the engine keeps the pointer, the managed proxy and its connected delegates must
  /// be held elsewhere until the matching Remove or Clear call.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_AddLoggingCallback")]
  public static extern void IFacePaint_AddLoggingCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_RemoveLoggingCallback")]
  public static extern void IFacePaint_RemoveLoggingCallback(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clear takes only the engine handle and no callback. The same Add, Remove and Clear triplet
  /// repeats below for the output, calibration object, calibration, asset loading and trigger fire
  /// callbacks.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_ClearLoggingCallbacks")]
  public static extern void IFacePaint_ClearLoggingCallbacks(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_AddOutputCallback")]
  public static extern void IFacePaint_AddOutputCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_RemoveOutputCallback")]
  public static extern void IFacePaint_RemoveOutputCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_ClearOutputCallbacks")]
  public static extern void IFacePaint_ClearOutputCallbacks(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_AddCalibrationObjectCallback")]
  public static extern void IFacePaint_AddCalibrationObjectCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_RemoveCalibrationObjectCallback")]
  public static extern void IFacePaint_RemoveCalibrationObjectCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_ClearCalibrationObjectCallbacks")]
  public static extern void IFacePaint_ClearCalibrationObjectCallbacks(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_AddCalibrationCallback")]
  public static extern void IFacePaint_AddCalibrationCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_RemoveCalibrationCallback")]
  public static extern void IFacePaint_RemoveCalibrationCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_ClearCalibrationCallbacks")]
  public static extern void IFacePaint_ClearCalibrationCallbacks(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_AddAssetLoadingCallback")]
  public static extern void IFacePaint_AddAssetLoadingCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_RemoveAssetLoadingCallback")]
  public static extern void IFacePaint_RemoveAssetLoadingCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_ClearAssetLoadingCallbacks")]
  public static extern void IFacePaint_ClearAssetLoadingCallbacks(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_AddTriggerFireCallback")]
  public static extern void IFacePaint_AddTriggerFireCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_RemoveTriggerFireCallback")]
  public static extern void IFacePaint_RemoveTriggerFireCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_ClearTriggerFireCallbacks")]
  public static extern void IFacePaint_ClearTriggerFireCallbacks(HandleRef jarg1);

  /// <summary>
  /// Wrapping this pointer with cMemoryOwn false means IInputFrameFacePaint.Dispose only clears its
  /// handle and never calls delete_IInputFrameFacePaint. That leaves DestroyInputFrame as the
  /// frame's release path.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_CreateInputFrame")]
  public static extern IntPtr IFacePaint_CreateInputFrame(HandleRef jarg1);

  /// <summary>
  /// Takes both the engine handle and the frame handle. This call cannot change the frame proxy's
  /// swigCPtr; only that proxy's Dispose zeroes it.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_DestroyInputFrame")]
  public static extern void IFacePaint_DestroyInputFrame(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Output frames follow the same create and destroy pairing as input frames, and both calls take
  /// the engine handle.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_CreateOutputFrame")]
  public static extern IntPtr IFacePaint_CreateOutputFrame(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_DestroyOutputFrame")]
  public static extern void IFacePaint_DestroyOutputFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_SetCurrentTrackingModel")]
  public static extern void IFacePaint_SetCurrentTrackingModel(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The default marshaler converts the returned native string into a new managed string before
  /// this method returns.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_GetCurrentTrackingModel")]
  public static extern string IFacePaint_GetCurrentTrackingModel(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_SetMasks")]
  public static extern void IFacePaint_SetMasks(HandleRef jarg1, string jarg2);

  /// <summary>
  /// A C# bool is marshaled by default as a 4-byte value, so the native entry point must take an
  /// int-sized boolean. The same applies to every bool argument and bool result in this class.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_SetLoadingAssetInBackground")]
  public static extern void IFacePaint_SetLoadingAssetInBackground(HandleRef jarg1, bool jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_ClearMasks")]
  public static extern void IFacePaint_ClearMasks(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_SetFailureThreshold")]
  public static extern void IFacePaint_SetFailureThreshold(HandleRef jarg1, float jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_GetFailureThreshold")]
  public static extern float IFacePaint_GetFailureThreshold(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_SetOptimizeForLowPowerDevices")]
  public static extern void IFacePaint_SetOptimizeForLowPowerDevices(HandleRef jarg1, bool jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_Start")]
  public static extern bool IFacePaint_Start(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_Stop")]
  public static extern bool IFacePaint_Stop(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_ResetTracking")]
  public static extern bool IFacePaint_ResetTracking(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_Calibrate")]
  public static extern bool IFacePaint_Calibrate(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_IsCalibrating")]
  public static extern bool IFacePaint_IsCalibrating(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_IsCalibrated")]
  public static extern bool IFacePaint_IsCalibrated(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_IsAssetLoading")]
  public static extern bool IFacePaint_IsAssetLoading(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_IsAssetLoaded")]
  public static extern bool IFacePaint_IsAssetLoaded(HandleRef jarg1);

  /// <summary>
  /// Process takes the engine and one frame handle and returns a 64-bit value.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_Process")]
  public static extern long IFacePaint_Process(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ProcessAndWait takes a third handle and returns nothing, so anything it produces can only
  /// reach the caller through the native objects the handles point to.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_ProcessAndWait")]
  public static extern void IFacePaint_ProcessAndWait(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// GetLatestOutput also returns void, so its result can only reach the caller through the object
  /// behind the second handle.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_GetLatestOutput")]
  public static extern void IFacePaint_GetLatestOutput(HandleRef jarg1, HandleRef jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_GetVideoFps")]
  public static extern double IFacePaint_GetVideoFps(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_GetOutputFps")]
  public static extern double IFacePaint_GetOutputFps(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_GetVersion")]
  public static extern string IFacePaint_GetVersion(HandleRef jarg1);

  /// <summary>
  /// The three ways to add an effect differ only in their string arguments: one string, two
  /// strings, or one string for the file variant. None of them returns a status.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_AddEffect")]
  public static extern void IFacePaint_AddEffect(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_AddEffectWithSource")]
  public static extern void IFacePaint_AddEffectWithSource(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaint_AddEffectWithFile")]
  public static extern void IFacePaint_AddEffectWithFile(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_delete_IFacePaintInternal")]
  public static extern void delete_IFacePaintInternal(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_IsLicensed")]
  public static extern bool IFacePaintInternal_IsLicensed(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetCalibrationObjectTargetIsVisible")]
  public static extern void IFacePaintInternal_SetCalibrationObjectTargetIsVisible(HandleRef jarg1, bool jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SearchForCalibrationObject")]
  public static extern void IFacePaintInternal_SearchForCalibrationObject(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_GetCalibrationObjectTargetIsVisible")]
  public static extern bool IFacePaintInternal_GetCalibrationObjectTargetIsVisible(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetHeadSizeCM")]
  public static extern void IFacePaintInternal_SetHeadSizeCM(HandleRef jarg1, double jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_GetHeadSizeCM")]
  public static extern double IFacePaintInternal_GetHeadSizeCM(HandleRef jarg1);

  /// <summary>
  /// The double comes back through the out parameter, which the marshaler passes as a pointer to a
  /// native double and copies back after the call. The bool result is a separate value.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_GetSegHeight")]
  public static extern bool IFacePaintInternal_GetSegHeight(HandleRef jarg1, out double jarg2);

  /// <summary>
  /// Processing mode and tracking quality cross as plain ints with no enum type on this side, so
  /// the marshaler passes any value through without checking it.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_GetProcessingMode")]
  public static extern int IFacePaintInternal_GetProcessingMode(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetProcessingMode")]
  public static extern void IFacePaintInternal_SetProcessingMode(HandleRef jarg1, int jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetTrackingQuality")]
  public static extern void IFacePaintInternal_SetTrackingQuality(HandleRef jarg1, int jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_GetTrackingQuality")]
  public static extern int IFacePaintInternal_GetTrackingQuality(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetDataCollectionConfig")]
  public static extern void IFacePaintInternal_SetDataCollectionConfig(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetCameraType")]
  public static extern void IFacePaintInternal_SetCameraType(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetNumStarts")]
  public static extern void IFacePaintInternal_SetNumStarts(HandleRef jarg1, int jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_GetNumStarts")]
  public static extern int IFacePaintInternal_GetNumStarts(HandleRef jarg1);

  /// <summary>
  /// Each processing node reports its own rate as a double, alongside the overall video and output
  /// rates from GetVideoFps and GetOutputFps.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_GetFaceDetectionNodeFps")]
  public static extern double IFacePaintInternal_GetFaceDetectionNodeFps(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_GetImageConvNodeFps")]
  public static extern double IFacePaintInternal_GetImageConvNodeFps(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_GetIntegralImageNodeFps")]
  public static extern double IFacePaintInternal_GetIntegralImageNodeFps(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_GetTrackingNodeFps")]
  public static extern double IFacePaintInternal_GetTrackingNodeFps(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_GetAnimationNodeFps")]
  public static extern double IFacePaintInternal_GetAnimationNodeFps(HandleRef jarg1);

  /// <summary>
  /// Each node has its own enable switch, passed as a marshaled bool, so disabling several nodes
  /// takes one call per node.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetFaceDetectionEnabled")]
  public static extern void IFacePaintInternal_SetFaceDetectionEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetImageConvNodeEnabled")]
  public static extern void IFacePaintInternal_SetImageConvNodeEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetIntegralImageNodeEnabled")]
  public static extern void IFacePaintInternal_SetIntegralImageNodeEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetTrackingNodeEnabled")]
  public static extern void IFacePaintInternal_SetTrackingNodeEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_GetPaintingNodeFps")]
  public static extern double IFacePaintInternal_GetPaintingNodeFps(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetPaintingNodeEnabled")]
  public static extern void IFacePaintInternal_SetPaintingNodeEnabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// IFacePaintInternal has its own AddEffect and AddEffectWithSource entry points, separate from
  /// the IFacePaint ones. Calls made through the internal type reach different native exports.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_AddEffect")]
  public static extern void IFacePaintInternal_AddEffect(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_AddEffectWithSource")]
  public static extern void IFacePaintInternal_AddEffectWithSource(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_GetPaintHalf")]
  public static extern bool IFacePaintInternal_GetPaintHalf(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetPaintHalf")]
  public static extern void IFacePaintInternal_SetPaintHalf(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// These Add functions each take one string and return a bool, unlike the AddEffect family, which
  /// returns nothing.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_AddProductDefinitions")]
  public static extern bool IFacePaintInternal_AddProductDefinitions(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_AddRegionAssets")]
  public static extern bool IFacePaintInternal_AddRegionAssets(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_AddDeviceProfile")]
  public static extern bool IFacePaintInternal_AddDeviceProfile(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_AddTextureAssets")]
  public static extern bool IFacePaintInternal_AddTextureAssets(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_ApplyLookToModel")]
  public static extern bool IFacePaintInternal_ApplyLookToModel(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_PurgeTextureCache")]
  public static extern void IFacePaintInternal_PurgeTextureCache(HandleRef jarg1);

  /// <summary>
  /// Input and output image recording each use a start call that takes a string and a stop call
  /// that takes only the engine handle.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_StartRecordingInputImages")]
  public static extern void IFacePaintInternal_StartRecordingInputImages(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_StopRecordingInputImages")]
  public static extern void IFacePaintInternal_StopRecordingInputImages(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_StartRecordingOutputImages")]
  public static extern void IFacePaintInternal_StartRecordingOutputImages(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_StopRecordingOutputImages")]
  public static extern void IFacePaintInternal_StopRecordingOutputImages(HandleRef jarg1);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_Nails_ApplyLook")]
  public static extern bool IFacePaintInternal_Nails_ApplyLook(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_Nails_UpdateProductDefinitions")]
  public static extern bool IFacePaintInternal_Nails_UpdateProductDefinitions(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_Nails_SetAssetDir")]
  public static extern void IFacePaintInternal_Nails_SetAssetDir(HandleRef jarg1, string jarg2);

  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_TriggerEvent")]
  public static extern void IFacePaintInternal_TriggerEvent(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The product is named by a string, and its multiplier crosses by value as a double.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SetProductOpacityMultiplier")]
  public static extern void IFacePaintInternal_SetProductOpacityMultiplier(HandleRef jarg1, string jarg2, double jarg3);

  /// <summary>
  /// Takes and returns a raw IntPtr rather than a HandleRef, so it can act on a pointer before any
  /// proxy wraps it. It converts a pointer to the internal engine type into a pointer to its base
  /// type. Because a C++ upcast can shift the address, the returned value, not the input, is the
  /// one to use as the base object.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IFacePaintInternal_SWIGUpcast")]
  public static extern IntPtr IFacePaintInternal_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Performs the same raw-pointer conversion for output frames, from the internal output frame
  /// type to its base type.
  /// </summary>
  [DllImport("FacePaintSDK", EntryPoint="CSharp_IOutputFrameFacePaintInternal_SWIGUpcast")]
  public static extern IntPtr IOutputFrameFacePaintInternal_SWIGUpcast(IntPtr jarg1);
}

}
