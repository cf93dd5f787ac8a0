/*
 * Merges the encoded output of one or more MediaCodec encoders into a single MPEG-4 file. Each
 * AddCodec call adds a track slot and starts a thread that drains that codec. The threads add
 * their tracks when their codecs report an output format, and a shared Barrier holds them until
 * every track has been added. When a codec signals end of stream it is stopped and released, and
 * the last track to finish stops the muxer and reports true to the finish callback.
 */
using Android.Media;
using Android.OS;
using Android.Views;
using Java.Nio;
using System;
using System.IO;
using System.Threading;

namespace SelreBex.RecordManagerXamarin
{
	public class Muxer
	{
		private static readonly string TAG = "Muxer";

		private MediaMuxer _MediaMuxer;
		/// <summary>
		/// _TotalNumTracks counts AddCodec calls. _NumTracksStarted rises once per added track and
		/// falls once per finished track, so its return to zero marks the last track.
		/// </summary>
		private int _TotalNumTracks;
		private int _NumTracksStarted;
		/// <summary>
		/// Starts with no participants, and AddCodec adds one per codec. SignalAndWait in Drain
		/// therefore releases only when every codec has added its track.
		/// </summary>
		private Barrier _Barrier = new Barrier(0);
		private Action<bool> _FinishCallback;
		private Thread _DrainThread;

		public Muxer(String filename)
		{
			// Any existing file at the path is removed before MediaMuxer opens it for writing.
			if (File.Exists(filename))
			{
				File.Delete(filename);
			}

			_MediaMuxer = new MediaMuxer(filename, MuxerOutputType.Mpeg4);
		}

		public void ForceStopMuxer()
		{
			if(_DrainThread != null)
			{
				_DrainThread.Interrupt();
			}
		}

		public void AddCodec(MediaCodec codec)
		{
			// Every codec must be added before any of them reports its format. Otherwise the muxer
			// would start once the smaller count is reached.
			_TotalNumTracks++;
			_Barrier.AddParticipant();

			_DrainThread = new Thread(
				() =>
				{
					try
					{
						Drain(codec);
					}
					catch (Exception e)
					{
						// A failing drain thread is logged and reports false through the finish
						// callback, if one has been set.
						Serilog.Log.ForContext("TAG", TAG, false).Error(e, string.Empty);
						_FinishCallback?.Invoke(false);
					}
				});

			_DrainThread.Start();
		}

		public void SetFinishCallback(Action<bool> finishCallback)
		{
			_FinishCallback = finishCallback;
		}

		/**
		* Extracts all pending data from the encoder and forwards it to the muxer
		* until the encoder signals end of stream.
		*/
		private void Drain(MediaCodec codec)
		{

			ByteBuffer[] outputBuffers = codec.GetOutputBuffers();

			var mBufferInfo = new MediaCodec.BufferInfo();
			int trackIndex = -1;
			while (true)
			{
				// A timeout of -1 blocks until the codec returns a buffer index or a status code.
				int outputBufferIndex = codec.DequeueOutputBuffer(mBufferInfo, -1);
				if (outputBufferIndex >= 0 && !mBufferInfo.Flags.HasFlag(MediaCodecBufferFlags.CodecConfig)) // outputBufferIndex can be -3..n
				{
					ByteBuffer encodedData = outputBuffers[outputBufferIndex];

					// Negative timestamps are clamped to 0 before the sample is written.
					if (mBufferInfo.PresentationTimeUs < 0) mBufferInfo.PresentationTimeUs = 0;

					Serilog.Log.ForContext("TAG", TAG, false).Verbose("{0}:{1}", codec.Name, mBufferInfo.PresentationTimeUs);
					_MediaMuxer.WriteSampleData(trackIndex, encodedData, mBufferInfo);
					codec.ReleaseOutputBuffer(outputBufferIndex, false);

					// EOS?
					if ((mBufferInfo.Flags & MediaCodecBufferFlags.EndOfStream) != 0)
					{
						codec.Stop();
						codec.Release();
						codec.Dispose();

						// Only the thread whose decrement brings the count to zero finalises the
						// file, so the muxer stops after all tracks have ended.
						if (Interlocked.Decrement(ref _NumTracksStarted) == 0)
						{
							Serilog.Log.ForContext("TAG", TAG, false).Information("Stopping muxer");
							_MediaMuxer.Stop();
							_MediaMuxer.Release();
							_MediaMuxer.Dispose();
							_FinishCallback?.Invoke(true);
						}
						break;      // out of while
					}
				}
				else if (outputBufferIndex >= 0)
				{
					codec.ReleaseOutputBuffer(outputBufferIndex, false);
				}
				else if (outputBufferIndex == MediaCodec.InfoTryAgainLater)
				{
					Serilog.Log.ForContext("TAG", TAG, false).Information("{0}: try again later", codec.Name);

				}
				else if (outputBufferIndex == (int)MediaCodecInfoState.OutputBuffersChanged)
				{
					outputBuffers = codec.GetOutputBuffers();
				}
				else if (outputBufferIndex == (int)MediaCodecInfoState.OutputFormatChanged)
				{
					// Should happen before receiving buffers, and should only happen once.
					// This media format should be fed to the muxer.
					// i.e. if audio & video => 2 tracks
					MediaFormat newFormat = codec.OutputFormat;
					// The returned index is kept in trackIndex and used for every later
					// WriteSampleData call from this codec.
					trackIndex = _MediaMuxer.AddTrack(newFormat);
					// The thread that adds the last expected track starts the muxer before passing
					// the barrier. Because of that, no thread writes a sample before Start.
					if (Interlocked.Increment(ref _NumTracksStarted) == _TotalNumTracks)
					{
						_MediaMuxer.Start();
					}

					_Barrier.SignalAndWait();
				}
			}
		}

	}
}
