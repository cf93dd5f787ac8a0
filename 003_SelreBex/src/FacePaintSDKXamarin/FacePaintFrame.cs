using System;
using System.Threading;
using Android.Graphics;
using SelreBex.swig.ImCore;

namespace SelreBex.FacePaintSDKXamarin
{
	/// <summary>
	/// One processed frame as FacePaintManager.FrameAvailable hands it out. Frames are pooled: while
	/// its reference count is above zero a frame is not refilled, so a subscriber that keeps the
	/// bitmaps past its callback takes a reference with AddRef and gives it back with Release.
	/// </summary>
	public class FacePaintFrame
	{
		private int _RefCount;

		/// <summary>
		/// The painted image, or null when FacePaintImage is not extracted.
		/// </summary>
		public Bitmap NativeImage { get; internal set; }

		/// <summary>
		/// The camera image before painting, or null when SourceImage is not extracted.
		/// </summary>
		public Bitmap NativeSourceImage { get; internal set; }

		/// <summary>
		/// The engine's painted image (BGRA, Width x Height). It belongs to the engine's output frame,
		/// so it and ImageBuffer are only valid during the FrameAvailable call.
		/// </summary>
		public IImage Image { get; internal set; }

		public IntPtr ImageBuffer { get; internal set; }

		public int Width { get; internal set; }

		public int Height { get; internal set; }

		/// <summary>
		/// Capture time of the camera sample, in microseconds since 1970.
		/// </summary>
		public long TimeStamp { get; internal set; }

		/// <summary>
		/// Microseconds from the camera sample entering the engine to this frame coming out.
		/// </summary>
		public long ProcessingTime { get; internal set; }

		public double VideoFps { get; internal set; }
		public double OutputFps { get; internal set; }
		public double ImageConversionFps { get; internal set; }
		public double IntegralImageFps { get; internal set; }
		public double FaceDetectionFps { get; internal set; }
		public double TrackingFps { get; internal set; }
		public double PaintingFps { get; internal set; }

		internal bool IsFree {
			get { return Volatile.Read(ref _RefCount) == 0; }
		}

		public void AddRef()
		{
			Interlocked.Increment(ref _RefCount);
		}

		/// <summary>
		/// The last Release returns the frame to the manager's pool for a later output.
		/// </summary>
		public void Release()
		{
			Interlocked.Decrement(ref _RefCount);
		}
	}
}
