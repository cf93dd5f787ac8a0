/*
 * Binds look entries to carousel cells, choosing between a placeholder, a downloaded pro thumbnail
 * and a user thumbnail read from disk, and shows the separator only at FirstUserLookPosition.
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
	internal class LooksCarouselAdapter : CarouselAdapter<TryItOnViewModel.CarouselLooks>
	{
		/// <summary>
		/// int.MinValue matches no position, so no separator shows until FirstUserLookPosition is
		/// set.
		/// </summary>
		protected int _SeperatorVisibilityIndex = int.MinValue;

		public LooksCarouselAdapter (Action<int> onClick, Action<object, View.LongClickEventArgs, int> onLongPress, Action<object, View.TouchEventArgs, int> onTouch)
			: base(onClick, onLongPress, onTouch)
		{}

		public override void OnBindViewHolder (RecyclerView.ViewHolder holder, int position)
		{
			var vh = (CarouselViewHolder)holder;
			// Clearing the URL and bitmap first keeps a recycled holder from showing the previous
			// item's image.
			vh.ImageView.Url = null;
			vh.ImageView.Image.SetImageBitmap (null);

			if (_Items [position].IsOverriddenProLook) 
			{
				vh.ImageView.Image.SetImageResource (Resource.Drawable.change_look_placeholder);
			} 
			else if (_Items [position].IsProLook) 
			{
				vh.ImageView.Url = _Items [position].ProLook.carouselThumbnail;
				// FitXy stretches the thumbnail to the view bounds without keeping its aspect
				// ratio.
				vh.ImageView.Image.SetScaleType (ImageView.ScaleType.FitXy);
			}
			else 
			{
				// The data is already cached on disk. No reason to access the network layer,
				// We can just load it directly.
				var thumbnailBitmap = BitmapFactory.DecodeFile (_Items [position].UserLook.Thumbnail);

				vh.ImageView.SetBitmap (thumbnailBitmap);
			}

			// Invisible rather than Gone keeps the separator's space in the layout.
			vh.Separator.Visibility = position == _SeperatorVisibilityIndex ? ViewStates.Visible : ViewStates.Invisible;
		}

		public int FirstUserLookPosition
		{
			get {
				return _SeperatorVisibilityIndex;
			}
			set {
				_SeperatorVisibilityIndex = value;
			}
		}
	}
}
