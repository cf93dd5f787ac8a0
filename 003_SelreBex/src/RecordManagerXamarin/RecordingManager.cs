/*
 * Coordinates recording of processed frames into an MP4, an optional diagnostics MP4, and JPEG
 * snapshots. StartRecording picks a MediaCodec recorder when a hardware encoder exists, otherwise
 * the VideoRecorder, and points it at files in the temporary data folder. The constructor wires
 * the public On...SampleAvailable delegates to private handlers, and the first frame after start
 * sets the recording's start timestamp. _WriteMutex and the volatile _IsRecording flag stop a stop
 * or cancel from running in the middle of a frame write. TakeSnapshot waits on _CaptureEvent until
 * the frame handler copies the next frame.
 */
using System;
using System.IO;
using Android.Graphics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using SelreBex.MiscUtilsXamarin;
using Java.Nio;
using SelreBex.FacePaintSDKXamarin;
using Path = System.IO.Path;

namespace SelreBex.RecordManagerXamarin
{
	/// <summary>
	/// Tells GetRecordPath which output the last operation produced. None gives a null path.
	/// </summary>
	public enum RecordingMode
	{
		None,
		Video,
		Snapshot
	}

	public class RecordingManager
	{
		#region statics / constants

		protected const string TMP_FILENAME = "Temp";
		/// <summary>
		/// 1024 * 512 = 524288 bits per second.
		/// </summary>
		protected const int VIDEO_BITRATE = 1024 * 512;
		protected const int AUDIO_SAMPLERATE = 22050;
		protected const int AUDIO_CHANNELS = 1;
		protected const int AUDIO_BITRATE = 64000;
		protected const float SNAPSHOT_QUALITY = 0.75f;
		/// <summary>
		/// Used only when the VideoRecorder fallback is chosen.
		/// </summary>
		protected const int VIDEO_QUALITY = 11;
		public const string VIDEO_FORMAT = "mp4";
		public const string IMAGE_FORMAT = "jpg";

		//used for debugging
		private static string TAG = "RecordingManager";

		#endregion

		#region instance variables

		private RecordingMode _RecordingMode;

		private IVideoRecorder _VideoRecorder;
		private IVideoRecorder _DiagnosticsVideoRecorder;
		private readonly object _WriteMutex = new object();

		/// <summary>
		/// Volatile because frame, audio and caller threads read it without always holding a lock.
		/// </summary>
		private volatile bool _IsRecording = false;
		private volatile bool _IsSnapshotting;
		private object _LastSnapshot;

		/// <summary>
		/// True after a successful setup. The next video frame clears it and starts the recorder at
		/// that frame's timestamp.
		/// </summary>
		private bool _FirstFrame;

		private bool _DiagnosticsVideoFirstFrame;
		readonly object _DiagnosticsWriteMutex = new object();

		/// <summary>
		/// Auto-reset, so each set releases exactly one waiting TakeSnapshot.
		/// </summary>
		private readonly AutoResetEvent _CaptureEvent = new AutoResetEvent(false);

		private string _VideoPath;
		private string _DiagnosticsVideoPath;
		private string _PhotoPath;
		private string _PredefinedAudioPath;

		private int _Width;
		private int _Height;
		private int _WatermarkWidth;
		private int _WatermarkHeight;
		private object _WatermarkObject;
		/// <summary>
		/// Watermark pixels in BGRA order, 4 bytes per pixel.
		/// </summary>
		byte[] _Watermark;
		/// <summary>
		/// Frame-sized scratch buffer, allocated on first use and reused for every watermarked
		/// frame.
		/// </summary>
		byte[] _WatermarkedFrame;

		private int _VideoBitRate;
		private int _AudioSampleRate;
		private int _AudioChannels;
		private int _AudioBitRate;

		public Action RecordingStarted;
		public Action RecordingFinished;
		public Action RecordingFailed;

		public Action<FacePaintFrame> OnVideoSampleAvailable;
		public Action<object> OnAudioSampleAvailable;
		public Action<IntPtr> OnDiagnosticsVideoSampleAvailable;

		[DllImport("FacePaintSDK", EntryPoint = "addWatermarkNative")]
		private static extern void AddWatermarkNative(IntPtr image, IntPtr watermark, int imageWidth, int imageHeight, int watermarkWidth, int watermarkHeight);
		#endregion

		#region construction & destruction

