using System;
using System.Runtime.InteropServices;
using Android.Media;
using Serilog;

namespace SelreBex.RecordManagerXamarin
{
	/// <summary>
	/// Feeds BGRA frames to a MediaCodec video encoder, which the Muxer drains into the file.
	/// Frame times are microseconds from the recording's start.
	/// </summary>
	public class MediaCodecVideoEncoder
	{
		private static readonly string TAG = "MediaCodecVideoEncoder";

		/// <summary>
		/// A frame that finds no free input buffer within this time is dropped.
		/// </summary>
		private const long INPUT_TIMEOUT_US = 100000;

		private readonly int _Width;
		private readonly int _Height;
		private readonly int _BitRate;
		private readonly string _MimeType;
		private readonly int _FrameRate;
		private readonly int _IFrameInterval;

		private MediaCodec _Codec;
		private IntPtr _SampleBuffer;
		private byte[] _Frame;
		private long _StartTimestamp;
		private long _LastPresentationTime;

		public MediaCodecVideoEncoder(int width, int height, int bitRate, string mimeType, int frameRate, int iFrameInterval)
		{
			_Width = width;
			_Height = height;
			_BitRate = bitRate;
			_MimeType = mimeType;
			_FrameRate = frameRate;
			_IFrameInterval = iFrameInterval;
		}

		public bool SetupRecording()
		{
			try
			{
				var format = MediaFormat.CreateVideoFormat(_MimeType, _Width, _Height);
				format.SetInteger(MediaFormat.KeyColorFormat, (int)MediaCodecCapabilities.Format32bitbgra8888);
				format.SetInteger(MediaFormat.KeyBitRate, _BitRate);
				format.SetInteger(MediaFormat.KeyFrameRate, _FrameRate);
				format.SetInteger(MediaFormat.KeyIFrameInterval, _IFrameInterval);

				_Codec = MediaCodec.CreateEncoderByType(_MimeType);
				_Codec.Configure(format, null, null, MediaCodecConfigFlags.Encode);
			}
			catch (Exception e)
			{
				Log.ForContext("TAG", TAG, false).Error(e, "Failed to set up the video encoder");
				return false;
			}

			return true;
		}

		public void StartRecording(long startTimestamp, Muxer muxer)
		{
			_StartTimestamp = startTimestamp;
			_Codec.Start();
			muxer.AddCodec(_Codec);
		}

		public void SetSampleBuffer(IntPtr sampleBuffer)
		{
			_SampleBuffer = sampleBuffer;
		}

		/// <summary>
		/// Queues the frame in the sample buffer at its time from the start.
		/// </summary>
		public void Encode(long timeStamp)
		{
			int index = _Codec.DequeueInputBuffer(INPUT_TIMEOUT_US);
			if (index < 0)
			{
				Log.ForContext("TAG", TAG, false).Warning("No input buffer, frame dropped");
				return;
			}

			int size = _Width * _Height * 4;
			if (_Frame == null)
			{
				_Frame = new byte[size];
			}
			Marshal.Copy(_SampleBuffer, _Frame, 0, size);

			var input = _Codec.GetInputBuffers()[index];
			input.Clear();
			input.Put(_Frame, 0, size);

			_LastPresentationTime = timeStamp - _StartTimestamp;
			_Codec.QueueInputBuffer(index, 0, size, _LastPresentationTime, MediaCodecBufferFlags.None);
		}

		/// <summary>
		/// Ends the stream; the Muxer stops and releases the codec once the end comes out.
		/// </summary>
		public void FinishRecording()
		{
			int index = _Codec.DequeueInputBuffer(-1);
			_Codec.QueueInputBuffer(index, 0, 0, _LastPresentationTime, MediaCodecBufferFlags.EndOfStream);
		}
	}
}
