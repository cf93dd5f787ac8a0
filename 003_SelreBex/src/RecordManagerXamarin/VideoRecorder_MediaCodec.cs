/*
 * Records video and audio with Android MediaCodec encoders and writes them through a Muxer into an
 * MP4. Audio comes from the microphone or from a decoded audio file, depending on the constructor.
 * SetupRecording creates the Muxer and prepares both encoders. StartRecording hands the Muxer to
 * the video encoder and, only when _RecordAudio is true, to the audio encoder. Video frames are
 * pushed through WriteVideoSampleBuffer, and FinishRecording gives the Muxer its callback before
 * ending the encoders.
 */
using System;
using System.Linq;
using Android.Content.Res;
using Android.Media;
using SelreBex.MiscUtilsXamarin;
using Java.Nio;
using Serilog;

namespace SelreBex.RecordManagerXamarin
{
	public class VideoRecorder_MediaCodec : IVideoRecorder
	{
		#region constants

		private static readonly string TAG = "VideoRecorder_MediaCodec";

		protected static readonly ChannelIn AUDIO_CHANNEL_IN = ChannelIn.Mono;
		protected static readonly Encoding AUDIO_ENCODING = Encoding.Pcm16bit;
		protected static readonly string AUDIO_MIME_TYPE = "audio/mp4a-latm";

		protected static readonly string VIDEO_MIME_TYPE = "video/avc";
		protected static readonly string SOFTWARE_ENCODER_NAME = "OMX.google.h264.encoder";
		protected static readonly int VIDEO_FRAMERATE = 25;
		protected static readonly int VIDEO_IFRAME_INTERVAL = 10;

		#endregion

		#region instance variables

		private Muxer _Muxer;

		private MediaCodecAudioEncoder _AudioEncoder;
		private MediaCodecVideoEncoder _VideoEncoder;

		//this is needed because the muxer does not like to have an audio track added when audio recording is disabled
		//the muxer would normally simply throw an exception when stopping but since the removal of the ExecuteTask methods
		//it will now hang indefinitly until the device is restarted.
		bool _RecordAudio;

		#endregion

		//static constructor - used for printing debug information
		static VideoRecorder_MediaCodec()
		{
			try {
				for (int codecIndex = 0; codecIndex < MediaCodecList.CodecCount; codecIndex++)
				{
					var codecInfo=MediaCodecList.GetCodecInfoAt(codecIndex);
					if(codecInfo.IsEncoder)
					{
						var supportedTypes=codecInfo.GetSupportedTypes();
						Log.ForContext("TAG", TAG, false).Information("Encoder: {0} {1}", codecInfo.Name, supportedTypes);
						foreach (var type in supportedTypes) {
							var caps=codecInfo.GetCapabilitiesForType(type);
							Log.Information("{0}", caps.ColorFormats);
						}
					}
				}

			} catch (System.Exception ex) {
				Log.ForContext("TAG", TAG, false).Error(ex, string.Empty);
			}
		}

		public static bool IsHardwareCodecSupported()
		{
			try
			{
				// Creates an encoder for video/avc only to inspect its name.
				using(var codec = MediaCodec.CreateEncoderByType(VIDEO_MIME_TYPE))
				{
					// Below API level 18 this returns false and the VideoRecorder fallback is
					// used.
					if ((int)Android.OS.Build.VERSION.SdkInt >= 18)
					{
						// Any encoder other than the named software encoder counts as hardware.
						bool isHardwareCodec = codec.CodecInfo.Name != SOFTWARE_ENCODER_NAME;

						codec.Release();
						codec.Dispose();

						return isHardwareCodec;
					}
				}
			}
			catch(Exception e)
			{
				Log.ForContext("TAG", TAG, false).Error(e, "");
			}

			return false;
		}

		public VideoRecorder_MediaCodec(
			int videoWidth, int videoHeight, int videoBitRate,
			int audioSampleRate = 0, int audioChannels = 0, int audioBitRate = 0)
		{
			AudioRecordDataSource audioRecorder = new AudioRecordDataSource(audioSampleRate, AUDIO_CHANNEL_IN, AUDIO_ENCODING);

			_AudioEncoder = new MediaCodecAudioEncoder(audioSampleRate, audioChannels, audioBitRate, AUDIO_MIME_TYPE, audioRecorder);

			_VideoEncoder = new MediaCodecVideoEncoder(
				videoWidth, videoHeight,
				videoBitRate, VIDEO_MIME_TYPE, VIDEO_FRAMERATE, VIDEO_IFRAME_INTERVAL);

			// The default zeros turn audio off, and any zero argument disables it. The audio
			// encoder is still constructed either way.
			_RecordAudio = (audioSampleRate != 0 && audioChannels != 0 && audioBitRate != 0);
		}

