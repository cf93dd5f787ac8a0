/*
 * Records video and microphone audio through a native encoder library called by P/Invoke. The
 * constructor initialises the library, and SetupRecording opens the output file and, when audio is
 * enabled, prepares an AudioRecord. StartRecording starts a thread that reads microphone PCM and
 * passes it to the native writer while _IsRecording stays true. FinishRecording or CancelRecording
 * clears the flag, stops and joins the audio thread, then finalises the native file.
 */
using System;
using System.Runtime.InteropServices;
using Android.Media;
using Java.Nio;
using System.Threading;

namespace SelreBex.RecordManagerXamarin
{
	public class VideoRecorder : IVideoRecorder
	{
		#region DLL Imports

		[DllImport("FFmpegManager")]
		private static extern void init();

		[DllImport("FFmpegManager")]
		private static extern bool setupRecording(string filename, int videoWidth, int videoHeight, int videoBitRate, int videoQuality, int audioSampleRate, int audioChannels, int audioBitRate);

		[DllImport("FFmpegManager")]
		private static extern int getNumAudioSamplesInFrame();

		[DllImport("FFmpegManager")]
		private static extern void setAudioCaptureDelay(int microSeconds);

		[DllImport("FFmpegManager")]
		private static extern void writeAudioBuffer(IntPtr byteArray, int numSamples);

		[DllImport("FFmpegManager")]
		private static extern void writeVideoBuffer(IntPtr byteArray, long timeStamp);

		[DllImport("FFmpegManager")]
		private static extern void finishVideo();

		#endregion

		#region instance variables

		ChannelIn AUDIO_CHANNEL_IN = ChannelIn.Mono;
		Encoding AUDIO_ENCODING = Encoding.Pcm16bit;
		/// <summary>
		/// 100000 µs is 0.1 s. It is passed to the native side during setup.
		/// </summary>
		int AUDIO_CAPTURE_DELAY = 100000; //micro seconds

		private int _VideoWidth;
		private int _VideoHeight;
		private int _VideoBitRate;
		/// <summary>
		/// Stays -1 when the constructor without a quality argument is used.
		/// </summary>
		private int _VideoQuality = -1;
		private int _AudioSampleRate;
		private int _AudioChannels;
		private int _AudioBitRate;
		private bool _FirstFrameWritten;
		private byte[] _AudioBuffer;
		private AudioRecord _AudioRecord;
		private Thread _AudioThread;

		#endregion

		//construct without video quality
		public VideoRecorder(int videoWidth, int videoHeight, int videoBitRate, int audioSampleRate, int audioChannels, int audioBitRate) : base()
		{
			_VideoWidth = videoWidth;
			_VideoHeight = videoHeight;
			_VideoBitRate = videoBitRate;

			_AudioSampleRate = audioSampleRate;
			_AudioChannels = audioChannels;
			_AudioBitRate = audioBitRate;

			init();
		}


		//construct with video quality
		public VideoRecorder(int videoWidth, int videoHeight, int videoBitRate, int videoQuality, int audioSampleRate, int audioChannels, int audioBitRate) : base()
		{
			_VideoWidth = videoWidth;
			_VideoHeight = videoHeight;
			_VideoBitRate = videoBitRate;
			_VideoQuality = videoQuality;

			_AudioSampleRate = audioSampleRate;
			_AudioChannels = audioChannels;
			_AudioBitRate = audioBitRate;

			init();
		}

		public override bool SetupRecording(String filename)
		{
			bool succeed = setupRecording(filename, _VideoWidth, _VideoHeight, _VideoBitRate, _VideoQuality, _AudioSampleRate, _AudioChannels, _AudioBitRate);

			// Audio capture is prepared only when the audio bit rate is positive. Otherwise no
			// AudioRecord exists and StartRecording starts no thread.
			if(_AudioBitRate > 0)
			{
				int minBufferSize = AudioRecord.GetMinBufferSize(_AudioSampleRate, AUDIO_CHANNEL_IN, AUDIO_ENCODING) * 2;
				int numSamplesInAudioFrame = getNumAudioSamplesInFrame();
				// 16-bit mono PCM uses 2 bytes per sample, so a 1024-sample native frame needs a
				// 2048-byte buffer.
				int audioBufferSize = numSamplesInAudioFrame * 2;

				_AudioBuffer = new byte[audioBufferSize];

				_AudioRecord = new Android.Media.AudioRecord(
					AudioSource.Mic,
					_AudioSampleRate,
					AUDIO_CHANNEL_IN,
					AUDIO_ENCODING,
					minBufferSize);

				setAudioCaptureDelay(AUDIO_CAPTURE_DELAY);
			}

			_IsRecording = succeed;
			_FirstFrameWritten = false;
			return succeed;
		}

		public override void StartRecording(long startTimestamp)
		{
			// startTimestamp is not used here. Frame timestamps go directly to writeVideoBuffer.
			if(_AudioRecord != null)
			{
				_AudioRecord.StartRecording();

				//add thread to help over lapping audio buffer reads.
				Thread thread = new Thread(() =>
					{
		    			while(_IsRecording)
						{
							int bytesRead = _AudioRecord.Read(_AudioBuffer, 0, _AudioBuffer.Length);
							if(bytesRead > 0)
							{
								// Halving the byte count gives the number of 16-bit samples read.
								WriteAudioSampleBuffer(_AudioBuffer, bytesRead / 2);
							}
					    }
					});

				_AudioThread = thread;
				thread.Start();
			}
		}

		unsafe public override bool WriteVideoSampleBuffer(IntPtr sampleBuffer, long timeStamp)
		{
			if(!_IsRecording)
			{
				return false;
			}

			// A null frame pointer writes nothing and returns false.
			if (IntPtr.Zero != sampleBuffer)
			{
				writeVideoBuffer(sampleBuffer, timeStamp);
				// Records that at least one frame reached the encoder. FinishRecording reports
				// this as success.
				_FirstFrameWritten = true;
				return true;
			}

			return false;
		}

		unsafe public override bool WriteAudioSampleBuffer(object sampleBuffer, int numSamples)
		{
			if(!_IsRecording)
			{
				return false;
			}

			// Anything other than a byte array is skipped without writing, but still returns true.
			byte[] audioBuffer = sampleBuffer as byte[];
			if (null != audioBuffer)
			{
				// The array stays pinned only while the native call runs.
				fixed (byte* p = audioBuffer)
				{
					IntPtr ptr = (IntPtr)p;

					writeAudioBuffer(ptr, numSamples);

					return true;
				}
			}

			return true;
		}

		public override void CancelRecording()
		{
			_IsRecording = false;

			if (_AudioRecord != null)
			{
				// AudioRecord is stopped before Join so the reader thread can leave its loop.
				_AudioRecord.Stop();
				if (_AudioThread != null)
				{
					_AudioThread.Join();
					_AudioThread = null;
				}
				_AudioRecord.Release();

				_AudioRecord = null;
			}

			finishVideo();
		}

		public override void FinishRecording(Action<bool> finishCallback)
		{
			_IsRecording = false;

			if(_AudioRecord != null)
			{
				_AudioRecord.Stop();
				if (_AudioThread != null)
				{
					_AudioThread.Join();
					_AudioThread = null;
				}
				_AudioRecord.Release();

				_AudioRecord = null;
			}

			finishVideo();

			// The callback runs synchronously and gets false if no video frame was ever written.
			finishCallback(_FirstFrameWritten);
		}
	}
}
