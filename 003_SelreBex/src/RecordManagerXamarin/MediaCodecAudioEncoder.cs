using System;
using System.Threading;
using Android.Media;
using Serilog;

namespace SelreBex.RecordManagerXamarin
{
	/// <summary>
	/// Pulls 16-bit PCM from a data source into a MediaCodec audio encoder on its own thread, which
	/// the Muxer drains into the file. Sample times count from the first byte read.
	/// </summary>
	public class MediaCodecAudioEncoder
	{
		private static readonly string TAG = "MediaCodecAudioEncoder";

		private const long INPUT_TIMEOUT_US = 10000;

		private readonly int _SampleRate;
		private readonly int _Channels;
		private readonly int _BitRate;
		private readonly string _MimeType;
		private readonly IMediaDataSource _DataSource;

		private MediaCodec _Codec;
		private volatile bool _Recording;

		public MediaCodecAudioEncoder(int sampleRate, int channels, int bitRate, string mimeType, IMediaDataSource dataSource)
		{
			_SampleRate = sampleRate;
			_Channels = channels;
			_BitRate = bitRate;
			_MimeType = mimeType;
			_DataSource = dataSource;
		}

		public bool SetupRecording()
		{
			try
			{
				var format = MediaFormat.CreateAudioFormat(_MimeType, _SampleRate, _Channels);
				format.SetInteger(MediaFormat.KeyBitRate, _BitRate);

				_Codec = MediaCodec.CreateEncoderByType(_MimeType);
				_Codec.Configure(format, null, null, MediaCodecConfigFlags.Encode);
			}
			catch (Exception e)
			{
				Log.ForContext("TAG", TAG, false).Error(e, "Failed to set up the audio encoder");
				return false;
			}

			return true;
		}

		/// <summary>
		/// Without a ready data source no audio track is added, and the recording goes on without it.
		/// </summary>
		public void StartRecording(long startTimestamp, Muxer muxer)
		{
			if (!_DataSource.SetupMediaDataSource())
			{
				Log.ForContext("TAG", TAG, false).Error("Failed to set up the audio source");
				return;
			}

			_Codec.Start();
			muxer.AddCodec(_Codec);
			_DataSource.Start();
			_Recording = true;

			new Thread(Feed) { IsBackground = true }.Start();
		}

		public void FinishRecording()
		{
			_Recording = false;
		}

		/// <summary>
		/// Ends the stream once recording finishes or the source has nothing more to give.
		/// </summary>
		private void Feed()
		{
			try
			{
				long bytesRead = 0;
				while (true)
				{
					int index = _Codec.DequeueInputBuffer(INPUT_TIMEOUT_US);
					if (index < 0)
					{
						continue;
					}

					var input = _Codec.GetInputBuffers()[index];
					input.Clear();
					int read = _Recording ? _DataSource.Read(input) : -1;
					long presentationTime = bytesRead * 1000000 / (2 * _Channels * _SampleRate);

					if (read < 0)
					{
						_Codec.QueueInputBuffer(index, 0, 0, presentationTime, MediaCodecBufferFlags.EndOfStream);
						break;
					}

					_Codec.QueueInputBuffer(index, 0, read, presentationTime, MediaCodecBufferFlags.None);
					bytesRead += read;
				}
			}
			catch (Exception e)
			{
				Log.ForContext("TAG", TAG, false).Error(e, string.Empty);
			}
			finally
			{
				_DataSource.Finish();
			}
		}
	}
}
