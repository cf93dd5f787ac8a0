/*
 * RecyclerView view holder for one product variant in a list, showing its thumbnail and parent
 * product name. Info, delete and thumbnail taps are passed to the matching public callbacks along
 * with the bound variant.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using SelreBex.MakeupGeniusShared;

namespace SelreBex.MakeupGeniusAndroid
{
	public class CurrentlyWearingItemView : RecyclerView.ViewHolder
	{
		public Action<ProductVariantModel> OnInfoButtonTapped;
		public Action<ProductVariantModel> OnDeleteButtonTapped;
		public Action<ProductVariantModel> OnThumbnailTapped;

		private TextView _TitleTextView;
		private CachedHttpDownloaderXamarin.NetworkImageView _ThumbnailImageView;

		private ProductVariantModel _ProductVariant;

		public ProductVariantModel ProductVariant
		{
			get
			{
				return _ProductVariant;
			}
			set
			{
				_ProductVariant = value;
				// The value must be non-null, as it is dereferenced directly; only parentProduct
				// may be null, which leaves the title empty.
				_ThumbnailImageView.Url = _ProductVariant.thumbnailUrl;
				_TitleTextView.Text = _ProductVariant.parentProduct?.name;
			}
		}

		public CurrentlyWearingItemView(View v) : base(v)
		{
			_ThumbnailImageView = v.FindViewById<CachedHttpDownloaderXamarin.NetworkImageView>(Resource.Id.thumbnail);
			_TitleTextView = v.FindViewById<TextView>(Resource.Id.title);

			// Each handler reads ProductVariant at tap time, so a recycled holder reports
			// whichever variant it is currently bound to, and an unset callback is skipped.
			v.FindViewById(Resource.Id.currently_wearing_info_button).Click += (s, e) =>
			{
				if (OnInfoButtonTapped != null) OnInfoButtonTapped(ProductVariant);
			};

			v.FindViewById(Resource.Id.currently_wearing_delete_button).Click += (s, e) =>
			{
				if (OnDeleteButtonTapped != null) OnDeleteButtonTapped(ProductVariant);
			};

			// The thumbnail image doubles as a tap target for OnThumbnailTapped.
			v.FindViewById(Resource.Id.thumbnail).Click += (s, e) =>
			{
				if (OnThumbnailTapped != null) OnThumbnailTapped(ProductVariant);
			};
		}
	}
}
