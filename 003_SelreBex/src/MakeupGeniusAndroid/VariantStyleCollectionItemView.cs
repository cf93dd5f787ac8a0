/*
 * Holds one region-style tile: it loads the region's thumbnail by URL, reports the bound
 * RegionModel when tapped, and shows or hides a selection background through Selected.
 */
using System;
using Android.OS;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using SelreBex.MakeupGeniusShared;
using SelreBex.CachedHttpDownloaderXamarin;

namespace SelreBex.MakeupGeniusAndroid
{

	public class VariantStyleCollectionItemView: RecyclerView.ViewHolder
	{

		public Action<RegionModel> OnItemTapped;

		ImageView _SelectedBackgroundImageView;
		NetworkImageView _StyleThumbnailImageView;

		RegionModel _Region;
		public RegionModel Region
		{
			get
			{
				return _Region;
			}
			set
			{
				_Region = value;
				// Null and empty both become a null Url, so NetworkImageView is never given an
				// empty string.
				if (string.IsNullOrEmpty(_Region.thumbnailUrl))
				{
					_StyleThumbnailImageView.Url = null;
					
				}
				else
				{
					_StyleThumbnailImageView.Url = _Region.thumbnailUrl;
				}
			}
		}

		public VariantStyleCollectionItemView(View v):base(v)
		{
			_SelectedBackgroundImageView = v.FindViewById<ImageView>(Resource.Id.selectedBackground);
			_StyleThumbnailImageView = v.FindViewById<NetworkImageView>(Resource.Id.variantStyle);

			v.Click +=( object s, EventArgs e) =>
						{
							// Passes the region bound at tap time, which is null if the holder was
							// never bound.
							this.OnItemTapped?.Invoke(Region);
						};
		}

		public bool Selected
		{
			set
			{
				// Invisible rather than Gone keeps the background's space, so the tile does not
				// shift.
				_SelectedBackgroundImageView.Visibility = value? ViewStates.Visible : ViewStates.Invisible;
			}
		}
	}
}
