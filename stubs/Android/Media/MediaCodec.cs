// Stand-in for android.media MediaCodec, MediaCodecInfo, MediaCodecList and MediaFormat: the
// stand-in device's codecs. They pass bytes through unchanged (an "encoded" frame is the raw frame,
// a "decoded" sample the raw sample). Each input buffer pairs with the output buffer of the same
// index, which frees it again once released; the output format is reported before the first
// output buffer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Java.Nio;

namespace Android.Media
{
    [Flags]
    public enum MediaCodecBufferFlags
    {
        None = 0,
        KeyFrame = 1,
        CodecConfig = 2,
        EndOfStream = 4,
    }

    public enum MediaCodecInfoState
    {
        TryAgainLater = -1,
        OutputFormatChanged = -2,
        OutputBuffersChanged = -3,
    }

    public enum MediaCodecConfigFlags
    {
        None = 0,
        Encode = 1,
    }

    public enum MediaCodecCapabilities
    {
        Format32bitbgra8888 = 15,
    }

    public sealed class MediaCrypto : Java.Lang.Object
    {
    }

    public sealed class MediaFormat : Java.Lang.Object
    {
        public const string KeyMime = "mime";
        public const string KeyWidth = "width";
        public const string KeyHeight = "height";
        public const string KeyBitRate = "bitrate";
        public const string KeyColorFormat = "color-format";
        public const string KeyFrameRate = "frame-rate";
        public const string KeyIFrameInterval = "i-frame-interval";
        public const string KeySampleRate = "sample-rate";
        public const string KeyChannelCount = "channel-count";
        public const string KeyMaxInputSize = "max-input-size";

        internal readonly SortedDictionary<string, string> Values = new SortedDictionary<string, string>(StringComparer.Ordinal);

        public static MediaFormat CreateVideoFormat(string mime, int width, int height)
        {
            var format = new MediaFormat();
            format.Values[KeyMime] = mime;
            format.SetInteger(KeyWidth, width);
            format.SetInteger(KeyHeight, height);
            return format;
        }

        public static MediaFormat CreateAudioFormat(string mime, int sampleRate, int channelCount)
        {
            var format = new MediaFormat();
            format.Values[KeyMime] = mime;
            format.SetInteger(KeySampleRate, sampleRate);
            format.SetInteger(KeyChannelCount, channelCount);
            return format;
        }

        public bool ContainsKey(string name) => Values.ContainsKey(name);

        public void SetInteger(string name, int value) => Values[name] = value.ToString();

        /// <summary>
        /// Android throws NullPointerException itself for a missing key; here it is a
        /// RuntimeException whose message names the key. A non-numeric value throws
        /// FormatException, where Android throws ClassCastException.
        /// </summary>
        public int GetInteger(string name) => Values.TryGetValue(name, out var value) ? int.Parse(value) : throw new Java.Lang.RuntimeException("java.lang.NullPointerException: " + name);

        public string GetString(string name) => Values.TryGetValue(name, out var value) ? value : null;

        /// <summary>
        /// One line of key=value pairs; Parse reads it back.
        /// </summary>
        public override string ToJavaString() => string.Join(";", Values.Select(pair => pair.Key + "=" + pair.Value));

        internal static MediaFormat Parse(string line)
        {
            var format = new MediaFormat();
            foreach (var pair in line.Split(';').Where(p => p.Length > 0).Select(p => p.Split(new[] { '=' }, 2)))
                format.Values[pair[0]] = pair[1];
            return format;
        }
    }

    public sealed class MediaCodecInfo : Java.Lang.Object
    {
        readonly string[] _Types;

        internal MediaCodecInfo(string name, bool isEncoder, params string[] types)
        {
            Name = name;
            IsEncoder = isEncoder;
            _Types = types;
        }

        public string Name { get; }

        public bool IsEncoder { get; }

        public string[] GetSupportedTypes() => (string[])_Types.Clone();

