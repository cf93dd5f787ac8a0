#region
using System;
using System.Collections.Generic;
using System.Linq;

using Java.Lang;

using Android.Hardware;
using Android.Graphics;

using System.Runtime.InteropServices;
using System.Threading;
using ApxLabs.FastAndroidCamera;
using Android.OS;
using Android.Runtime;
using Android.Views;
using SelreBex.MiscUtilsXamarin;
#endregion

namespace SelreBex.CameraManagerXamarin
{
    public class CameraManager : ICameraManager, INonMarshalingPreviewCallback, Android.Hardware.Camera.IErrorCallback
    {

		#region HardCoded Vars

		private static int MAGIC_TEXTURE_ID = 10;
		private static int CALLBACK_BUFFER_COUNT = 4;
        private static string TAG = "CameraManager";

		#endregion

        #region PreviewAvailable

        /// <summary>
        /// A preview bitmap callback. The bitmap is owned by the CameraManager and will be
        /// reused for later frames as soon as the callback exits.
        /// </summary>
        private Action<Bitmap> PreviewAvailable;

        /// <summary>
        /// Allow cross platform implementations to set preview available callback.
        /// </summary>
        /// <param name="previewAvailable"></param>
        public void SetPreviewAvailableCallback(Action<Bitmap> previewAvailable)
        {
            lock (_PreviewAvailableLock)
            {
                this.PreviewAvailable = previewAvailable;
            }
        }

        #endregion

        #region VideoSampleAvailable

        public Action<System.IntPtr, int, int, int> VideoSampleAvailable;
        public Action FatalError;
		public Action<IntPtr, int, int, int> DiagnosticsVideoSampleAvailable;

        #endregion

        #region Preview Members

        private volatile bool _ProcessingPreviewFrame = false;

        private Handler _CameraPreviewHandler;

        private Java.Lang.Thread _CameraPreviewThread;

        #region Camera Capabilities Struct
        public class CameraCapabilities {
            public int maxFrameRate;
            public int maxResolutionW;
            public int maxResolutionH;
        }
        #endregion

        #region Camera Direction

        public enum CameraDirection
        {
            Back = (int)CameraFacing.Back,
            Front = (int)CameraFacing.Front
        }

        #endregion

        #region Camera Settings

        public class CameraSettings
		{
			public int maxResolutionInPixels = 640 * 480;
			public int framerate = 30;
			public string iso;
			public string whiteBalance;
			public bool recordingHint = false;
		}

        #endregion

        #region Width and Height

        private int _CurrentWidth;
        private int _CurrentHeight;

        public int CurrentWidth {

            get
            { 
                // An odd multiple of 90 degrees means the frame goes out transposed, so the width
                // and height that are reported are swapped.
                if ((CalcSampleRotation() / 90) %2 != 0) 
                {
                    return this._CurrentHeight;
                }

                return this._CurrentWidth;
            }
        }

        public int CurrentHeight
        {
            get 
            { 
                if ((CalcSampleRotation()/ 90) %2 != 0) 
                {
                    return this._CurrentWidth;
                }

                return this._CurrentHeight;
            }
        }

        #endregion

        #region Misc

        private Android.Hardware.Camera _CurrentCamera;
        private Android.Hardware.Camera.CameraInfo _CurrentCameraInfo;
        private Android.Hardware.Camera.Size _CurrentPreviewSize;
        private int _CurrentPreviewFormat;
		private int _CurrentCameraDirection;

        private CameraSettings _CameraSettings;

        private Display _Display;

		private CameraCapabilities _CameraCapabilities = new CameraCapabilities();

        // Images

        private Bitmap _PreviewImage;

        private int[] _BgraPreviewImageData;

        #endregion

        // Synchronization

		private object _CameraLock = new object();
        private object _PreviewAvailableLock = new object();

        private System.Threading.EventWaitHandle _ThreadCreatedEvent = new EventWaitHandle(false, EventResetMode.AutoReset);

        #endregion

        #region Surface

        private static Android.Graphics.SurfaceTexture _SurfaceTexture;

        #endregion

        #region Constructors

		public CameraManager(CameraManager.CameraSettings cameraSettings)
		{
			_CameraSettings = cameraSettings;

			WeakReference<CameraManager> weakThis = new WeakReference<CameraManager> (this);

			// A dedicated looper thread receives the posted frame work. It holds only a weak
			// reference so that it does not keep the manager alive.
			_CameraPreviewThread = new Java.Lang.Thread(() =>
				{
					Java.Lang.Thread.CurrentThread().Priority = 10;

					CameraManager cameraManager;

					if (weakThis.TryGetTarget(out cameraManager))
					{
						Looper.Prepare ();
						cameraManager._CameraPreviewHandler = new Handler ();
						cameraManager._ThreadCreatedEvent.Set ();
						Looper.Loop ();
					}
				});

			_CameraPreviewThread.Start ();
			// Blocks until the thread has created the handler, so OnPreviewFrame never sees a null
			// handler.
			_ThreadCreatedEvent.WaitOne ();
		}

