/*
 * Base RecyclerView adapter for the carousels: it holds the item list and three touch callbacks,
 * builds every cell from the same inflated layout, and leaves binding each position to subclasses.
 */
using Android.Support.V7.Widget;
using Android.Views;
using SelreBex.MakeupGeniusShared;
using System.Collections.Generic;
using System;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
	internal abstract class CarouselAdapter<CarouselCellViewModel> : RecyclerView.Adapter
	{
		protected IReadOnlyList<CarouselCellViewModel> _Items;

		/// <summary>
		/// Reads _Items directly, so Items must be set before the RecyclerView asks for a count.
		/// </summary>
		public override int ItemCount => _Items.Count;

		public IReadOnlyList<CarouselCellViewModel> Items 
		{
			get {
				return _Items;
			}
			set {
				// Only swaps the reference; no change notification is raised here.
				_Items = value;
			}
		}

		private readonly Action<int> _OnClick;
		private readonly Action<object, View.LongClickEventArgs, int> _OnLongPress;
		private readonly Action<object, View.TouchEventArgs, int> _OnTouch;

		protected CarouselAdapter (Action<int> onClick, Action<object, View.LongClickEventArgs, int> onLongPress, Action<object, View.TouchEventArgs, int> onTouch)
		{
			_OnClick = onClick;
			_OnLongPress = onLongPress;
			_OnTouch = onTouch;
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			// Throws rather than create a holder when Items is null or empty.
			if (_Items.IsNullOrEmpty()) {
				throw new Exception ("Items should be attached to the list before trying to create ViewHolders");
			}

			var cell = CarouselCellView.InflatedLayout (parent);

			cell.SetCarouselImagePictureMask (Resource.Drawable.picture_mask);

			// Every holder shares the adapter-wide callbacks, which receive a position, not an
			// item.
			return new CarouselViewHolder (cell) {
				OnClick = _OnClick,
				OnLongPress = _OnLongPress,
				OnTouch = _OnTouch
			};
		}

		public abstract override void OnBindViewHolder (RecyclerView.ViewHolder holder, int position);
	}
}
