/*
 * Shows a full-screen information screen with a left navigation drawer; picking a drawer entry
 * swaps the matching fragment into content_frame. OnCreate fills the drawer from
 * AppInfoViewManager.AppInfoItems and stores the same array in _InfoList, so a clicked position
 * maps directly to its title. It then creates the hamburger toggle and shows entry 0.
 * OnPostCreate, OnConfigurationChanged and OnOptionsItemSelected all forward to that toggle, so
 * they depend on OnCreate having run first.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Support.V7.App;

using SelreBex.MakeupGeniusShared;

namespace SelreBex.MakeupGeniusAndroid
{
	[Activity(Label = "AppInfoActivity", Theme="@style/Theme.AppCompat.Light", ScreenOrientation = ScreenOrientation.Portrait)]
	public class AppInfoActivity : AppCompatActivity
	{
		Android.Support.V4.Widget.DrawerLayout _DrawerLayout;
		ListView _DrawerListView;
		/// <summary>
		/// Assigned in OnCreate. The lifecycle overrides below call it without a null check.
		/// </summary>
		Android.Support.V7.App.ActionBarDrawerToggle _DrawerToggle;		// in Android, the hamburger icon
		/// <summary>
		/// Same array the drawer adapter displays, so item positions and titles line up one to one.
		/// </summary>
		string [] _InfoList;

		protected override void OnPostCreate(Bundle savedInstanceState)
		{
			base.OnPostCreate(savedInstanceState);

			// Syncs the hamburger icon with the drawer's open or closed state once the activity
			// state has been restored.
			_DrawerToggle.SyncState();
		}

		public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);

			_DrawerToggle.OnConfigurationChanged(newConfig);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// The toggle gets the first chance. A tap on the hamburger icon opens or closes the
			// drawer and returns true, which skips the base handling.
			return _DrawerToggle.OnOptionsItemSelected(item) || base.OnOptionsItemSelected(item);
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			this.SetContentView(Resource.Layout.AppInfoActivity);
			this.Window.AddFlags(WindowManagerFlags.Fullscreen);

			_DrawerLayout = FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawer_layout);
			_DrawerListView = FindViewById<ListView>(Resource.Id.left_drawer);

			InitInfoList();
			_DrawerListView.Adapter = new ArrayAdapter(this, Resource.Layout.info_drawer_list_item, ApplicationManagerAndroid.Instance.AppInfoViewManager.AppInfoItems);
			_DrawerListView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) => SelectItem(e.Position);

			SupportActionBar.SetDisplayHomeAsUpEnabled(true);
			SupportActionBar.SetHomeButtonEnabled(true);

			// The two system strings are passed as the accessibility descriptions for opening and
			// closing the drawer.
			_DrawerToggle = new ActionBarDrawerToggle(this, _DrawerLayout, Android.Resource.String.Yes, Android.Resource.String.No);
			_DrawerLayout.AddDrawerListener(_DrawerToggle);

			// Runs last because SelectItem needs _InfoList, _DrawerListView and _DrawerLayout to
			// be set.
			SelectItem(0);
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();

			// Unregisters the toggle only when both objects exist.
			if (_DrawerLayout != null && _DrawerToggle != null)
			{
				_DrawerLayout.RemoveDrawerListener(_DrawerToggle);
			}

			// Asks the managed and Java collectors to run after the activity tears down.
			GC.Collect();
			Java.Lang.JavaSystem.Gc();
		}

		void InitInfoList()
		{
			_InfoList = ApplicationManagerAndroid.Instance.AppInfoViewManager.AppInfoItems;
		}

		/// <summary>
		/// Clears the back stack, then maps the entry title to a fragment; unknown titles fall back
		/// to AppInfoFragment. "Close" finishes the activity instead. Any exception, such as an
		/// out-of-range index, is swallowed and leaves the current screen unchanged.
		/// </summary>
		void SelectItem(int index)
		{
			Android.App.FragmentManager fragmentManager = this.FragmentManager;

			try
			{
				// Remove all fragments from back stack
				while (fragmentManager.PopBackStackImmediate());

				Android.App.Fragment fragment;
				string itemTitleString = _InfoList[index];
				if (itemTitleString.Equals("AppInfo"))
				{
					fragment = new AppInfoFragment();
				}
				else if (itemTitleString.Equals("Explorer"))
				{
					fragment = new AppInfoExplorerFragment();
				}
				else if (itemTitleString.Equals("Current look"))
				{
					fragment = new AppInfoCurrentLookFragment();
				}
				else if (itemTitleString.Equals("Settings"))
				{
					fragment = new AppInfoSettingsFragment();
				}
				else
				{
					// Don't load a fragment if user selected "Close" in the menu
					if (itemTitleString.Equals("Close"))
					{
						this.Finish();
						return;
					}
					fragment = new AppInfoFragment();
				}

				// No AddToBackStack here, so drawer sections don't pile up history. Only the
				// explorer's image and text viewers are stacked, and the pop loop above removes
				// them.
				fragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, fragment).Commit();

				// Highlight the selected item, update the title, and close the drawer
				_DrawerListView.SetItemChecked(index, true);
				// The activity title becomes the entry text, e.g. "Settings".
				this.Title = itemTitleString;
				_DrawerLayout.CloseDrawer(_DrawerListView);
			}
			catch (Exception)
			{

			}
		}
	}
}