        public CodecCapabilities GetCapabilitiesForType(string type) => new CodecCapabilities { ColorFormats = type.StartsWith("video/") ? new List<int> { (int)MediaCodecCapabilities.Format32bitbgra8888 } : new List<int>() };

        public sealed class CodecCapabilities : Java.Lang.Object
        {
            public IList<int> ColorFormats { get; internal set; }
        }
    }

    public static class MediaCodecList
    {
        /// <summary>
        /// A fixed list of three codecs, where Android's list depends on the device.
        /// </summary>
        static readonly MediaCodecInfo[] Codecs =
        {
            new MediaCodecInfo("OMX.standin.avc.encoder", true, "video/avc"),
            new MediaCodecInfo("OMX.standin.aac.encoder", true, "audio/mp4a-latm"),
            new MediaCodecInfo("OMX.standin.aac.decoder", false, "audio/mp4a-latm"),
        };

        public static int CodecCount => Codecs.Length;

        public static MediaCodecInfo GetCodecInfoAt(int index) => Codecs[index];

        internal static MediaCodecInfo Find(string type, bool encoder) =>
            Codecs.FirstOrDefault(codec => codec.IsEncoder == encoder && codec.GetSupportedTypes().Contains(type))
            ?? throw new Java.IO.IOException("No codec for " + type);
    }

    public sealed class MediaCodec : Java.Lang.Object
    {
        public const int InfoTryAgainLater = -1;

        public sealed class BufferInfo : Java.Lang.Object
        {
            public int Offset;
            public int Size;
            public long PresentationTimeUs;
            public MediaCodecBufferFlags Flags;
        }

        const int BufferCount = 4;

        readonly object _Lock = new object();
        readonly Queue<int> _FreeInput = new Queue<int>();
        readonly Queue<BufferInfo> _Output = new Queue<BufferInfo>();
        readonly Queue<int> _OutputIndices = new Queue<int>();
        MediaFormat _Format;
        ByteBuffer[] _InputBuffers;
        ByteBuffer[] _OutputBuffers;
        bool _Started;
        bool _FormatReported;

        MediaCodec(MediaCodecInfo info) { CodecInfo = info; }

        public static MediaCodec CreateEncoderByType(string type) => new MediaCodec(MediaCodecList.Find(type, true));

        public static MediaCodec CreateDecoderByType(string type) => new MediaCodec(MediaCodecList.Find(type, false));

        public MediaCodecInfo CodecInfo { get; }

        public string Name => CodecInfo.Name;

        /// <summary>
        /// A video frame is width x height x 4 bytes (BGRA); other buffers hold max-input-size bytes,
        /// 64 KiB when the format does not say.
        /// </summary>
        public void Configure(MediaFormat format, Android.Views.Surface surface, MediaCrypto crypto, MediaCodecConfigFlags flags)
        {
            // Surface, crypto and flags are ignored. On Android a surface receives a decoder's
            // rendered output, and the encode flag marks the codec as an encoder.
            _Format = format;
            int capacity = format.ContainsKey(MediaFormat.KeyMaxInputSize) ? format.GetInteger(MediaFormat.KeyMaxInputSize)
                : format.ContainsKey(MediaFormat.KeyWidth) ? format.GetInteger(MediaFormat.KeyWidth) * format.GetInteger(MediaFormat.KeyHeight) * 4
                : 65536;
            _InputBuffers = Enumerable.Range(0, BufferCount).Select(_ => ByteBuffer.Allocate(capacity)).ToArray();
            _OutputBuffers = Enumerable.Range(0, BufferCount).Select(_ => ByteBuffer.Allocate(capacity)).ToArray();
        }

        /// <summary>
        /// An encoder puts out its own mime type; a decoder puts out raw PCM at the input's rate.
        /// </summary>
        public MediaFormat OutputFormat
        {
            get
            {
                // Before Configure, _Format is null and this throws NullReferenceException, where
                // Android throws IllegalStateException.
                var format = MediaFormat.Parse(_Format.ToJavaString());
                format.Values[MediaFormat.KeyMime] = CodecInfo.IsEncoder ? CodecInfo.GetSupportedTypes()[0] : "audio/raw";
                return format;
            }
        }

