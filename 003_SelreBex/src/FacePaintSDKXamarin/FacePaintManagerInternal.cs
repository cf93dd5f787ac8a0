/*
 * Wraps the native engine returned by CreateFacePaintInternal in the manager type, so the base
 * manager's frame handling and this class's pass-through calls both work on one native object. The
 * constructor builds the engine from a license string, points the shared _FacePaint field at it,
 * registers every callback and allocates the output frame and the input frames before any other
 * call is made. The added members expose pipeline statistics, asset loading, calibration, tracking
 * settings and recording. CollectDiagnostics and the SetExtractImage override together keep
 * extraction fixed to both the source and painted images while diagnostics are on.
 */
using System;
using SelreBex.swig.FacePaintSDK;
using SelreBex.swig.ImCore;

namespace SelreBex.FacePaintSDKXamarin
{
	public class FacePaintManagerInternal : FacePaintManager
	{
		/// <summary>
		/// Starts false, so until it is set, SetExtractImage passes the requested value through
		/// unchanged.
		/// </summary>
		private bool _CollectDiagnostics = false;
		public bool CollectDiagnostics {
			get {
				return _CollectDiagnostics;
			}
			// Setting it back to false leaves the extraction setting as it was; only a later
			// SetExtractImage call narrows it again.
			set {
				_CollectDiagnostics = value;
				// Diagnostics need both the source and the painted image
				if (_CollectDiagnostics) {
					SetExtractImage(ExtractImage.FacePaintImage | ExtractImage.SourceImage);
				}
			}
		}

		/// <summary>
		/// Refers to the same native object as _FacePaint, typed with the wider interface that the
		/// added members need.
		/// </summary>
		private readonly IFacePaintInternal _FacePaintInternal;
		public FacePaintManagerInternal(string licenseString) {
			// CreateFacePaintInternal returns null when the native call yields a zero pointer, and
			// the callback registration below would then throw NullReferenceException.
			_FacePaintInternal = FacePaintSDK.CreateFacePaintInternal(licenseString);
			// Assigned before the steps below so that they, and the base members, all act on this
			// native instance.
			_FacePaint = _FacePaintInternal;

			_FacePaint.AddCalibrationCallback(_CalibrationCallback);
			_FacePaint.AddAssetLoadingCallback(_PreprocessingCallback);
			_FacePaint.AddTriggerFireCallback(_TriggerFireCallback);
			_FacePaint.AddLoggingCallback(_LoggingCallback);
			_FacePaint.AddOutputCallback(_OutputCallback);
			_FacePaint.AddCalibrationObjectCallback(_CalibrationObjectCallback);

			_OutputFrame = _FacePaint.CreateOutputFrame();

			// Allocates NUM_FRAMES_IN_BUFFER input frames up front and starts the index at the
			// first one.
			for (int i = 0; i < NUM_FRAMES_IN_BUFFER; i++) {
				_InputFrameBuffer.Add(_FacePaint.CreateInputFrame());
			}
			_InputFrameBufferIndex = 0;

			SetExtractSourceImage (false);
		}

		/// <summary>
		/// Each FPS getter asks the native engine for one pipeline node's rate on every call;
		/// nothing is cached here.
		/// </summary>
		public double GetFaceDetectionNodeFps() {
			return _FacePaintInternal.GetFaceDetectionNodeFps ();
		}

		public double GetImageConvNodeFps() {
			return _FacePaintInternal.GetImageConvNodeFps ();
		}

		public double GetIntegralImageNodeFps() {
			return _FacePaintInternal.GetIntegralImageNodeFps ();
		}

		public double GetTrackingNodeFps() {
			return _FacePaintInternal.GetTrackingNodeFps ();
		}

		public double GetPaintingNodeFps() {
			return _FacePaintInternal.GetPaintingNodeFps ();
		}

		/// <summary>
		/// These loaders return the native engine's success flag as is and, unlike TryGetSegHeight,
		/// do not catch exceptions.
		/// </summary>
		public bool addProductDefinitions(string jsonString) {
			return _FacePaintInternal.AddProductDefinitions (jsonString);
		}

		public bool addRegionAssets(String makeupRegionFolder) {
			return _FacePaintInternal.AddRegionAssets(makeupRegionFolder);
		}

