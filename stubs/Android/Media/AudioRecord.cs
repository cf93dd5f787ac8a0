// Stand-in for android.media.AudioRecord: the stand-in device's microphone hears a steady 440 Hz
// tone. Reads block as a real microphone does, until that much audio has been captured since
// recording started.
using System;
using System.Threading;

namespace Android.Media
{
    public enum AudioSource
    {
        Default = 0,
        Mic = 1,
    }

    public enum ChannelIn
    {
        Default = 1,
        Stereo = 12,
        Mono = 16,
    }

    public enum Encoding
    {
        Default = 1,
        Pcm16bit = 2,
    }

    public enum State
    {
        Uninitialized = 0,
        Initialized = 1,
    }

    public class AudioRecord : Java.Lang.Object
    {
        const int ErrorBadValue = -2;
        const int ErrorInvalidOperation = -3;

        readonly int _SampleRate;
        readonly int _Channels;
        readonly object _Lock = new object();
        bool _Recording;
        DateTime _Started;
        long _FramesRead;

        public AudioRecord(AudioSource audioSource, int sampleRateInHz, ChannelIn channelConfig, Encoding audioFormat, int bufferSizeInBytes)
        {
            if (GetMinBufferSize(sampleRateInHz, channelConfig, audioFormat) < 0 || bufferSizeInBytes <= 0)
                throw new Java.Lang.IllegalArgumentException("Invalid audio record parameters");
            _SampleRate = sampleRateInHz;
            _Channels = channelConfig == ChannelIn.Stereo ? 2 : 1;
        }

        /// <summary>
        /// 40 ms of 16-bit audio; ERROR_BAD_VALUE for a rate, channel set or encoding it does not take.
        /// </summary>
        public static int GetMinBufferSize(int sampleRateInHz, ChannelIn channelConfig, Encoding audioFormat)
        {
            // Android also accepts 8-bit PCM, which this stub rejects.
            if (sampleRateInHz < 4000 || sampleRateInHz > 192000 || audioFormat != Encoding.Pcm16bit || (channelConfig != ChannelIn.Mono && channelConfig != ChannelIn.Stereo))
                return ErrorBadValue;
            // Android asks the device for this size; here it is a fixed 40 ms. For example, 44100
            // Hz stereo gives 44100 / 25 × 2 × 2 = 7056 bytes.
            return sampleRateInHz / 25 * (channelConfig == ChannelIn.Stereo ? 2 : 1) * 2;
        }

        /// <summary>
        /// Fixed at Initialized, even after Release. On Android a released record, or one whose
        /// setup failed, reports STATE_UNINITIALIZED.
        /// </summary>
        public State State => State.Initialized;

        public void StartRecording()
        {
            lock (_Lock)
            {
                _Recording = true;
                _Started = DateTime.UtcNow;
                _FramesRead = 0;
            }
        }

        public void Stop()
        {
            lock (_Lock)
            {
                _Recording = false;
                Monitor.PulseAll(_Lock);
            }
        }

        public void Release() => Stop();

        /// <summary>
        /// Fills whole sample frames; ERROR_INVALID_OPERATION once the recording is stopped.
        /// </summary>
        public int Read(byte[] audioData, int offsetInBytes, int sizeInBytes)
        {
            lock (_Lock)
            {
                int frames = sizeInBytes / (2 * _Channels);
                while (_Recording)
                {
                    var due = _Started.AddTicks((_FramesRead + frames) * TimeSpan.TicksPerSecond / _SampleRate) - DateTime.UtcNow;
                    if (due <= TimeSpan.Zero)
                        break;
                    Monitor.Wait(_Lock, due);
                }
                if (!_Recording)
                    return ErrorInvalidOperation;
                for (int frame = 0; frame < frames; frame++)
                {
                    var sample = (short)(8000 * Math.Sin(2 * Math.PI * 440 * (_FramesRead + frame) / _SampleRate));
                    for (int channel = 0; channel < _Channels; channel++)
                    {
                        int at = offsetInBytes + (frame * _Channels + channel) * 2;
                        audioData[at] = (byte)sample;
                        audioData[at + 1] = (byte)(sample >> 8);
                    }
                }
                _FramesRead += frames;
                return frames * 2 * _Channels;
            }
        }
    }
}