		#endregion

		#region AutoFocus

		public void StartAutoFocus(Android.Hardware.Camera.IAutoFocusCallback cb)
		{
			lock (_CameraLock)
			{
				var camera = _CurrentCamera;
				if (camera == null)
					return;
				camera.AutoFocus (cb);
			}
		}

		#endregion

		#region Preview

        public void StartPreviewing(int direction)
        {
			lock (_CameraLock)
			{
				// Any open camera is released first, because only one camera is held at a time.
				StopPreviewing ();

				var cameraId = -1;

				var info = new Android.Hardware.Camera.CameraInfo ();

				var n = Android.Hardware.Camera.NumberOfCameras;

				for (var i = 0; i < n; i++)
				{
					Android.Hardware.Camera.GetCameraInfo (i, info);
					if ((int)info.Facing == direction)
					{
						cameraId = i;
						break;
					}
				}

				if (cameraId == -1)
				{
					if (direction == (int)CameraDirection.Front)
						throw new Java.Lang.Exception ("Front facing camera not found");
					else
						throw new Java.Lang.Exception ("Rear facing camera not found");
				}

				Android.Hardware.Camera camera = null;
				try
				{
					// Open and SetupCamera share one handler, so a failure in either is reported
					// as a failure to open.
					camera = Android.Hardware.Camera.Open (cameraId);
					SetupCamera (camera);
				}
				catch (Java.Lang.Exception ex)
				{
					if (camera != null)
						camera.Release ();
					throw new System.Exception ("Failed to open the camera", ex);
				}

				try
				{
					camera.StartPreview ();
				}
				catch (Java.Lang.Exception ex)
				{
					camera.Release ();
					throw new System.Exception ("Failed to start camera preview", ex);
				}

				using (var parms = camera.GetParameters ())
				{
					Android.Util.Log.Info (TAG, parms.Flatten ());

					// The fields are only set after the preview has started, so a failure leaves
					// them cleared from StopPreviewing.
					_CurrentCamera = camera;
					_CurrentCameraInfo = info;
					_CurrentPreviewSize = parms.PreviewSize;
					_CurrentPreviewFormat = (int)parms.PreviewFormat;
					_CurrentCameraDirection = direction;

					// Video sizes are preferred, and the code falls back to preview sizes when the
					// device reports none. The width and height of the widest entry are recorded.
					var list = parms.SupportedVideoSizes;

					if (list == null) {
						
						list = parms.SupportedPreviewSizes;
					}

					foreach (var size in list) {
						if (size.Width > _CameraCapabilities.maxResolutionW) {
							_CameraCapabilities.maxResolutionW = size.Width;
							_CameraCapabilities.maxResolutionH = size.Height;
						}
					}

					var fpsRanges = parms.SupportedPreviewFpsRange;

					if (fpsRanges != null && fpsRanges.Count > 0) {

						// The last range's maximum is taken as the top rate; this assumes the list
						// is ordered by maximum.
						int[] maxFpsRange = fpsRanges [fpsRanges.Count - 1];
						_CameraCapabilities.maxFrameRate = maxFpsRange[Android.Hardware.Camera.Parameters.PreviewFpsMaxIndex];
					}
				}
			}
        }

		public CameraManager.CameraCapabilities GetCameraCapabilities()
		{
			return _CameraCapabilities;
		}

        public void StopPreviewing() {

			lock (_CameraLock)
			{
				if (_CurrentCamera == null)
					return;

				_CurrentCamera.StopPreview ();
				_CurrentCamera.Release ();

				_CurrentCamera = null;
				_CurrentCameraInfo = null;
				_CurrentPreviewSize = null;

				// The surface texture is static and shared, so it is released and recreated with
				// each camera.
				_SurfaceTexture?.Release ();
				_SurfaceTexture = null;

				_CurrentPreviewFormat = 0;
			}
        }

        public void Pause()
        {
            StopPreviewing();
        }

        public void Resume()
        {
            // Only reopens when Pause actually closed the camera. It uses the last direction,
            // which is 0 when no camera has been started yet.
            if (_CurrentCamera == null)
            {
                StartPreviewing(_CurrentCameraDirection);
            }
        }