		public bool addDeviceProfile(String deviceProfileFolder) {
			return _FacePaintInternal.AddDeviceProfile(deviceProfileFolder);
		}

		public bool addTextureAssets(String makeupTextureFolder) {
			return _FacePaintInternal.AddTextureAssets(makeupTextureFolder);
		}

		public bool applyLookToModel(String jsonString) {
			return _FacePaintInternal.ApplyLookToModel(jsonString);
		}

		public void purgeTextureCache() {
			_FacePaintInternal.PurgeTextureCache ();
		}

		public bool IsLicensed () {
			return _FacePaintInternal.IsLicensed ();
		}
			
		public void SetCalibrationObjectTargetIsVisible(bool toggle) {
			_FacePaintInternal.SetCalibrationObjectTargetIsVisible (toggle);
		}

		public void SearchForCalibrationObject () {
			_FacePaintInternal.SearchForCalibrationObject ();
		}

		public bool GetCalibrationObjectTargetIsVisible () {
			return _FacePaintInternal.GetCalibrationObjectTargetIsVisible ();
		}

		public void SetHeadSizeCM (double sizeInCM) {
			_FacePaintInternal.SetHeadSizeCM (sizeInCM);
		}

		public double GetHeadSizeCM () {
			return _FacePaintInternal.GetHeadSizeCM ();
		}

		/// <summary>
		/// Turns any exception from the native call into a false return with result 0, logging the
		/// exception text only when LogError is set; for example, a throwing GetSegHeight yields
		/// false and 0 instead of propagating.
		/// </summary>
		public bool TryGetSegHeight(out double result){
			bool success = false;
			try
			{
				success = _FacePaintInternal.GetSegHeight (out result);
			}
			catch (Exception e){
				result = 0;
				if (null != LogError)
					LogError(e.ToString());
			}
			return success;
		}

		public IFacePaintInternal.ProcessingMode GetProcessingMode () {
			return _FacePaintInternal.GetProcessingMode();
		}

		public void SetProcessingMode (IFacePaintInternal.ProcessingMode processingMode) {
			_FacePaintInternal.SetProcessingMode(processingMode);
		}

		public void SetTrackingQuality (int value) {
			_FacePaintInternal.SetTrackingQuality(value);
		}

		public int GetTrackingQuality () {
			return _FacePaintInternal.GetTrackingQuality ();
		}
			
		public void SetNumStarts (int value) {
			_FacePaintInternal.SetNumStarts(value);
		}

		public int GetNumStarts () {
			return _FacePaintInternal.GetNumStarts ();
		}

		public void StartRecordingInputImages (String recordingDirectory) {
			_FacePaintInternal.StartRecordingInputImages (recordingDirectory);
		}

		public void StopRecordingInputImages() {
			_FacePaintInternal.StopRecordingInputImages ();
		}
			
		public void StartRecordingOutputImages (String recordingDirectory) {
			_FacePaintInternal.StartRecordingOutputImages (recordingDirectory);
		}

		public void StopRecordingOutputImages() {
			_FacePaintInternal.StopRecordingOutputImages ();
		}
			
		public void SetCameraType (CameraType type, CameraName name) {
			_FacePaintInternal.SetCameraType (type, name);
		}

		// While diagnostics are collected, the requested value is ignored and both images are extracted
		public override void SetExtractImage (ExtractImage extractImage) {
			// For example, a request for FacePaintImage alone becomes FacePaintImage | SourceImage
			// while CollectDiagnostics is true.
			if (CollectDiagnostics) {
				extractImage = ExtractImage.FacePaintImage | ExtractImage.SourceImage;
			}
			base.SetExtractImage (extractImage);
		}

		public void TriggerEvent(string @event) {
			_FacePaintInternal.TriggerEvent (@event);
		}

		public string Version() {
			return _FacePaintInternal.GetVersion ();
		}

		public string GetTrackingModel() {
			return _FacePaintInternal.GetCurrentTrackingModel ();
		}

		/// <summary>
		/// The product ID and multiplier go straight to the native engine with no range check on
		/// this side.
		/// </summary>
		public void SetProductOpacityMultiplier(string productID, double opacityMultiplier) {
			_FacePaintInternal.SetProductOpacityMultiplier(productID, opacityMultiplier);
		}
	}
}
