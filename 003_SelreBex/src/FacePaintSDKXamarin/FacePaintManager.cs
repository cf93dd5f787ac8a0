using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Android.Graphics;
using SelreBex.swig.FacePaintSDK;
using SelreBex.swig.ImCore;

namespace SelreBex.FacePaintSDKXamarin
{
	/// <summary>
	/// Drives a FacePaint engine: camera samples go in through ProcessVideoSample, and each frame
	/// the engine puts out comes back through FrameAvailable as a pooled FacePaintFrame. A subclass
	/// creates the engine into _FacePaint, registers the callbacks below with it, creates
	/// _OutputFrame and fills the input frame ring buffer.
	/// </summary>
	public class FacePaintManager
	{
		/// <summary>
		/// The images FrameAvailable's frames carry as bitmaps. The app names the painted image Live
		/// and the camera image Original; both names stand for the same flags.
		/// </summary>
		[Flags]
		public enum ExtractImage
		{
			None = 0,
			FacePaintImage = 1,
			Live = FacePaintImage,
			SourceImage = 2,
			Original = SourceImage
		}

		/// <summary>
		/// Input frames are used in turn, so the engine may still read one while the next is filled.
		/// </summary>
		protected const int NUM_FRAMES_IN_BUFFER = 3;

		protected IFacePaint _FacePaint;
		protected IOutputFrameFacePaint _OutputFrame;
		protected readonly List<IInputFrameFacePaint> _InputFrameBuffer = new List<IInputFrameFacePaint>();
		protected int _InputFrameBufferIndex;

		protected readonly ICalibrationCallback _CalibrationCallback;
		protected readonly IAssetLoadingCallback _PreprocessingCallback;
		protected readonly ITriggerFireCallback _TriggerFireCallback;
		protected readonly ILoggingCallback _LoggingCallback;
		protected readonly IOutputCallback _OutputCallback;
		protected readonly ICalibrationObjectCallback _CalibrationObjectCallback;

		public Action<FacePaintFrame> FrameAvailable;
		public Action CalibrationStarted;
		public Action CalibrationFinished;
		public Action CalibrationReset;
		public Action<string> LogInfo;
		public Action<string> LogWarning;
		public Action<string> LogError;

		private ExtractImage _ExtractImage = ExtractImage.FacePaintImage;
		private bool _ThrottleInput;
		// 1 while a sample is in the engine and its output has not come back yet
		private int _Processing;
		private readonly List<FacePaintFrame> _Frames = new List<FacePaintFrame>();
		private int[] _Pixels;

		protected FacePaintManager()
		{
			_CalibrationCallback = new CalibrationCallback(this);
			_PreprocessingCallback = new PreprocessingCallback(this);
			_TriggerFireCallback = new TriggerFireCallback(this);
			_LoggingCallback = new LoggingCallback(this);
			_OutputCallback = new OutputCallback(this);
			_CalibrationObjectCallback = new CalibrationObjectCallback(this);
		}

		/// <summary>
		/// With throttling on, a sample that arrives while the previous one is still in the engine
		/// is dropped instead of queued.
		/// </summary>
		public void SetThrottleInput(bool throttle)
		{
			_ThrottleInput = throttle;
		}

		public void SetTrackingModel(string trackingModelFile)
		{
			_FacePaint.SetCurrentTrackingModel(trackingModelFile);
		}

		public bool Start()
		{
			return _FacePaint.Start();
		}

		public bool Calibrate()
		{
			return _FacePaint.Calibrate();
		}

		public virtual void SetExtractImage(ExtractImage extractImage)
		{
			_ExtractImage = extractImage;
		}

		public void SetExtractSourceImage(bool extractSourceImage)
		{
			SetExtractImage(extractSourceImage ? _ExtractImage | ExtractImage.SourceImage : _ExtractImage & ~ExtractImage.SourceImage);
		}

		/// <summary>
		/// Copies the sample into the next input frame of the ring buffer and hands it to the engine,
		/// so the caller may reuse its buffer as soon as this returns.
		/// </summary>
		public void ProcessVideoSample(IntPtr sample, IImage.Format format, int width, int height)
		{
			if (Interlocked.Exchange(ref _Processing, 1) == 1 && _ThrottleInput) {
				return;
			}

			IInputFrameFacePaint inputFrame;
			lock (_InputFrameBuffer) {
				inputFrame = _InputFrameBuffer[_InputFrameBufferIndex];
				_InputFrameBufferIndex = (_InputFrameBufferIndex + 1) % _InputFrameBuffer.Count;
			}

			inputFrame.SetImage(sample, format, width, height);
			inputFrame.SetTimestamp(NowMicroseconds());

			// A negative answer means the engine took nothing (it is not started), so no output
			// will clear the flag.
			if (_FacePaint.Process(inputFrame) < 0) {
				Interlocked.Exchange(ref _Processing, 0);
			}
		}

