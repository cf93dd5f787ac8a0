// Stand-in for the support library's appcompat (Android.Support.V7.App): AppCompatActivity with
// its action bar, its AlertDialog, and the drawer toggle that opens and closes a drawer from the
// home button.
using Android.App;
using Android.Support.V4.Widget;
using Android.Views;

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        ActionBar _SupportActionBar;

        public ActionBar SupportActionBar => _SupportActionBar ?? (_SupportActionBar = new ActionBar());
    }

    /// <summary>
    /// The support library's alert dialog: on the stand-in device the same dialog as the
    /// platform's, built and shown the same way.
    /// </summary>
    public class AlertDialog : Android.App.AlertDialog
    {
        protected AlertDialog(Android.Content.Context context) : base(context) { }

        public new class Builder : Android.App.AlertDialog.Builder
        {
            public Builder(Android.Content.Context context) : base(context) { }
        }
    }

    public class ActionBar : Java.Lang.Object
    {
        public bool IsShowing { get; private set; } = true;

        public bool DisplayHomeAsUpEnabled { get; private set; }

        public bool HomeButtonEnabled { get; private set; }

        public void Hide() => IsShowing = false;

        public void Show() => IsShowing = true;

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUpEnabled = showHomeAsUp;

        public void SetHomeButtonEnabled(bool enabled) => HomeButtonEnabled = enabled;
    }

    /// <summary>
    /// The home button opens the drawer layout's drawer (its second child), or closes it when open.
    /// </summary>
    public class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.IDrawerListener
    {
        readonly DrawerLayout _DrawerLayout;

        public ActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
            _DrawerLayout = drawerLayout;
        }

        public bool DrawerIndicatorEnabled { get; set; } = true;

        public void SyncState() { }

        public void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) => SyncState();

        public bool OnOptionsItemSelected(IMenuItem item)
        {
            var drawer = _DrawerLayout.GetChildAt(1);
            if (item == null || item.ItemId != Android.Resource.Id.Home || !DrawerIndicatorEnabled || drawer == null)
                return false;
            if (_DrawerLayout.IsDrawerOpen(drawer))
                _DrawerLayout.CloseDrawer(drawer);
            else
                _DrawerLayout.OpenDrawer(drawer);
            return true;
        }

        public void OnDrawerClosed(View drawerView) => SyncState();

        public void OnDrawerOpened(View drawerView) => SyncState();

        public void OnDrawerSlide(View drawerView, float slideOffset) { }

        public void OnDrawerStateChanged(int newState) { }
    }
}
