// Stand-in for the Resource class of the AndroidHUD library: its resource ids, which the app's
// Resource.UpdateIdValues sets to the app's own ids at start.
#pragma warning disable 1591

namespace AndroidHUD
{
    public partial class Resource
    {
        public partial class Attribute
        {
            public static int ahBarColor;
            public static int ahBarLength;
            public static int ahBarWidth;
            public static int ahCircleColor;
            public static int ahDelayMillis;
            public static int ahRadius;
            public static int ahRimColor;
            public static int ahRimWidth;
            public static int ahSpinSpeed;
            public static int ahText;
            public static int ahTextColor;
            public static int ahTextSize;
        }

        public partial class Drawable
        {
            public static int ic_errorstatus;
            public static int ic_successstatus;
            public static int roundedbg;
            public static int roundedbgdark;
        }

        public partial class Id
        {
            public static int loadingImage;
            public static int loadingProgressBar;
            public static int loadingProgressWheel;
            public static int textViewStatus;
        }

        public partial class Layout
        {
            public static int loading;
            public static int loadingimage;
            public static int loadingprogress;
        }

        public partial class String
        {
            public static int library_name;
        }

        public partial class Styleable
        {
            /// <summary>
            /// The ids here are 0 and this array is null until something sets them, unlike the
            /// library's generated class, which gives each field its value when the class loads.
            /// </summary>
            public static int[] ProgressWheel;
            public static int ProgressWheel_ahBarColor;
            public static int ProgressWheel_ahBarLength;
            public static int ProgressWheel_ahBarWidth;
            public static int ProgressWheel_ahCircleColor;
            public static int ProgressWheel_ahDelayMillis;
            public static int ProgressWheel_ahRadius;
            public static int ProgressWheel_ahRimColor;
            public static int ProgressWheel_ahRimWidth;
            public static int ProgressWheel_ahSpinSpeed;
            public static int ProgressWheel_ahText;
            public static int ProgressWheel_ahTextColor;
            public static int ProgressWheel_ahTextSize;
        }
    }
}