		#endregion

        #region IXamarinCameraControl

		public override void ToggleCamera ()
		{
			// Nothing to switch on a single-camera device.
			if (GetNumberOfCameras () == 1)
				return;

			var currentDirection = _CurrentCameraDirection;
			int newDirection = 0;

			if (currentDirection == (int) CameraDirection.Front)
				newDirection = (int) CameraDirection.Back;
			else
				newDirection = (int) CameraDirection.Front;

			try {

				StartPreviewing (newDirection);

				if (DeviceChanged != null)
					DeviceChanged ();

			} catch (System.Exception ex)
			{
				Android.Util.Log.Warn (CameraManager.TAG, "Failed to toggle camera. Attempting to start up previous camera", ex);

				// try to start previous camera if we failed

				try {
					// If the new direction fails, the old direction is reopened so the preview
					// does not stay dark. A second failure is only logged.
					StartPreviewing (currentDirection);

				} catch (System.Exception ex2)
				{
					Android.Util.Log.Warn (CameraManager.TAG, "Failed to start previous camera after toggle failure. Giving up", ex2);
				}
			}
		}

		public int GetNumberOfCameras ()
		{
			return Android.Hardware.Camera.NumberOfCameras;
		}

		public bool HasCameraFacingDirection (int direction)
		{
			var numberOfCameras = Android.Hardware.Camera.NumberOfCameras;

			for (var i = 0; i < numberOfCameras; i++)
			{
				Android.Hardware.Camera.CameraInfo cameraInfo = new Android.Hardware.Camera.CameraInfo ();
				Android.Hardware.Camera.GetCameraInfo (i, cameraInfo);

				if ((int)cameraInfo.Facing == direction) {
					return true;
				}
			}

			return false;
		}

		public Android.Hardware.Camera GetCurrentCamera()
		{
			return _CurrentCamera;
		}

		public CameraDirection GetCurrentCameraDirection()
		{
			if (_CurrentCameraDirection != (int)CameraDirection.Front)
				return CameraDirection.Back;
			else
				return CameraDirection.Front;
		}

		public Android.Hardware.Camera.CameraInfo GetCurrentCameraInfo()
		{
			return _CurrentCameraInfo;
		}

		public int GetCurrentPreviewFormat()
		{
			return _CurrentPreviewFormat;
		}

		public void SetISO(string iso) {

			if (_CurrentCamera != null) {

				var parameters = _CurrentCamera.GetParameters ();

				this.SetISO (parameters, iso);

				_CurrentCamera.SetParameters (parameters);

                _CameraSettings.iso = iso;

				parameters.Dispose ();
			}
		}

		public void SetWhiteBalance(string whiteBalance) {

			if (_CurrentCamera != null) {

				var parameters = _CurrentCamera.GetParameters ();

				this.SetWhiteBalance (parameters, whiteBalance);

				_CurrentCamera.SetParameters (parameters);

                _CameraSettings.whiteBalance = whiteBalance;

				parameters.Dispose ();
			}
		}

		public string GetWhiteBalance() {

			var whiteBalance = string.Empty;

			if (_CurrentCamera != null) {

				var parameters = _CurrentCamera.GetParameters ();

				whiteBalance = parameters.WhiteBalance;

				parameters.Dispose();
			}

			return whiteBalance;
		}

		public IList<string> GetSupportedWhiteBalance() {

			IList<string> wbValues = new List<string>();

			if (_CurrentCamera != null) {

				var parameters = _CurrentCamera.GetParameters ();

				wbValues = parameters.SupportedWhiteBalance;

				parameters.Dispose();
			}

			return wbValues;
		}

		/// <summary>
		/// Sets a video mode hint to the camera. Use this to tell the camera
		/// how fast we expect frames to arrive, etc.
		/// </summary>
		/// <param name="recordingHint"></param>
		public void SetRecordingHint(bool recordingHint) {

			if (_CurrentCamera != null) {

				var parameters = _CurrentCamera.GetParameters ();

				this.SetRecordingHint (parameters, recordingHint);

				// The parameters are not passed to SetParameters here, so the new hint is only
				// stored in the settings. It is applied the next time a camera is set up.
				parameters.Dispose ();

                _CameraSettings.recordingHint = recordingHint;
			}
		}

        #endregion IXamarinCameraControl

        #region Setup Camera

