// Stand-in for android.media.MediaPlayer: the player a VideoView reports when it is prepared, with
// the size and length of the video the extractor reads from the file.
using System;

namespace Android.Media
{
    public class MediaPlayer : Java.Lang.Object
    {
        public bool Looping { get; set; }

        public int VideoWidth { get; private set; }

        public int VideoHeight { get; private set; }

        public int Duration { get; private set; }

        /// <summary>
        /// The player of the video file; null when the file cannot be read.
        /// </summary>
        internal static MediaPlayer Open(string path)
        {
            var player = new MediaPlayer();
            var extractor = new MediaExtractor();
            try
            {
                extractor.SetDataSource(path);
            }
            catch (Exception e) when (e is Java.IO.IOException || e is System.IO.IOException)
            {
                return null;
            }
            for (int i = 0; i < extractor.TrackCount; i++)
            {
                var format = extractor.GetTrackFormat(i);
                if (format.ContainsKey(MediaFormat.KeyWidth))
                {
                    player.VideoWidth = format.GetInteger(MediaFormat.KeyWidth);
                    player.VideoHeight = format.GetInteger(MediaFormat.KeyHeight);
                }
                extractor.SelectTrack(i);
            }
            long last = 0;
            for (; extractor.SampleTime >= 0; extractor.Advance())
                last = Math.Max(last, extractor.SampleTime);
            player.Duration = (int)(last / 1000);
            extractor.Release();
            return player;
        }
    }
}
