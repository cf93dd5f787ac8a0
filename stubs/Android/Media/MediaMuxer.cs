// Stand-in for android.media MediaMuxer and MediaExtractor: the stand-in device's container is a
// plain file, not MP4. A first line names it, one line a track gives the track's MediaFormat,
// then each sample is one record: track (int32), presentation time in microseconds (int64), flags
// (int32), byte count (int32) and the bytes. MediaExtractor reads such files back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Java.Nio;

namespace Android.Media
{
    public enum MuxerOutputType
    {
        Mpeg4 = 0,
    }

    public enum MediaExtractorSeekTo
    {
        PreviousSync = 0,
        NextSync = 1,
        ClosestSync = 2,
    }

    public sealed class MediaMuxer : Java.Lang.Object
    {
        internal const string Magic = "MUXER-STANDIN";

        readonly FileStream _File;
        readonly BinaryWriter _Writer;
        readonly List<MediaFormat> _Tracks = new List<MediaFormat>();
        bool _Started;

        public MediaMuxer(string path, MuxerOutputType format)
        {
            // Opening failures surface as .NET exceptions such as UnauthorizedAccessException or
            // System.IO.IOException, where Android throws java.io.IOException.
            _File = new FileStream(path, FileMode.Create, FileAccess.Write);
            _Writer = new BinaryWriter(_File);
        }

        public int AddTrack(MediaFormat format)
        {
            lock (_Tracks)
            {
                if (_Started)
                    throw new Java.Lang.IllegalStateException("Muxer is not initialized.");
                _Tracks.Add(format);
                return _Tracks.Count - 1;
            }
        }

        public void Start()
        {
            lock (_Tracks)
            {
                if (_Started || _Tracks.Count == 0)
                    throw new Java.Lang.IllegalStateException("Failed to start the muxer");
                var header = new System.Text.StringBuilder(Magic + "\n");
                foreach (var track in _Tracks)
                    header.Append(track.ToJavaString()).Append('\n');
                header.Append('\n');
                _Writer.Write(System.Text.Encoding.UTF8.GetBytes(header.ToString()));
                _Started = true;
            }
        }

        /// <summary>
        /// A sample with no bytes (such as the end-of-stream buffer) writes nothing.
        /// </summary>
        public void WriteSampleData(int trackIndex, ByteBuffer byteBuf, MediaCodec.BufferInfo bufferInfo)
        {
            lock (_Tracks)
            {
                if (!_Started || trackIndex < 0 || trackIndex >= _Tracks.Count)
                    throw new Java.Lang.IllegalStateException("writeSampleData: muxer not started or bad track");
                if (bufferInfo.Size == 0)
                    return;
                _Writer.Write(trackIndex);
                _Writer.Write(bufferInfo.PresentationTimeUs);
                _Writer.Write((int)bufferInfo.Flags);
                _Writer.Write(bufferInfo.Size);
                _Writer.Write(byteBuf.Array(), bufferInfo.Offset, bufferInfo.Size);
            }
        }

        public void Stop()
        {
            lock (_Tracks)
            {
                if (!_Started)
                    throw new Java.Lang.IllegalStateException("Can't stop due to wrong state.");
                _Started = false;
                _Writer.Flush();
                _File.Dispose();
            }
        }

        public void Release()
        {
            lock (_Tracks)
                _File.Dispose();
        }
    }

    public sealed class MediaExtractor : Java.Lang.Object
    {
        sealed class Sample
        {
            public int Track;
            public long Time;
            public byte[] Bytes;
        }

        readonly List<MediaFormat> _Tracks = new List<MediaFormat>();
        readonly List<Sample> _Samples = new List<Sample>();
        readonly HashSet<int> _Selected = new HashSet<int>();
        int _Cursor;

        public void SetDataSource(string path)
        {
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                if (ReadLine(reader) != MediaMuxer.Magic)
                    throw new Java.IO.IOException("Failed to instantiate extractor.");
                for (var line = ReadLine(reader); line.Length > 0; line = ReadLine(reader))
                    _Tracks.Add(MediaFormat.Parse(line));
                while (reader.BaseStream.Position < reader.BaseStream.Length)
                {
                    // A file cut short mid-record throws EndOfStreamException here, where
                    // Android's setDataSource throws java.io.IOException.
                    int track = reader.ReadInt32();
                    long time = reader.ReadInt64();
                    reader.ReadInt32();
                    _Samples.Add(new Sample { Track = track, Time = time, Bytes = reader.ReadBytes(reader.ReadInt32()) });
                }
            }
        }

        public void SetDataSource(Android.Content.Res.AssetFileDescriptor afd) => SetDataSource(afd.Path);

        public int TrackCount => _Tracks.Count;

        public MediaFormat GetTrackFormat(int index) => _Tracks[index];

        public void SelectTrack(int index)
        {
            _Selected.Add(index);
            SkipUnselected();
        }

        /// <summary>
        /// Copies the current sample into the buffer at the offset; -1 when no sample is left.
        /// </summary>
        public int ReadSampleData(ByteBuffer byteBuf, int offset)
        {
            if (_Cursor >= _Samples.Count)
                return -1;
            var bytes = _Samples[_Cursor].Bytes;
            byteBuf.Clear().Position(offset);
            byteBuf.Put(bytes, 0, bytes.Length);
            byteBuf.Limit(offset + bytes.Length).Position(offset);
            return bytes.Length;
        }

        public long SampleTime => _Cursor < _Samples.Count ? _Samples[_Cursor].Time : -1;

        public bool Advance()
        {
            _Cursor++;
            SkipUnselected();
            return _Cursor < _Samples.Count;
        }

        /// <summary>
        /// Every sample is a sync sample here, so each mode goes to the first selected one at or
        /// after the time.
        /// </summary>
        public void SeekTo(long timeUs, MediaExtractorSeekTo mode)
        {
            // Android's PreviousSync picks the sync sample at or before the time; here every mode
            // lands at or after it.
            _Cursor = 0;
            SkipUnselected();
            while (_Cursor < _Samples.Count && _Samples[_Cursor].Time < timeUs)
                Advance();
        }

        public void Release() { }

        void SkipUnselected()
        {
            while (_Cursor < _Samples.Count && !_Selected.Contains(_Samples[_Cursor].Track))
                _Cursor++;
        }

        static string ReadLine(BinaryReader reader)
        {
            var bytes = new List<byte>();
            for (byte b = reader.ReadByte(); b != '\n'; b = reader.ReadByte())
                bytes.Add(b);
            return System.Text.Encoding.UTF8.GetString(bytes.ToArray());
        }
    }
}