        private void SetupCamera(Android.Hardware.Camera camera)
        {
			using (var cameraParameters = camera.GetParameters ())
			{
				// Choose our desired camera settings

				this.SetOptimalPreviewSize (cameraParameters);

				this.SetOptimalPreviewFps (cameraParameters);

				this.SetRecordingHint (cameraParameters, _CameraSettings.recordingHint);

				if (!string.IsNullOrEmpty(_CameraSettings.iso))
					this.SetISO (cameraParameters, _CameraSettings.iso);

				if (!string.IsNullOrEmpty (_CameraSettings.whiteBalance))
					this.SetWhiteBalance (cameraParameters, _CameraSettings.whiteBalance);
                
				// Vendor key. Camera drivers that do not recognise it ignore it.
				cameraParameters.Set ("video-frame-format", "yuv420sp");

				// Set our desired camera settings

				try{
					// A rejected parameter set is only logged, so the camera keeps running with
					// its default values.
					camera.SetParameters (cameraParameters);
				} catch (System.Exception e) {
					Android.Util.Log.Warn (TAG, "Failed setting camera parameters", e);
				}

				// Add buffers to buffer queue for our desired camera settings
				using (var actualParameters = camera.GetParameters ())
				{
					var actualSize = actualParameters.PreviewSize;
					_CurrentWidth = actualSize.Width;
					_CurrentHeight = actualSize.Height;
					this.AddCallbackBuffers (camera, actualParameters);
				}
			}

			// Active callbacks

			camera.SetNonMarshalingPreviewCallback (this);
			camera.SetErrorCallback (this);

            // API 10 and lower do not have SetPreviewTexture, so SetPreviewDisplay is used there.
            // For those APIs, the recommended approach is to use SetPreviewCallback*() 
            // on a camera without setting an output Surface. This saves an extra buffer copy 
            // inside the mediaserver. 
            // http://source.android.com/devices/reference/camera_8cpp_source.html#l00230
            // But the three overloads of SetPreviewCallback*() are not bound: one is missing,
            // and the other two use NIO so they're a no-go.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 11)       // API 11 is Android 3.0, Honeycomb
            {
                this.SetPreviewTexture(camera);
            }
            else
            {
                this.SetPreviewDisplay(camera);
            }
        }

		private void SetOptimalPreviewSize(Android.Hardware.Camera.Parameters parameters)
		{
            // Chose the largest supported size that is less than maxResolutionInPixels

			var sizes = new List<Android.Hardware.Camera.Size>(parameters.SupportedPreviewSizes);

			sizes.Sort (new DescendingSizeComparator());

            Android.Hardware.Camera.Size chosenSize = null;

            foreach (var size in sizes)
            {
                // The list is sorted largest first, so the first size that fits is the largest one
                // allowed. For example, with the 640*480 default, 1280x720 is skipped and 640x480
                // is taken.
                if (size.Width * size.Height <= _CameraSettings.maxResolutionInPixels)
                {
					chosenSize = size;
					_CurrentWidth = size.Width;
					_CurrentHeight = size.Height;
					break;
                }
            }

            // If no size fits, the largest one is used. In that case the stored width and height
            // keep their earlier values until SetupCamera reads the size the camera took.
            if (chosenSize == null)
            {
				chosenSize = sizes[0];
            }

			parameters.SetPreviewSize(chosenSize.Width, chosenSize.Height);
        }

		private void SetOptimalPreviewFps(Android.Hardware.Camera.Parameters parameters)
		{
			var chosenFps = ChooseBestPreviewFps (parameters.SupportedPreviewFpsRange);
            
			parameters.SetPreviewFpsRange (chosenFps[Android.Hardware.Camera.Parameters.PreviewFpsMinIndex], chosenFps[Android.Hardware.Camera.Parameters.PreviewFpsMaxIndex]);
        }

		public int[] GetOptimalPreviewFps()
		{
			var previewFps = new int[2];

			if (_CurrentCamera != null) {

				using (var parameters = _CurrentCamera.GetParameters ()) {
			
					parameters.GetPreviewFpsRange (previewFps);
				}
			}

			return previewFps;
		}

