// Stand-in for AndroidHUD (AndHUD, not served): the one progress HUD over the screen of the
// context it is shown on, with its status text, until dismissed.
using Android.Content;

namespace AndroidHUD
{
    public enum MaskType
    {
        None = 1,
        Clear = 2,
        Black = 3,
    }

    public class AndHUD
    {
        public static AndHUD Shared { get; } = new AndHUD();

        /// <summary>
        /// The status shown, or null when no HUD is shown.
        /// </summary>
        public string CurrentStatus { get; private set; }

        public int Progress { get; private set; }

        /// <summary>
        /// The context (activity) whose screen the HUD is shown on.
        /// </summary>
        public Context Context { get; private set; }

        public MaskType MaskType { get; private set; }

        public void Show(Context context, string status = null, int progress = -1, MaskType maskType = MaskType.Black)
        {
            Context = context;
            CurrentStatus = status ?? string.Empty;
            Progress = progress;
            MaskType = maskType;
        }

        public void Dismiss(Context context = null) => CurrentStatus = null;
    }
}
