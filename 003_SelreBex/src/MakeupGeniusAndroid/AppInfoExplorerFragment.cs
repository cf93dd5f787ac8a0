/*
 * Browses files through AppInfoExplorerViewManager. Each row shows an entry's Key; tapping a row
 * sends its Value, a path, to UpdatePath. The manager responds through the controller callbacks:
 * ReloadData swaps in a new adapter, while DisplayImage and DisplayText push a viewer fragment.
 * The manager is bracketed by OnCreate and OnEnter in OnCreateView and by OnExit in OnDestroyView.
 * Viewers go on the back stack, so Back returns to the list, and AppInfoActivity.SelectItem pops
 * them when another section is chosen.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using SelreBex.MakeupGeniusShared;

namespace SelreBex.MakeupGeniusAndroid
{
	public class AppInfoExplorerFragment : ListFragment, IAppInfoExplorerViewController
	{
		#region Fragment methods
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			ApplicationManagerAndroid.Instance.AppInfoExplorerViewManager.OnCreate();
			ApplicationManagerAndroid.Instance.AppInfoExplorerViewManager.OnEnter(this);
			ListAdapter = new AppInfoExplorerAdapter(this.Activity, 0, ApplicationManagerAndroid.Instance.AppInfoExplorerViewManager.ExplorerItems);
			return base.OnCreateView(inflater, container, savedInstanceState);
		}

		public override void OnDestroyView()
		{
			base.OnDestroyView();
			ApplicationManagerAndroid.Instance.AppInfoExplorerViewManager.OnExit();
		}

		public override void OnListItemClick(ListView l, View v, int position, long id)
		{
			// The position indexes ExplorerItems directly. This holds because both the adapter
			// here and the one in ReloadData are built from that same list.
			string path = ApplicationManagerAndroid.Instance.AppInfoExplorerViewManager.ExplorerItems[position].Value;
			ApplicationManagerAndroid.Instance.AppInfoExplorerViewManager.UpdatePath(path);
		}
		#endregion

		// Required IAppInfoExplorerViewController methods

		void IAppInfoExplorerViewController.Dismiss()
		{
			// Do nothing here
		}

		void IAppInfoExplorerViewController.ReloadData()
		{
			// Replaces the whole adapter rather than notifying it. This picks up whatever
			// ExplorerItems returns now, even a different list instance.
			ListAdapter = new AppInfoExplorerAdapter(this.Activity, 0, ApplicationManagerAndroid.Instance.AppInfoExplorerViewManager.ExplorerItems);
		}

		void IAppInfoExplorerViewController.DisplayImage(string path)
		{
			// The path travels in the arguments bundle; the viewer reads it back in OnCreateView.
			Bundle bundle = new Bundle();
			bundle.PutString(ImageFragment.IMAGE_FILE_PATH_KEY, path);
			Android.App.Fragment fragment = new ImageFragment();
			fragment.Arguments = bundle;
			// AddToBackStack(null) lets Back pop the viewer and show the explorer list again.
			this.FragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, fragment).AddToBackStack(null).Commit();
		}

		void IAppInfoExplorerViewController.DisplayText(string path)
		{
            Bundle bundle = new Bundle();
            bundle.PutString(TextFragment.TEXT_FILE_PATH_KEY, path);
            Android.App.Fragment fragment = new TextFragment();
            fragment.Arguments = bundle;
            this.FragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, fragment).AddToBackStack(null).Commit();
		}

		public class ImageFragment: Fragment
		{
            /// <summary>
            /// Bundle key shared by DisplayImage and ImageFragment.
            /// </summary>
            public static string IMAGE_FILE_PATH_KEY = "ImageFilePath";
            private ImageView _RootView;

            public ImageFragment()
            {
            }

            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                string imageFilePath = Arguments.GetString(IMAGE_FILE_PATH_KEY);
                _RootView = new ImageView(Activity);
                _RootView.SetScaleType(ImageView.ScaleType.FitCenter);
				// BitmapFactory.DecodeFile returns null for a file it cannot decode, in which case
				// the view shows only the gray background.
				_RootView.SetImageBitmap(BitmapFactory.DecodeFile(imageFilePath));
                _RootView.SetBackgroundColor(Color.LightGray);

                return _RootView;
            }

            public override void OnDestroyView()
            {
                base.OnDestroyView();

                // Frees up resources to prevent memory leaks
                BitmapDrawable bd = (BitmapDrawable)_RootView.Drawable;
                // Detaches the bitmap before recycling it so the view never draws a recycled
                // bitmap. The null-conditionals cover a view with no image.
                _RootView.SetImageBitmap(null);
                bd?.Bitmap?.Recycle();
                GC.Collect();
                Java.Lang.JavaSystem.Gc();
            }
        }

		public class TextFragment : Fragment
        {
            /// <summary>
            /// Bundle key shared by DisplayText and TextFragment.
            /// </summary>
            public static string TEXT_FILE_PATH_KEY = "TextFilePath";
            private ScrollView _RootView;

            public TextFragment()
            {
            }

            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                string textFilePath = Arguments.GetString(TEXT_FILE_PATH_KEY);
                _RootView = new ScrollView(Activity);
                TextView textView = new TextView(Activity);

                // FileShare.ReadWrite allows the open even while other handles have the file open
                // for writing. The whole file is read into one string.
                using (FileStream stream = File.Open(textFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        textView.Text = sr.ReadToEnd();
                    }
                }

                _RootView.AddView(textView);
                return _RootView;
            }
        }

		public class AppInfoExplorerAdapter : ArrayAdapter
		{
			private List<KeyValuePair<string, string>> _TableItems;
			private Context _Context;
	
			public AppInfoExplorerAdapter(Context context, int resource, System.Collections.IList objects) : base(context, resource, objects)
			{
				_Context = context;
				_TableItems = (List<KeyValuePair<string, string>>)objects;
			}
	
			public override View GetView(int position, View convertView, ViewGroup parent)
			{
				// Only the Key is shown; the Value is kept for OnListItemClick.
				return new TextView(_Context) { Text = _TableItems[position].Key };
			}
		}
	}
}