        /// <summary>
        /// Selects the best preview range based on the framerate in our camera settings.
        /// </summary>
        /// <param name="fpsRanges">List of available fps ranges.</param>
        /// <returns>
        /// Best preview range among the variable ranges reaching the desired fps.
        /// If no match, return the widest range in the list.
        /// </returns>
		private int[] ChooseBestPreviewFps(IList<int[]> fpsRanges)
		{
			// Android fps ranges are scaled by 1000, so 30 fps becomes 30000.
			int desiredFramerate = _CameraSettings.framerate * 1000;     // Convert to 1000fps

            // Keep the ranges reaching the desired fps, sorted by maximum frame rate
			var matchedFps = new List<int[]>(fpsRanges).FindAll(range => range[Android.Hardware.Camera.Parameters.PreviewFpsMaxIndex] >= desiredFramerate);
			// Sorted by ascending maximum. The loop then keeps the last variable range, which is
			// the one with the highest maximum.
			matchedFps.Sort((x, y) => x[Android.Hardware.Camera.Parameters.PreviewFpsMaxIndex] - y[Android.Hardware.Camera.Parameters.PreviewFpsMaxIndex]);

            // Iterate through sorted list of ranges.
			int bestLower = -1;
			int bestUpper = -1;
			foreach (int[] range in matchedFps)
			{
				int lower = range[Android.Hardware.Camera.Parameters.PreviewFpsMinIndex];
				int upper = range[Android.Hardware.Camera.Parameters.PreviewFpsMaxIndex];
				if (lower != upper)
				{
					bestLower = lower;
					bestUpper = upper;
				}
			}

            if (bestLower == -1)
            {
                // No matching variable range was found, take the widest one
                int bestRangeWidth = -1;
				foreach (int[] fpsRange in fpsRanges)
				{
					int lower = fpsRange[Android.Hardware.Camera.Parameters.PreviewFpsMinIndex];
					int upper = fpsRange[Android.Hardware.Camera.Parameters.PreviewFpsMaxIndex];
					int rangeWidth = upper - lower;
			
					// For example, among [15000,30000] and [7000,30000], the wider range
					// [7000,30000] wins. When widths are equal, the higher maximum wins.
					if (bestRangeWidth == -1 || rangeWidth > bestRangeWidth )					
					{
						bestLower = lower;
						bestUpper = upper;
						bestRangeWidth = rangeWidth;
					} else 	if (rangeWidth == bestRangeWidth && upper > bestUpper ) {
						bestLower = lower;
						bestUpper = upper;
					}
				}
			}

			return new int[] {bestLower, bestUpper};
        }

		private void SetRecordingHint(Android.Hardware.Camera.Parameters parameters, bool recordingHint)
		{
			parameters.SetRecordingHint (recordingHint);

			var x = "x";

			// The video and picture sizes are forced to match the chosen preview size.
			parameters.Set("video-size", string.Format("{0}{1}{2}", this._CurrentWidth, x, this._CurrentHeight));
			parameters.Set ("picture-size", string.Format("{0}{1}{2}",  this._CurrentWidth, x, this._CurrentHeight));
		}

		private void SetISO(Android.Hardware.Camera.Parameters parameters, string iso)
		{
			// The vendor keys are tried in turn. If none of them exist, a common fallback list is
			// used.
			var isoValues = parameters.Get ("iso-values");

			if (isoValues == null) {
				isoValues = parameters.Get ("iso-mode-values");
				if (isoValues == null) {
					isoValues = parameters.Get ("iso-speed-values");
					if (isoValues == null) {
						isoValues = parameters.Get ("nv-picture-iso-values");
					}
				}
			}

			IList<string> isoList = null;

			if (isoValues != null && isoValues.Length > 0)
			{
				var values = isoValues.Split (',');

				if (values != null && values.Length > 0)
				{
					isoList = new List<string>();

					for (var i = 0; i < values.Length; i++)
					{
						isoList.Add(values[i]);
					}
				}
			}

			var key = "iso";

			if (key != null) {
				if (isoList == null) {
					isoList = new List<string>();
					isoList.Add ("auto");
					isoList.Add ("100");
					isoList.Add ("200");
					isoList.Add ("400");
					isoList.Add ("800");
					isoList.Add ("1600");
				}
				// A value that is not supported is silently ignored.
				if (isoList.Contains(iso)) {
					parameters.Set (key, iso);
				}
			}
		}

		private void SetWhiteBalance(Android.Hardware.Camera.Parameters parameters, string whiteBalance)
		{
			var supportedWhiteBalance = parameters.SupportedWhiteBalance;

			if (supportedWhiteBalance != null && supportedWhiteBalance.Contains(whiteBalance))
			{
				parameters.WhiteBalance = whiteBalance;
			}
		}

		private void AddCallbackBuffers(Android.Hardware.Camera camera, Android.Hardware.Camera.Parameters parameters)
		{
			try
			{
				var previewSize = parameters.PreviewSize;
				// For example, a 640x480 frame in NV21 (12 bits per pixel) needs 640*480*12/8 =
				// 460800 bytes.
				var bufferSize = previewSize.Height * previewSize.Width * ImageFormat.GetBitsPerPixel(parameters.PreviewFormat) / 8;

				for (var i = 0; i < CALLBACK_BUFFER_COUNT; i++)
				{
					var buffer = new FastJavaByteArray(bufferSize);
					camera.AddCallbackBuffer(buffer);
					// The camera keeps its own reference to each buffer, so the managed wrapper
					// can be disposed.
					buffer.Dispose();
				}
			}
			catch (System.Exception e)
			{
				Android.Util.Log.Warn (TAG, "Failed to AddCallbackBuffers.", e);
			}
		}