        public void Start()
        {
            lock (_Lock)
            {
                if (_Format == null)
                    throw new Java.Lang.IllegalStateException("start() before configure()");
                // A second Start queues indices 0 to 3 again as duplicates; Android throws
                // IllegalStateException when the codec is already running.
                _Started = true;
                for (int i = 0; i < BufferCount; i++)
                    _FreeInput.Enqueue(i);
            }
        }

        public ByteBuffer[] GetInputBuffers() => _InputBuffers;

        public ByteBuffer[] GetOutputBuffers() => _OutputBuffers;

        /// <summary>
        /// Waits up to timeoutUs microseconds (forever when negative) for a free input buffer; -1 when
        /// none came free.
        /// </summary>
        public int DequeueInputBuffer(long timeoutUs)
        {
            lock (_Lock)
            {
                CheckStarted();
                return Wait(() => _FreeInput.Count > 0, timeoutUs) ? _FreeInput.Dequeue() : InfoTryAgainLater;
            }
        }

        public void QueueInputBuffer(int index, int offset, int size, long presentationTimeUs, MediaCodecBufferFlags flags)
        {
            lock (_Lock)
            {
                CheckStarted();
                System.Array.Copy(_InputBuffers[index].Array(), offset, _OutputBuffers[index].Array(), 0, size);
                _Output.Enqueue(new BufferInfo { Offset = 0, Size = size, PresentationTimeUs = presentationTimeUs, Flags = flags });
                _OutputIndices.Enqueue(index);
                Monitor.PulseAll(_Lock);
            }
        }

        public int DequeueOutputBuffer(BufferInfo info, long timeoutUs)
        {
            lock (_Lock)
            {
                CheckStarted();
                if (!Wait(() => _Output.Count > 0, timeoutUs))
                    return InfoTryAgainLater;
                if (!_FormatReported)
                {
                    _FormatReported = true;
                    return (int)MediaCodecInfoState.OutputFormatChanged;
                }
                var next = _Output.Dequeue();
                int index = _OutputIndices.Dequeue();
                info.Offset = next.Offset;
                info.Size = next.Size;
                info.PresentationTimeUs = next.PresentationTimeUs;
                info.Flags = next.Flags;
                _OutputBuffers[index].Clear().Limit(next.Size);
                return index;
            }
        }

        public void ReleaseOutputBuffer(int index, bool render)
        {
            lock (_Lock)
            {
                // Neither the index nor render is checked, so an index released twice becomes free
                // twice. Android throws for a buffer the app does not hold, and there render draws
                // to the surface.
                _FreeInput.Enqueue(index);
                Monitor.PulseAll(_Lock);
            }
        }

        public void Stop()
        {
            lock (_Lock)
            {
                // Format and buffers are kept, so Start works again after Stop or Release. Android
                // needs a new Configure after Stop and refuses all calls after Release.
                _Started = false;
                _FreeInput.Clear();
                _Output.Clear();
                _OutputIndices.Clear();
                Monitor.PulseAll(_Lock);
            }
        }

        public void Release() => Stop();

        void CheckStarted()
        {
            if (!_Started)
                throw new Java.Lang.IllegalStateException("codec is not started");
        }

        bool Wait(Func<bool> ready, long timeoutUs)
        {
            var deadline = DateTime.UtcNow.AddTicks(timeoutUs * 10);
            while (!ready())
            {
                if (!_Started)
                    throw new Java.Lang.IllegalStateException("codec stopped");
                if (timeoutUs >= 0 && DateTime.UtcNow >= deadline)
                    return false;
                Monitor.Wait(_Lock, timeoutUs < 0 ? 100 : (int)Math.Max(1, (deadline - DateTime.UtcNow).TotalMilliseconds));
            }
            return true;
        }
    }
}
