// Stand-in for android.media.MediaPlayer: the player a VideoView reports when it is prepared.
namespace Android.Media
{
    public class MediaPlayer : Java.Lang.Object
    {
    }
}