		#endregion

        #region Set Preview Displays

		private void SetPreviewTexture(Android.Hardware.Camera camera)
        {
			if (_SurfaceTexture == null)
				_SurfaceTexture = new SurfaceTexture (MAGIC_TEXTURE_ID);
				
			camera.SetPreviewTexture (_SurfaceTexture);

        }

		private void SetPreviewDisplay(Android.Hardware.Camera camera)
        {
			// No output surface is set, and frames arrive through the preview callback only.
			camera.SetPreviewDisplay ((Android.Views.ISurfaceHolder )null);
        }

		#endregion

		unsafe void INonMarshalingPreviewCallback.OnPreviewFrame(global::System.IntPtr data, Android.Hardware.Camera camera)
		{               
            // Ensure we have a buffer

            if (data == IntPtr.Zero)
                return;

			// Wraps the camera-owned buffer without copying, so any rotation below changes the
			// pixels in place.
			FastJavaByteArray buffer = new FastJavaByteArray(data, true);


			if (!_ProcessingPreviewFrame)
			{
				_ProcessingPreviewFrame = true;

				// The work runs on the preview looper thread so the camera callback returns
				// quickly; the buffer stays out of the camera queue until this posted block hands
				// it back.
				_CameraPreviewHandler.Post(() =>
				{  
					lock (_CameraLock)
					{
						if (_CurrentCamera != null)
						{
							var sampleRotation = CalcSampleRotation();

							// A rotation of 90 or 270 swaps width and height. For example, a
							// 640x480 preview at 90 degrees goes out as 480x640.
							int outgoingPreviewWidth = sampleRotation / 90 % 2 == 0 ? this._CurrentPreviewSize.Width : this._CurrentPreviewSize.Height;
							int outgoingPreviewHeight = sampleRotation / 90 % 2 == 0 ? this._CurrentPreviewSize.Height : this._CurrentPreviewSize.Width;

							// Callback with video sample

							if (VideoSampleAvailable != null || PreviewAvailable != null || DiagnosticsVideoSampleAvailable != null)
							{
								// Front camera frames are mirrored as well as rotated, so the
								// output looks like a mirror image.
								if(_CurrentCameraInfo.Facing ==  CameraFacing.Front)
								{
									RotateFlipYUVBuffer((System.IntPtr)(void*)buffer.Raw, this._CurrentPreviewSize.Width, this._CurrentPreviewSize.Height, sampleRotation);
								}
								else
								{
									RotateYUVBuffer((System.IntPtr)(void*)buffer.Raw, this._CurrentPreviewSize.Width, this._CurrentPreviewSize.Height, sampleRotation);
								}

								// By this point the buffer holds the rotated frame, so the
								// outgoing width and height must match the rotation.
								if (VideoSampleAvailable != null)
									VideoSampleAvailable((System.IntPtr)(void*)buffer.Raw, outgoingPreviewWidth, outgoingPreviewHeight, _CurrentPreviewFormat);
							}

							// Callback with preview available

							lock (_PreviewAvailableLock) {

								if (PreviewAvailable != null) {

									// If our platform image does not match our current desired size, recreate it

									if ((null == _PreviewImage) || (_PreviewImage.Width != outgoingPreviewWidth) || (_PreviewImage.Height != outgoingPreviewHeight))
									{
										_PreviewImage = Bitmap.CreateBitmap (outgoingPreviewWidth, outgoingPreviewHeight, Bitmap.Config.Argb8888);
										_BgraPreviewImageData = new int[outgoingPreviewWidth * outgoingPreviewHeight];
									}

									fixed (int* buf = _BgraPreviewImageData) {

										var dataPtr = (System.IntPtr)(void*)buf;
										ConvertI420ToBGRA ((System.IntPtr)(void*)buffer.Raw, dataPtr, outgoingPreviewWidth, outgoingPreviewHeight);
									}

									_PreviewImage.SetPixels(_BgraPreviewImageData, 0, outgoingPreviewWidth, 0, 0, outgoingPreviewWidth, outgoingPreviewHeight);

									// The bitmap belongs to this manager and is overwritten by the
									// next frame, so the callback must finish with it before
									// returning.
									PreviewAvailable(_PreviewImage);

								}
							}

							// Callback with diagnostics video sample

							if (DiagnosticsVideoSampleAvailable != null)
							{
								// The array is only created here when no preview callback has
								// sized it already. It is recreated if the outgoing size grows
								// later.
								if (_BgraPreviewImageData == null || _BgraPreviewImageData.Length < outgoingPreviewWidth * outgoingPreviewHeight)
								{
									_BgraPreviewImageData = new int[outgoingPreviewWidth * outgoingPreviewHeight];
								}

								fixed (int* buf = _BgraPreviewImageData)
								{
									var dataPtr = (System.IntPtr)(void*)buf;
									ConvertI420ToBGRA ((System.IntPtr)(void*)buffer.Raw, dataPtr, outgoingPreviewWidth, outgoingPreviewHeight);

									DiagnosticsVideoSampleAvailable(dataPtr, outgoingPreviewWidth, outgoingPreviewHeight, _CurrentPreviewFormat);
								}
							}

							// Context is done with this buffer, so add it back to the buffer queue

							_CurrentCamera.AddCallbackBuffer(buffer);
							buffer.Dispose();

						}

						// Cleared even when the camera was closed in the meantime, so that later
						// frames can be processed again.
						_ProcessingPreviewFrame = false;
					}
				});

			} else {
				
				// The buffer is only returned when a camera is still open; a buffer from a
				// released camera is left alone.
				lock (_CameraLock)
				{
					// Context is done with this buffer, so add it back to the buffer queue

					if (_CurrentCamera != null && buffer.Handle != System.IntPtr.Zero)
					{
						_CurrentCamera.AddCallbackBuffer(buffer);
						buffer.Dispose();
					}
				}
			}
		}