		private void OnOutputAvailable()
		{
			try {
				_FacePaint.GetLatestOutput(_OutputFrame);

				var frame = TakeFreeFrame();
				var image = _OutputFrame.GetImage();
				frame.Image = image;
				frame.ImageBuffer = image.GetData();
				frame.Width = image.GetWidth();
				frame.Height = image.GetHeight();
				frame.TimeStamp = _OutputFrame.GetTimestamp();
				frame.ProcessingTime = NowMicroseconds() - frame.TimeStamp;
				frame.NativeImage = (_ExtractImage & ExtractImage.FacePaintImage) != 0 ? CopyToBitmap(image, frame.NativeImage) : null;
				frame.NativeSourceImage = (_ExtractImage & ExtractImage.SourceImage) != 0 ? CopyToBitmap(_OutputFrame.GetSourceImage(), frame.NativeSourceImage) : null;

				frame.VideoFps = _FacePaint.GetVideoFps();
				frame.OutputFps = _FacePaint.GetOutputFps();
				var facePaintInternal = _FacePaint as IFacePaintInternal;
				if (facePaintInternal != null) {
					frame.ImageConversionFps = facePaintInternal.GetImageConvNodeFps();
					frame.IntegralImageFps = facePaintInternal.GetIntegralImageNodeFps();
					frame.FaceDetectionFps = facePaintInternal.GetFaceDetectionNodeFps();
					frame.TrackingFps = facePaintInternal.GetTrackingNodeFps();
					frame.PaintingFps = facePaintInternal.GetPaintingNodeFps();
				}

				// The manager's own reference keeps the frame out of the pool during the callbacks.
				frame.AddRef();
				try {
					if (FrameAvailable != null)
						FrameAvailable(frame);
				}
				finally {
					frame.Release();
				}
			}
			finally {
				Interlocked.Exchange(ref _Processing, 0);
			}
		}

		private FacePaintFrame TakeFreeFrame()
		{
			lock (_Frames) {
				foreach (var frame in _Frames) {
					if (frame.IsFree) {
						return frame;
					}
				}
				var newFrame = new FacePaintFrame();
				_Frames.Add(newFrame);
				return newFrame;
			}
		}

		/// <summary>
		/// The engine's images are BGRA, which read as little-endian ints are Android's ARGB colours.
		/// The bitmap is reused when its size still fits.
		/// </summary>
		private Bitmap CopyToBitmap(IImage image, Bitmap bitmap)
		{
			int width = image.GetWidth();
			int height = image.GetHeight();
			if (bitmap == null || bitmap.Width != width || bitmap.Height != height) {
				bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
			}
			if (_Pixels == null || _Pixels.Length != width * height) {
				_Pixels = new int[width * height];
			}
			Marshal.Copy(image.GetData(), _Pixels, 0, _Pixels.Length);
			bitmap.SetPixels(_Pixels, 0, width, 0, 0, width, height);
			return bitmap;
		}

		private static long NowMicroseconds()
		{
			return (DateTime.UtcNow.Ticks - DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMicrosecond;
		}

		private void Log(Action<string> log, string message)
		{
			if (log != null)
				log(message);
		}

		#region Engine callbacks

		private class CalibrationCallback : ICalibrationCallback
		{
			private readonly FacePaintManager _Manager;
			public CalibrationCallback(FacePaintManager manager) { _Manager = manager; }
			public override void OnCalibrationReset() { _Manager.CalibrationReset?.Invoke(); }
			public override void OnCalibrationStarted() { _Manager.CalibrationStarted?.Invoke(); }
			public override void OnCalibrationFinished() { _Manager.CalibrationFinished?.Invoke(); }
		}

		private class PreprocessingCallback : IAssetLoadingCallback
		{
			private readonly FacePaintManager _Manager;
			public PreprocessingCallback(FacePaintManager manager) { _Manager = manager; }
			public override void OnAssetLoadingStarted() { _Manager.Log(_Manager.LogInfo, "Asset loading started"); }
			public override void OnAssetLoadingFinished() { _Manager.Log(_Manager.LogInfo, "Asset loading finished"); }
		}

		private class TriggerFireCallback : ITriggerFireCallback
		{
			private readonly FacePaintManager _Manager;
			public TriggerFireCallback(FacePaintManager manager) { _Manager = manager; }
			public override void OnTriggerFire(string triggerName) { _Manager.Log(_Manager.LogInfo, "Trigger fired: " + triggerName); }
		}

		private class LoggingCallback : ILoggingCallback
		{
			private readonly FacePaintManager _Manager;
			public LoggingCallback(FacePaintManager manager) { _Manager = manager; }
			public override void OnLogInfo(string message) { _Manager.Log(_Manager.LogInfo, message); }
			public override void OnLogWarning(string message) { _Manager.Log(_Manager.LogWarning, message); }
			public override void OnLogError(string message) { _Manager.Log(_Manager.LogError, message); }
		}

		private class OutputCallback : IOutputCallback
		{
			private readonly FacePaintManager _Manager;
			public OutputCallback(FacePaintManager manager) { _Manager = manager; }
			public override void OnOutputAvailable() { _Manager.OnOutputAvailable(); }
		}

		private class CalibrationObjectCallback : ICalibrationObjectCallback
		{
			private readonly FacePaintManager _Manager;
			public CalibrationObjectCallback(FacePaintManager manager) { _Manager = manager; }
			public override void OnCalibrationObjectFinished(int state) { _Manager.Log(_Manager.LogInfo, "Calibration object search finished: " + state); }
		}

		#endregion
	}
}
