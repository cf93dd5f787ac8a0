/*
 * Carousel cell layout holding a network image view, whose picture can be masked with a drawable's
 * alpha channel. The image view is looked up in OnFinishInflate, so masking only works after
 * inflation.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using SelreBex.CachedHttpDownloaderXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
	public class CarouselCellView : RelativeLayout
	{
		private NetworkImageView _CarouselCellImageView;
		
		/// <summary>
		/// attachToRoot is false, so the parent does not receive the cell; the cast gives null if
		/// the layout's root is not this type.
		/// </summary>
		public static CarouselCellView InflatedLayout(ViewGroup parent)
		{
			return LayoutInflater.From(parent.Context).Inflate(Resource.Layout.carouselcell, parent, false) as CarouselCellView;
		}
		
		public CarouselCellView(Context context) : base(context)
		{

		}
		
		public CarouselCellView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
		
		public CarouselCellView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}
		
		protected override void OnFinishInflate()
		{
			base.OnFinishInflate();
			_CarouselCellImageView = FindViewById<NetworkImageView>(Resource.Id.imageElement);
		}
		
		public void SetCarouselImagePictureMask(int resourceId)
		{
			_CarouselCellImageView.SetPictureMask(BitmapFactory.DecodeResource(Context.Resources, resourceId).ExtractAlpha());
		}
	}
}