		void Android.Hardware.Camera.IErrorCallback.OnError(Android.Hardware.CameraError error, Android.Hardware.Camera camera)
		{
			switch (error) {		
				case Android.Hardware.CameraError.Unknown:
				Android.Util.Log.Error (TAG, "Unkown camera error");
				if (FatalError != null)
				FatalError ();				
					break;

			// The camera is reopened in the same direction. The fatal callback only runs if the
			// restart fails.
			case Android.Hardware.CameraError.ServerDied:
				Android.Util.Log.Error (TAG, "Camera server died");

					// Try to restart the camera

				StopPreviewing ();

				try {
					StartPreviewing(_CurrentCameraDirection);
				
				} catch (System.Exception e) {

					// Failed to start preview attempt didn't work. Fatal Error.

					Android.Util.Log.Warn(TAG,"Failed to start previewing.", e);
					(e as Java.Lang.Exception)?.PrintStackTrace ();

					if (FatalError != null)
						FatalError ();
					break;
				}
					
				break;
			}
		}

		#region Rotation Calculations

        /// <summary>
        /// Calculates a number (0,90,180,270) that could be applied to the last preview frame to get it
        /// pointing in the right direction. The value is recalculated every time we come here, but
        /// semantically we should only be invoking this if the display rotation or camera direction
        /// has changed.
        /// </summary>
        /// <returns>
        /// Number between 0 and 270 that can be applied to the last video frame to get it to point in the up orientation (0)
        /// in display coordinates. For example, in Portrait on most phones the last video frame begins at the landscape home
        /// button side, and we would want to rotate it 90 degrees, so we would return 90.
        /// </returns>
        private int CalcSampleRotation()
        {
			var result = 0;

			if (_CurrentCameraInfo.Facing == CameraFacing.Front)
			{
				// The front camera is mirrored, so its display rotation is added rather than
				// subtracted. For example, 270 + 90 = 0.
				result = (GetCameraRotation() + GetDisplayRotation()) % 360;

			} else {

				// For example, a sensor at 90 on a display at 0 gives 90. The +360 keeps the
				// result non-negative.
				result = (GetCameraRotation() - GetDisplayRotation() + 360) % 360;
			}

            return result;
        }

        /// <summary>
        /// Reports the orientation of the camera image, i.e. the clockwise rotation that must be applied
        /// to it so that it appears upright in the natural orientation of the display.
        /// </summary>
        /// <returns>
        /// One of 0, 90, 180 or 270.
        /// </returns>
        private int GetCameraRotation()
        {
			return _CurrentCameraInfo.Orientation;
        }

        /// <summary>
        /// Reports the clockwise rotation the display is from it's natural orientation
        /// </summary>
        /// <returns>
        /// Value between 0 and 360 that indicates the number of degrees the display has been rotated from the natural portrait orientation.
        /// </returns>
        private int GetDisplayRotation()
        {
			if (_Display == null) {
				IWindowManager window = Android.App.Application.Context.GetSystemService ( Android.Content.Context.WindowService).JavaCast<IWindowManager> ();
				_Display = window.DefaultDisplay;
			}

            // Simulator reports wrong rotation. Compensate.

			if (DeviceUtils.IsSimulator ())
                return (((int)this._Display.Rotation + 1) * 90);
            
			return ((int)_Display.Rotation) * 90;
        }

