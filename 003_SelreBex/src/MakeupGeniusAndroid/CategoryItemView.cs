/*
 * Row view for a category, showing its name in upper case and a thumbnail loaded from a URL. The
 * child views are found once the layout is inflated, and setting Category then fills both of them.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using SelreBex.MakeupGeniusShared;

namespace SelreBex.MakeupGeniusAndroid
{
	public class CategoryItemView : RelativeLayout
    {
		private CategoryModel _Category;
		private TextView CategoryNameTextView { get; set; }
		private CachedHttpDownloaderXamarin.NetworkImageView CategoryThumbnailImageView { get; set; }

		public CategoryItemView(Context context) : base(context)
        {
            Initialize();
        }

		public CategoryItemView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public CategoryItemView(Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
            Initialize();
        }

        private void Initialize()
        {
        }

		protected override void OnFinishInflate()
		{
			base.OnFinishInflate();
            
			// Both children exist only after inflation from a layout with these IDs, so Category
			// must not be set on an instance built in code alone.
			CategoryNameTextView = FindViewById<TextView>(Resource.Id.category_name_textview);
            CategoryThumbnailImageView = FindViewById<CachedHttpDownloaderXamarin.NetworkImageView>(Resource.Id.category_thumbnail_imageview);
		}

		public CategoryModel Category {
			get
			{
                return _Category;
			}
			set
			{
				_Category = value;
				// A null category clears the text and URL through ?., but a non-null category must
				// have a non-null name, since ToUpper is called directly on it.
				CategoryNameTextView.Text = _Category?.name.ToUpper();
				CategoryThumbnailImageView.Url = _Category?.thumbnailUrl;
			}
        }
    }
}