		public RecordingManager(int width, int height, string tempFilename = TMP_FILENAME, object watermark = null,
				int videoBitRate = VIDEO_BITRATE,
				int audioSampleRate = AUDIO_SAMPLERATE,
				int audioChannels = AUDIO_CHANNELS,
				int audioBitRate = AUDIO_BITRATE,
				string predefinedAudioPath = null)
		{
			_Width = width;
			_Height = height;

			_WatermarkObject = watermark;

			_VideoBitRate = videoBitRate;

			_AudioSampleRate = audioSampleRate;
			_AudioChannels = audioChannels;
			_AudioBitRate = audioBitRate;

			_PredefinedAudioPath = predefinedAudioPath;

			// The watermark must be an Android Bitmap. Otherwise these casts throw.
			if(_WatermarkObject != null)
			{
				_WatermarkWidth = ((Android.Graphics.Bitmap)_WatermarkObject).Width;
				_WatermarkHeight = ((Android.Graphics.Bitmap)_WatermarkObject).Height;

				// Four bytes per pixel, so a 100x50 watermark needs 20000 bytes.
				ByteBuffer watermarkBuffer = ByteBuffer.Allocate(_WatermarkWidth * _WatermarkHeight * 4);
				((Android.Graphics.Bitmap)_WatermarkObject).CopyPixelsToBuffer(watermarkBuffer);
				watermarkBuffer.Rewind();

				// ByteBuffer.array() is called through JNI to copy the buffer's backing array into
				// a managed byte array.
				IntPtr class_ptr     = Android.Runtime.JNIEnv.FindClass ("java/nio/ByteBuffer");
				IntPtr method_id = Android.Runtime.JNIEnv.GetMethodID(class_ptr, "array", "()[B");
				IntPtr array_ptr     = Android.Runtime.JNIEnv.CallObjectMethod (watermarkBuffer.Handle, method_id);
				_Watermark = Android.Runtime.JNIEnv.GetArray<byte> (array_ptr);
				Android.Runtime.JNIEnv.DeleteLocalRef (array_ptr);

				//convert rgba to bgra

				unsafe
				{
					fixed (byte* watermarkPtr = _Watermark)
					{
						// Swaps the first and third bytes of each pixel and leaves the second and
						// fourth alone. For example, bytes 10,20,30,255 become 30,20,10,255.
						for (int i = 0, l = _WatermarkWidth * _WatermarkHeight * 4; i < l; i += 4)
						{
							byte b = watermarkPtr[i];
							watermarkPtr[i] = watermarkPtr[i + 2];
							watermarkPtr[i + 2] = b;
						}
					}
				}
			}

			// With the default name "Temp", the files are Temp.mp4, Temp.jpg and
			// Temp_diagnostics.mp4 in the temporary data folder.
			_VideoPath = Path.Combine(FileSystemUtils.GetTemporaryDataPath(), tempFilename + ".mp4");
			_PhotoPath = Path.Combine(FileSystemUtils.GetTemporaryDataPath(), tempFilename + ".jpg");
			_DiagnosticsVideoPath = Path.Combine(FileSystemUtils.GetTemporaryDataPath(), tempFilename + "_diagnostics.mp4");

			// Hooks the handlers to the public delegates so that frame and audio sources only need
			// to invoke these delegates.
			OnVideoSampleAvailable += VideoSampleAvailable;
			OnAudioSampleAvailable += AudioSampleAvailable;
			OnDiagnosticsVideoSampleAvailable += DiagnosticsVideoSampleAvailable;
		}
		#endregion

		#region public

		public RecordingMode RecordingMode
		{
			get { return _RecordingMode; }
		}

		public bool EnableDiagnosticsVideoRecording { get; set; } = false;

		public void StartRecording()
		{
			if(VideoRecorder_MediaCodec.IsHardwareCodecSupported())
			{
				if(_PredefinedAudioPath != null)
				{
					// A predefined audio file uses the decoder-fed constructor, so its soundtrack
					// is encoded instead of the microphone.
					_VideoRecorder = new VideoRecorder_MediaCodec(_Width, _Height, _VideoBitRate, _AudioBitRate, _PredefinedAudioPath);
				}
				else
				{
					_VideoRecorder = new VideoRecorder_MediaCodec(_Width, _Height, _VideoBitRate, _AudioSampleRate, _AudioChannels, _AudioBitRate);
				}

				if(EnableDiagnosticsVideoRecording)
				{
					// The diagnostics recorder always uses microphone-style audio settings, even
					// when a predefined audio path is set.
					_DiagnosticsVideoRecorder = new VideoRecorder_MediaCodec(_Width, _Height, _VideoBitRate, _AudioSampleRate, _AudioChannels, _AudioBitRate);
				}
			}
			else
			{
				_VideoRecorder = new VideoRecorder(_Width, _Height, _VideoBitRate, VIDEO_QUALITY, _AudioSampleRate, _AudioChannels, _AudioBitRate);

				if(EnableDiagnosticsVideoRecording)
				{
					_DiagnosticsVideoRecorder = new VideoRecorder(_Width, _Height, _VideoBitRate, VIDEO_QUALITY, _AudioSampleRate, _AudioChannels, _AudioBitRate);
				}
			}

			// If setup fails, _IsRecording stays false, so the sample handlers ignore every
			// incoming frame.
			if(_VideoRecorder.SetupRecording(_VideoPath))
			{
				if(EnableDiagnosticsVideoRecording)
				{
					if (_DiagnosticsVideoRecorder.SetupRecording(_DiagnosticsVideoPath))
					{
						_DiagnosticsVideoFirstFrame = true;
					}
				}
	
				_RecordingMode = RecordingMode.Video;
				_FirstFrame = true;
				_IsRecording = true;
			}
			else
			{
				RecordingFailed?.Invoke();
			}
		}