		public VideoRecorder_MediaCodec(
			int videoWidth, int videoHeight, int videoBitRate,
			int audioBitRate, AssetFileDescriptor assetFileDescriptor)
		{
			MediaCodecAudioDecoderDataSource audioDecoder = new MediaCodecAudioDecoderDataSource(assetFileDescriptor, true);
			// The data source is set up first so its sample rate and channel count are available
			// to the audio encoder.
			audioDecoder.SetupMediaDataSource();

			_AudioEncoder = new MediaCodecAudioEncoder(
				audioDecoder.AudioSampleRate, audioDecoder.AudioChannels, audioBitRate, AUDIO_MIME_TYPE,
				audioDecoder);

			_VideoEncoder = new MediaCodecVideoEncoder(
				videoWidth, videoHeight,
				videoBitRate, VIDEO_MIME_TYPE, VIDEO_FRAMERATE, VIDEO_IFRAME_INTERVAL);

			// Audio is recorded only with a non-zero bit rate and a descriptor.
			_RecordAudio = (audioBitRate != 0 && assetFileDescriptor != null);
		}

		public VideoRecorder_MediaCodec(
			int videoWidth, int videoHeight, int videoBitRate,
			int audioBitRate, string filename)
		{
			MediaCodecAudioDecoderDataSource audioDecoder = new MediaCodecAudioDecoderDataSource(filename, true);
			audioDecoder.SetupMediaDataSource();

			_AudioEncoder = new MediaCodecAudioEncoder(
				audioDecoder.AudioSampleRate, audioDecoder.AudioChannels, audioBitRate, AUDIO_MIME_TYPE,
				audioDecoder);

			_VideoEncoder = new MediaCodecVideoEncoder(
				videoWidth, videoHeight,
				videoBitRate, VIDEO_MIME_TYPE, VIDEO_FRAMERATE, VIDEO_IFRAME_INTERVAL);

			// A null or empty filename or a zero bit rate disables audio.
			_RecordAudio = (audioBitRate != 0 && filename != null && filename.Length > 0);
		}

		public override bool SetupRecording(string filename)
		{
			try
			{
				//receives the output streams from the encoders and muxes them into a file
				_Muxer = new Muxer(filename);

				//prepares each encoder
				if(!_AudioEncoder.SetupRecording() || ! _VideoEncoder.SetupRecording())
				{
					return false;
				}
			}
			catch(Exception e)
			{
				Log.ForContext("TAG", TAG, false).Error(e, "");
				return false;
			}
					
			// Reached only when the Muxer was created and both encoders set up. The audio encoder
			// is set up even when audio is disabled.
			_IsRecording = true;
			return true;
		}

		public override void StartRecording(long startTimestamp)
		{
			// Both encoders get the same Muxer and start timestamp, so their tracks share one time
			// base.
			_VideoEncoder.StartRecording(startTimestamp, _Muxer);

			if(_RecordAudio)
			{
				_AudioEncoder.StartRecording(startTimestamp, _Muxer);
			}
		}

		public override bool WriteVideoSampleBuffer(IntPtr sampleBuffer, long timeStamp)
		{
			// The encoder receives the frame pointer before it is asked to encode. The call always
			// returns true.
			_VideoEncoder.SetSampleBuffer(sampleBuffer);
			_VideoEncoder.Encode(timeStamp);

			return true;
		}

		public override bool WriteAudioSampleBuffer(Object sampleBuffer, int length)
		{
			// Returns false because audio is fed by the audio encoder's own data source, not
			// through this call.
			return false;
		}

		public override void CancelRecording()
		{
			// The file is still finalised, but with no callback, so cancelling reports nothing.
			FinishRecording(null);
		}

		public override void FinishRecording(Action<bool> finishCallback)
		{
			try
			{
				// The callback is set before the encoders finish so the last drain thread finds it
				// when it stops the muxer.
				_Muxer.SetFinishCallback(finishCallback);

				_IsRecording = false;

				if(_RecordAudio)
				{
					_AudioEncoder.FinishRecording();
				}

				_VideoEncoder.FinishRecording();
			}
			catch(Exception e)
			{
				Log.ForContext("TAG", TAG, false).Error(e, string.Empty);
				// On failure the muxer's drain thread is interrupted and false is reported
				// straight away.
				_Muxer.ForceStopMuxer();

				finishCallback?.Invoke(false);
			}
		}
	}
}
