/*
 * Hosts the looks list in portrait and closes itself when the fragment asks. The LooksFragment is
 * found in the LooksView layout by its tag, and its Dismiss event is wired to Finish.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Analytics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using SelreBex.MakeupGeniusShared;

namespace SelreBex.MakeupGeniusAndroid
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class LooksActivity : BaseActivity
    {
        public enum LooksActivityMode
        {
            ShowDetailsOnSelect,
            TryOnSelect
        };

        public const string ModeKey = "Mode";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.LooksView);

            // The fragment has to be declared in LooksView with this tag. It exists right after
            // SetContentView, so Dismiss can be hooked here.
            var fragment = FragmentManager.FindFragmentByTag<LooksFragment>("LooksFragment");
            fragment.Dismiss += Finish;
        }
    }
}