		public void StopRecording()
		{
			if (_IsRecording)
			{
				// The flag is cleared before the lock is taken. A frame write already in progress
				// finishes first, and the re-check inside VideoSampleAvailable then skips any
				// later frame.
				_IsRecording = false;

				lock(_WriteMutex)
				{
					_VideoRecorder.FinishRecording((succeed) => {
						if(succeed)
						{
							RecordingFinished?.Invoke();
						}
						else
						{
							RecordingFailed?.Invoke();
						}
					});
				}

				if(EnableDiagnosticsVideoRecording)
				{
					lock(_DiagnosticsWriteMutex)
					{
						// The diagnostics result is ignored, so only the main recording raises
						// RecordingFinished or RecordingFailed.
						_DiagnosticsVideoRecorder.FinishRecording((succeed) => {
							//do nothing for diagnostics video
						});
					}
				}
			}
		}

		public void CancelRecording()
		{
			if (_IsRecording)
			{
				_IsRecording = false;

				lock(_WriteMutex)
				{
					_VideoRecorder.CancelRecording();
				}

				if(EnableDiagnosticsVideoRecording)
				{
					lock(_DiagnosticsWriteMutex)
					{
						_DiagnosticsVideoRecorder.CancelRecording();
					}
				}
			}
		}

		public async Task<bool> TakeSnapshot()
		{
			try
			{
				// This also switches GetRecordPath to the photo path, even if a video was recorded
				// before.
				_RecordingMode = RecordingMode.Snapshot;
				_IsSnapshotting = true;

				// The wait runs on a pool thread so the caller is not blocked. The task completes
				// only after the next frame reaches VideoSampleAvailable.
				await Task.Factory.StartNew(() =>
					{
						_CaptureEvent.WaitOne();
					});

				if (!ScaleAndSaveImage(_LastSnapshot as Bitmap))
				{
					return false;
				}
			}
			catch(Exception e)
			{
				Serilog.Log.ForContext("TAG", TAG, false).Error(e, string.Empty);
				_IsSnapshotting = false;
				return false;
			}

			return true;
		}

		public object GetLastSnapshot()
		{
			return _LastSnapshot;
		}

		/// <summary>
		/// The watermark is drawn onto the given bitmap itself before it is saved.
		/// </summary>
		public bool CreateWatermarkedImage(object snapshort, string filePath)
		{
			return AddWatermarkToImage(snapshort as Bitmap, filePath);
		}

		public string GetRecordPath()
		{
			string path = null;
			if (_RecordingMode == RecordingMode.Video)
			{
				path = _VideoPath;
			}
			else if (_RecordingMode == RecordingMode.Snapshot)
			{
				path = _PhotoPath;
			}
			return path;
		}

		public string GetDiagnosticsVideoPath()
		{
			return _DiagnosticsVideoPath;
		}

		#endregion

		void DiagnosticsVideoSampleAvailable(IntPtr data)
		{
			if(EnableDiagnosticsVideoRecording && _IsRecording)
			{
				lock(_DiagnosticsWriteMutex)
				{
					if(_IsRecording)
					{
						// Wall-clock microseconds since the Unix epoch. For example, 1500.5 ms
						// becomes 1500500 µs.
						long timeStampMicroseconds = (long)(DateTime.UtcNow.Subtract(DateTime.UnixEpoch).TotalMilliseconds * 1000);

						if(_DiagnosticsVideoFirstFrame)
						{
							_DiagnosticsVideoFirstFrame = false;
							_DiagnosticsVideoRecorder.StartRecording(timeStampMicroseconds);
						}

						_DiagnosticsVideoRecorder.WriteVideoSampleBuffer(data, timeStampMicroseconds);
					}
				}
			}
		}

