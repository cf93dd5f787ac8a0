using System;
using Android.Graphics;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.MakeupGeniusShared;
namespace SelreBex.MakeupGeniusAndroid
{
	public static class NetworkImageUtils
	{
		public static void SetBackground(this NetworkImageView image, ProductVariantModel variant, int width, int height)
		{
			// With no swatch thumbnail, the swatch is drawn as a solid bitmap of the variant
			// colour at the given width and height.
			if (string.IsNullOrEmpty(variant.swatchThumbnail))
			{
				// There's no image, so we'll set the background to the variant color.
				image.Url = null;
				image.Image.SetBackgroundResource(0);
				var color = variant.variantColor;
				// Color.ParseColor requires a leading '#', so "FF0000" becomes "#FF0000".
				if (!color.StartsWith("#", StringComparison.Ordinal))
					color = color.Insert(0, "#");
				var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
				var canvas = new Canvas(bitmap);
				try
				{
					canvas.DrawColor(Color.ParseColor(color));
					image.SetBitmap(bitmap);
				}
				catch (Java.Lang.IllegalArgumentException)
				{ // Display black if the hex color is invalid.
					canvas.DrawColor(Color.Black);
					image.SetBitmap(bitmap);
				}
			}
			else
			{
				image.Url = variant.swatchThumbnail;
			}
		}
	}
}
