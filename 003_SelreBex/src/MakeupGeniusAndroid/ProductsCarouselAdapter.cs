/*
 * Binds product variants to carousel cells by passing each variant and a square size to
 * NetworkImageUtils.SetBackground; the separator is always hidden.
 */
using Android.App;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using SelreBex.MakeupGeniusShared;
using System;

namespace SelreBex.MakeupGeniusAndroid
{
	internal class ProductsCarouselAdapter : CarouselAdapter<ProductVariantModel>
	{
		public ProductsCarouselAdapter(Action<int> onClick, Action<object, View.LongClickEventArgs, int> onLongPress, Action<object, View.TouchEventArgs, int> onTouch)
			: base(onClick, onLongPress, onTouch)
		{}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			var vh = (CarouselViewHolder)holder;

			// The dimension resource is converted to whole pixels and used for both width and
			// height.
			var imageSize = Application.Context.Resources.GetDimensionPixelSize (Resource.Dimension.carousel_dynamic_image_dimension);
			NetworkImageUtils.SetBackground(vh.ImageView, _Items[position], imageSize, imageSize);
			vh.Separator.Visibility = ViewStates.Invisible;
		}
	}
}
