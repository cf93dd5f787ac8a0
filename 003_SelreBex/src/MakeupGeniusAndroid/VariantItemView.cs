/*
 * Holds one variant tile in a RecyclerView. It shows the product name in upper case and a
 * thumbnail loaded by URL through NetworkImageView, and reports the tapped AdapterPosition through
 * OnItemTapped.
 */
using System;
using Android.App;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;

using SelreBex.MakeupGeniusShared;
using SelreBex.CachedHttpDownloaderXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
	public class VariantItemView: RecyclerView.ViewHolder
	{
		public Action<int> OnItemTapped;

		string _ProductName;
		public string ProductName
		{
			get
			{
				return this._ProductName;
			}
			set
			{
				this._ProductName = value;
				// Only the displayed text is upper-cased; the getter returns the original value.
				_ProductNameTextView.Text = this._ProductName.ToUpper();
			}
		}

		string _ThumbnailUrl;
		public string ThumbnailUrl
		{
			get
			{
				return _ThumbnailUrl;
			}
			set
			{
				this._ThumbnailUrl = value;
				// Assigning Url hands the loading to NetworkImageView.
				_ThumbnailImageView.Url = this._ThumbnailUrl;
			}
		}

		public ImageView.ScaleType ThumbnailImageScaleType
		{
			get
			{
				// Scale type lives on the inner Image view of the NetworkImageView.
				return _ThumbnailImageView.Image.GetScaleType();
			}
			set
			{
				_ThumbnailImageView.Image.SetScaleType(value);
			}
		}

		NetworkImageView _ThumbnailImageView;
		TextView _ProductNameTextView; 
		public VariantItemView(View v):base(v)
		{
			_ThumbnailImageView = v.FindViewById<NetworkImageView>(Resource.Id.variantView);
			_ProductNameTextView = v.FindViewById<TextView>(Resource.Id.variantProductName);

			v.Click += (object s, EventArgs e) =>
						{
							// AdapterPosition is -1 when the holder is not bound to current data.
							// VariantsCollection's handler ignores negative positions.
							OnItemTapped?.Invoke(this.AdapterPosition);
						};
		}
	}
}