        #endregion

        #region Rotation YUVBuffer

        /// <summary>
        /// Any rotation other than 0, 90, 180 or 270 leaves the buffer untouched.
        /// </summary>
        public static void RotateFlipYUVBuffer(IntPtr buffer, int width, int height, int rotation)
        {
            switch (rotation)
            {
                case 0:
                    FlipYUVBufferHorizontalNative(buffer, width, height);
                    break;
                case 90:
                    RotateYUVBuffer2ReversePortraitFlipHorizontalNative (buffer, width, height);
                    break;
                case 180:
                    RotateYUVBuffer2ReverseLandscapeFlipHorizontalNative (buffer, width, height);
                    break;
                case 270:
                    RotateYUVBuffer2PortraitFlipHorizontalNative (buffer, width, height);
                    break;
            }
        }

        public static void RotateYUVBuffer(IntPtr buffer, int width, int height, int rotation)
        {
            switch (rotation)
            {
                case 0:
                    CopyYUVBufferNative(buffer, width, height);
                    break;
                case 90:
                    RotateYUVBuffer2ReversePortraitNative (buffer, width, height);
                    break;
                case 180:
                    RotateYUVBuffer2ReverseLandscapeNative (buffer, width, height);
                    break;
                case 270:
                    RotateYUVBuffer2PortraitNative (buffer, width, height);
                    break;
            }
        }

		#endregion

		#region PInvoke Methods

		#region YUV Rotation

		[DllImport("FacePaintSDK", EntryPoint = "flipYUVBufferHorizontalNative")]
		private static extern void FlipYUVBufferHorizontalNative(IntPtr byteArray, int width, int height);

		[DllImport("FacePaintSDK", EntryPoint = "rotateYUVBuffer2ReversePortraitFlipHorizontalNative")]
		private static extern void RotateYUVBuffer2ReversePortraitFlipHorizontalNative(IntPtr byteArray, int width, int height);

		[DllImport("FacePaintSDK", EntryPoint = "rotateYUVBuffer2ReverseLandscapeFlipHorizontalNative")]
		private static extern void RotateYUVBuffer2ReverseLandscapeFlipHorizontalNative(IntPtr byteArray, int width, int height);

		[DllImport("FacePaintSDK", EntryPoint = "rotateYUVBuffer2PortraitFlipHorizontalNative")]
		private static extern void RotateYUVBuffer2PortraitFlipHorizontalNative(IntPtr byteArray, int width, int height);

		[DllImport("FacePaintSDK", EntryPoint = "copyYUVBufferNative")]
		private static extern void CopyYUVBufferNative(IntPtr byteArray, int width, int height);

		[DllImport("FacePaintSDK", EntryPoint = "rotateYUVBuffer2ReversePortraitNative")]
		private static extern void RotateYUVBuffer2ReversePortraitNative(IntPtr byteArray, int width, int height);

		[DllImport("FacePaintSDK", EntryPoint = "rotateYUVBuffer2ReverseLandscapeNative")]
		private static extern void RotateYUVBuffer2ReverseLandscapeNative(IntPtr byteArray, int width, int height);

		[DllImport("FacePaintSDK", EntryPoint = "rotateYUVBuffer2PortraitNative")]
		private static extern void RotateYUVBuffer2PortraitNative(IntPtr byteArray, int width, int height);

		#endregion

		#region Video Samples

		[DllImport("FacePaintSDK", EntryPoint = "convertI420ToBGRA")]
		private static extern	void ConvertI420ToBGRA(IntPtr yuvBuf, IntPtr rgbaBuf, int width, int height);

		#endregion

		#endregion

        #region Descending Sort

        /// <summary>
        /// A comparator that sorts Camera.Size objects in descending order. Used 
        /// for choosing camera sizes; we generally want the largest that won't violate
        /// our resource constraints.
        /// </summary>
        private class DescendingSizeComparator : IComparer<Android.Hardware.Camera.Size>
        {
            public int Compare(Android.Hardware.Camera.Size size1, Android.Hardware.Camera.Size size2)
            {
                var area1 = size1.Width * size1.Height;
                // A larger area sorts first. For example, 1280x720 comes before 640x480.
                return size2.Width * size2.Height - area1;
            }
        }
        #endregion Descending Sort

    }

}
