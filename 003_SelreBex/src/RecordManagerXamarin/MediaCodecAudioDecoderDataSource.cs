using System;
using Android.Content.Res;
using Android.Media;
using Java.Nio;
using Serilog;

namespace SelreBex.RecordManagerXamarin
{
	/// <summary>
	/// The audio track of a file or an app asset, decoded to 16-bit PCM, as a data source. It is
	/// given out at the pace it plays, as the microphone gives its audio, so that the audio keeps
	/// step with the video. With loop set it starts over at the end; otherwise Read answers -1 once
	/// the track has ended.
	/// </summary>
	public class MediaCodecAudioDecoderDataSource : IMediaDataSource
	{
		private static readonly string TAG = "MediaCodecAudioDecoderDataSource";

		private const long TIMEOUT_US = 10000;

		private readonly AssetFileDescriptor _AssetFileDescriptor;
		private readonly string _Filename;
		private readonly bool _Loop;

		private MediaExtractor _Extractor;
		private MediaCodec _Decoder;
		private bool _InputDone;
		private byte[] _Decoded;
		private DateTime _Started;
		private long _BytesRead;

		public int AudioSampleRate { get; private set; }

		public int AudioChannels { get; private set; }

		public MediaCodecAudioDecoderDataSource(AssetFileDescriptor assetFileDescriptor, bool loop)
		{
			_AssetFileDescriptor = assetFileDescriptor;
			_Loop = loop;
		}

		public MediaCodecAudioDecoderDataSource(string filename, bool loop)
		{
			_Filename = filename;
			_Loop = loop;
		}

		/// <summary>
		/// Opens the first audio track and its decoder, and reads the track's rate and channels.
		/// </summary>
		public bool SetupMediaDataSource()
		{
			if (_Decoder != null)
			{
				return true;
			}

			try
			{
				_Extractor = new MediaExtractor();
				if (_AssetFileDescriptor != null)
				{
					_Extractor.SetDataSource(_AssetFileDescriptor);
				}
				else
				{
					_Extractor.SetDataSource(_Filename);
				}

				for (int track = 0; track < _Extractor.TrackCount; track++)
				{
					var format = _Extractor.GetTrackFormat(track);
					var mime = format.GetString(MediaFormat.KeyMime);
					if (mime.StartsWith("audio/"))
					{
						_Extractor.SelectTrack(track);
						AudioSampleRate = format.GetInteger(MediaFormat.KeySampleRate);
						AudioChannels = format.GetInteger(MediaFormat.KeyChannelCount);
						_Decoder = MediaCodec.CreateDecoderByType(mime);
						_Decoder.Configure(format, null, null, MediaCodecConfigFlags.None);
						return true;
					}
				}
			}
			catch (Exception e)
			{
				Log.ForContext("TAG", TAG, false).Error(e, "Failed to open the audio file");
			}

			return false;
		}

		public void Start()
		{
			_Decoder.Start();
			_Started = DateTime.UtcNow;
		}

		public void Finish()
		{
			_Decoder.Stop();
			_Decoder.Release();
			_Extractor.Release();
			_Decoder = null;
		}

		/// <summary>
		/// Fills the buffer with the next decoded bytes; what does not fit is dropped.
		/// </summary>
		public int Read(ByteBuffer buffer)
		{
			var info = new MediaCodec.BufferInfo();
			while (true)
			{
				if (!_InputDone)
				{
					QueueNextSample();
				}

				int index = _Decoder.DequeueOutputBuffer(info, TIMEOUT_US);
				if (index < 0)
				{
					continue;
				}

				int size = Math.Min(info.Size, buffer.Remaining());
				if (_Decoded == null || _Decoded.Length < size)
				{
					_Decoded = new byte[size];
				}
				_Decoder.GetOutputBuffers()[index].Get(_Decoded, 0, size);
				_Decoder.ReleaseOutputBuffer(index, false);
				buffer.Put(_Decoded, 0, size);

				var due = _Started.AddTicks(_BytesRead * TimeSpan.TicksPerSecond / (2 * AudioChannels * AudioSampleRate)) - DateTime.UtcNow;
				if (due > TimeSpan.Zero)
				{
					System.Threading.Thread.Sleep(due);
				}
				_BytesRead += size;

				if ((info.Flags & MediaCodecBufferFlags.EndOfStream) != 0 && size == 0)
				{
					return -1;
				}
				return size;
			}
		}

		private void QueueNextSample()
		{
			int index = _Decoder.DequeueInputBuffer(TIMEOUT_US);
			if (index < 0)
			{
				return;
			}

			var input = _Decoder.GetInputBuffers()[index];
			int size = _Extractor.ReadSampleData(input, 0);
			if (size < 0 && _Loop)
			{
				_Extractor.SeekTo(0, MediaExtractorSeekTo.ClosestSync);
				size = _Extractor.ReadSampleData(input, 0);
			}

			if (size < 0)
			{
				_Decoder.QueueInputBuffer(index, 0, 0, 0, MediaCodecBufferFlags.EndOfStream);
				_InputDone = true;
				return;
			}

			_Decoder.QueueInputBuffer(index, 0, size, _Extractor.SampleTime, MediaCodecBufferFlags.None);
			_Extractor.Advance();
		}
	}
}
