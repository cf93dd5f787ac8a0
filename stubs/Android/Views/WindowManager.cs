// Stand-in for android.view.IWindowManager and Display: one display of the stand-in device's
// screen size.
namespace Android.Views
{
    public interface IWindowManager : Android.Runtime.IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    public sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    public enum SurfaceOrientation
    {
        Rotation0 = 0,
    }

    public class Display : Java.Lang.Object
    {
        public int Width => AndroidStandIn.Device.ScreenWidth;

        public int Height => AndroidStandIn.Device.ScreenHeight;

        public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;

        public void GetSize(Android.Graphics.Point outSize) { outSize.X = Width; outSize.Y = Height; }

        /// <summary>
        /// Same as GetSize here; Android's real size also counts system decor such as the
        /// navigation bar.
        /// </summary>
        public void GetRealSize(Android.Graphics.Point outSize) => GetSize(outSize);

        public void GetMetrics(Android.Util.DisplayMetrics outMetrics) { outMetrics.WidthPixels = Width; outMetrics.HeightPixels = Height; }
    }
}