		unsafe void VideoSampleAvailable(FacePaintFrame frame)
		{
			//take a reference to the frame to stop the video frame from being reused while we are using it
			frame.AddRef();

			// The flag is checked again inside the lock because StopRecording or CancelRecording
			// may clear it between the two checks.
			if(_IsRecording)
			{
				lock(_WriteMutex)
				{
					if(_IsRecording)
					{
						if(_FirstFrame)
						{
							_FirstFrame = false;
							_VideoRecorder.StartRecording(frame.TimeStamp);

							RecordingStarted?.Invoke();
						}

						if(_WatermarkObject != null)
						{
							// The buffer is width*height*4 bytes. A 640x480 frame needs 1228800
							// bytes.
							if(_WatermarkedFrame == null)
							{
								_WatermarkedFrame = new byte[_Width * _Height * 4];
							}

							fixed (byte* watermarkedFrame = _WatermarkedFrame)
							{
								IntPtr watermarkedFrameNative = (IntPtr)watermarkedFrame;

								try
								{
									// The frame is copied first so the watermark is blended into
									// the private buffer and not into the pooled frame.
									frame.Image.GetBufferCopy(watermarkedFrameNative);

									fixed (byte* watermarkPtr = _Watermark)
									{
										IntPtr watermarkNative = (IntPtr)watermarkPtr;
										AddWatermark(watermarkedFrameNative, watermarkNative);

										_VideoRecorder.WriteVideoSampleBuffer(watermarkedFrameNative, frame.TimeStamp);
									}
								}
								catch (Exception e)
								{
									Serilog.Log.ForContext("TAG", TAG, false).Error(e, "Error creating watermarked image");
								}
							}
						}
						else
						{
							_VideoRecorder.WriteVideoSampleBuffer(frame.ImageBuffer, frame.TimeStamp);
						}
					}
				}
			}

			// The snapshot is taken from whichever frame arrives first after TakeSnapshot set the
			// flag, whether or not a recording is running.
			if (_IsSnapshotting)
			{
				_IsSnapshotting = false;

				// The previous snapshot bitmap is disposed before it is replaced.
				if(_LastSnapshot != null)
				{
					(_LastSnapshot as Bitmap).Dispose();
				}

				_LastSnapshot = Bitmap.CreateBitmap(frame.NativeImage);

				// Releases the waiting TakeSnapshot task.
				_CaptureEvent.Set();
			}

			//release reference - this will return the video frame to the pool if it is no longer needed
			frame.Release();
		}

		void AudioSampleAvailable(object sample)
		{
			if(_IsRecording)
			{
				lock(_WriteMutex)
				{
					// Forwarded only while recording and under the same lock as video writes, so a
					// stop cannot finish the recorder mid-write.
					_VideoRecorder.WriteAudioSampleBuffer(sample, 0);
				}
			}
		}

		bool ScaleAndSaveImage(Bitmap image)
		{
			try
			{
				File.Delete(_PhotoPath);
				using (Stream fileStream = File.Open(_PhotoPath, FileMode.Create))
				{
					// Writes the bitmap unscaled as JPEG at quality 75 (0.75 * 100). It returns
					// false if Compress fails or throws.
					return image.Compress (Bitmap.CompressFormat.Jpeg, (int)(SNAPSHOT_QUALITY * 100), fileStream);
				}
			}
			catch (Exception e)
			{
				Serilog.Log.ForContext("TAG", TAG, false).Error(e, "Error saving scaled image");
			}

			return false;
		}

		bool AddWatermarkToImage(Bitmap image, string imagePath)
		{
			try
			{
				if (File.Exists (imagePath)) 
				{
					File.Delete(imagePath);
				}

				if(_WatermarkObject != null)
				{
					// Canvas draws into the bitmap in place. An immutable bitmap makes this throw,
					// and the catch below then returns false.
					Canvas canvas = new Canvas(image);
					Matrix matrix = new Matrix ();
					// Puts the watermark in the bottom-right corner. A 1280x720 image with a
					// 200x100 watermark gets an offset of (1080, 620).
					matrix.SetTranslate ((float)(image.Width - _WatermarkWidth), (float)(image.Height - _WatermarkHeight));
					canvas.DrawBitmap((Bitmap)_WatermarkObject, matrix, null);
				}

				using (Stream fileStream = File.Open(imagePath, FileMode.Create))
				{
					return image.Compress (Bitmap.CompressFormat.Jpeg, (int)(SNAPSHOT_QUALITY * 100), fileStream);
				}
			}
			catch (Exception e)
			{
				Serilog.Log.ForContext("TAG", TAG, false).Error(e, "Error while watermarking image");
			}

			return false;
		}

		void AddWatermark(IntPtr image, IntPtr watermark)
		{
			Serilog.Log.ForContext("TAG", TAG, false).Information("AddWatermark: w:{0}, h:{1}, w2:{2}, h2:{3}", _Width, _Height, _WatermarkWidth, _WatermarkHeight);
			// Passes the recording size as the image size, so the image buffer must hold
			// _Width*_Height pixels of 4 bytes.
			AddWatermarkNative(image, watermark, _Width, _Height, _WatermarkWidth, _WatermarkHeight);
		}
	}
}
