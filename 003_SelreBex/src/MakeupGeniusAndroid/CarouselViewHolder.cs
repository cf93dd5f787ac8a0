/*
 * Holds one carousel cell's image and separator and relays its click, long-press and touch events,
 * each tagged with the cell's position, to callbacks assigned after construction.
 */
using Android.Support.V7.Widget;
using Android.Views;
using SelreBex.CachedHttpDownloaderXamarin;
using System;

namespace SelreBex.MakeupGeniusAndroid
{
	internal class CarouselViewHolder : RecyclerView.ViewHolder
	{
		public CarouselViewHolder(View v)
			: base(v)
		{
			Separator = v.FindViewById<View>(Resource.Id.separator);
			ImageView = v.FindViewById<NetworkImageView>(Resource.Id.carousel_view_icon);
			ImageView.Click += delegate
			{
				// The callback and AdapterPosition are both read when the event fires, so
				// callbacks assigned after the constructor still apply; a null callback ignores
				// the event.
				OnClick?.Invoke(AdapterPosition);
			};

			ImageView.LongClick += delegate (object sender, View.LongClickEventArgs e)
			{
				OnLongPress?.Invoke(sender, e, AdapterPosition);
			};

			ImageView.Touch += delegate (object sender, View.TouchEventArgs e)
			{
				OnTouch?.Invoke(sender, e, AdapterPosition);
			};
		}

		public NetworkImageView ImageView { get; }
		public View Separator { get; }

		public Action<int> OnClick {get;set;}
		public Action<object, View.LongClickEventArgs, int> OnLongPress { get; set; }
		public Action<object, View.TouchEventArgs, int> OnTouch { get; set; }
	}
}
