/*
 * Holds one circular color swatch for a product variant. It loads swatchThumbnail by URL when one
 * exists and otherwise paints a solid color parsed from variantColor. Selected switches the view
 * between two square sizes read once from dimension resources in the static constructor, and a tap
 * reports the bound variant.
 */
using System;

using Android.Views;
using Android.Graphics;
using Android.Widget;
using Android.OS;
using Serilog;
using Android.Support.V7.Widget;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.App;
using Android.Content.Res;

using SelreBex.MakeupGeniusShared;
using SelreBex.CachedHttpDownloaderXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
	public class VariantSwatchCollectionItemView: RecyclerView.ViewHolder
	{
		public Action<ProductVariantModel> OnItemTapped;

		ProductVariantModel _ProductVariant;
		public ProductVariantModel ProductVariant
		{
			get
			{
				return _ProductVariant;
			}
			set
			{
				_ProductVariant = value;
				// Falls back to a plain color only when there is no swatch image URL.
				if(string.IsNullOrEmpty(_ProductVariant.swatchThumbnail))
				{
					string colorString = _ProductVariant.variantColor;
					// Adds a missing prefix, e.g. "FF0000" becomes "#FF0000". The ordinal
					// comparison keeps culture out of the check.
					if (!colorString.StartsWith("#", StringComparison.Ordinal))
					{
						colorString = colorString.Insert(0, "#");
					}
					// Clears any URL so only the background color is used.
					_SwatchImageView.Url = null;
					try
					{
						// Color.ParseColor throws IllegalArgumentException for strings it cannot
						// parse.
						_SwatchImageView.SetBackgroundColor(Color.ParseColor(colorString));
					}
					catch (Java.Lang.IllegalArgumentException e)
					{
						Log.ForContext("TAG", "VariantSwatchCollectionItemView",false).Error(e.Message, string.Empty);
						// A logged parse failure leaves the swatch black.
						_SwatchImageView.SetBackgroundColor(Color.Black);
					}
				}
				else
				{
					_SwatchImageView.Url = _ProductVariant.swatchThumbnail;
				}

			}
		}

		NetworkImageView _SwatchImageView;
		public VariantSwatchCollectionItemView(View v):base(v)
		{
			_SwatchImageView = v.FindViewById<NetworkImageView>(Resource.Id.variantSwatchView);
			_SwatchImageView.IsCircleCrop = true;

			v.Click += (s, e) =>
						{
							OnItemTapped?.Invoke(this.ProductVariant);
						};
		}

		/// <summary>
		/// Pixel sizes read once per process from the application context.
		/// </summary>
		static readonly int _SelectedWidth;
		static readonly int _SelectedHeight;
		static readonly int _UnSelectedWidth;
		static readonly int _UnSelectedHeight;

		static VariantSwatchCollectionItemView()
		{
			var resources = Android.App.Application.Context.Resources;
			// Width and height share one dimension, so swatches stay square in both states.
			_SelectedWidth = _SelectedHeight = resources.GetDimensionPixelSize(Resource.Dimension.swatch_size_selected);
			_UnSelectedWidth = _UnSelectedHeight = resources.GetDimensionPixelSize(Resource.Dimension.swatch_size_unselected);
		}

		public bool Selected
		{
			set
			{
				// Changes the existing layout parameters in place; RequestLayout makes the new
				// size take effect.
				_SwatchImageView.LayoutParameters.Width = value ? _SelectedWidth: _UnSelectedWidth;
				_SwatchImageView.LayoutParameters.Height = value ? _SelectedHeight: _UnSelectedHeight;
				_SwatchImageView.RequestLayout();
			}
		}
	}
}
