using System;
using Android.Media;
using Java.Nio;

namespace SelreBex.RecordManagerXamarin
{
	/// <summary>
	/// The microphone as a data source: each Read gives the next stretch of captured audio, at
	/// most one minimum buffer's worth.
	/// </summary>
	public class AudioRecordDataSource : IMediaDataSource
	{
		private readonly int _SampleRate;
		private readonly ChannelIn _ChannelConfig;
		private readonly Encoding _Encoding;

		private AudioRecord _AudioRecord;
		private byte[] _Buffer;

		public AudioRecordDataSource(int sampleRate, ChannelIn channelConfig, Encoding encoding)
		{
			_SampleRate = sampleRate;
			_ChannelConfig = channelConfig;
			_Encoding = encoding;
		}

		/// <summary>
		/// Opens the microphone; false when it does not take these settings.
		/// </summary>
		public bool SetupMediaDataSource()
		{
			if (_AudioRecord != null)
			{
				return true;
			}

			int minBufferSize = AudioRecord.GetMinBufferSize(_SampleRate, _ChannelConfig, _Encoding);
			if (minBufferSize <= 0)
			{
				return false;
			}

			// Twice the platform minimum, leaving room for the reading thread to fall behind.
			_AudioRecord = new AudioRecord(AudioSource.Mic, _SampleRate, _ChannelConfig, _Encoding, minBufferSize * 2);
			_Buffer = new byte[minBufferSize];
			return _AudioRecord.State == State.Initialized;
		}

		public void Start()
		{
			_AudioRecord.StartRecording();
		}

		public void Finish()
		{
			_AudioRecord.Stop();
			_AudioRecord.Release();
			_AudioRecord = null;
		}

		public int Read(ByteBuffer buffer)
		{
			int read = _AudioRecord.Read(_Buffer, 0, Math.Min(_Buffer.Length, buffer.Remaining()));
			if (read > 0)
			{
				buffer.Put(_Buffer, 0, read);
			}
			return read;
		}
	}
}
