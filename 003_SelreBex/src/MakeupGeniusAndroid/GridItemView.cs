/*
 * Grid cell shared by the list screens: a RelativeLayout whose children (thumbnail, heading,
 * subheading, tagline, try, info and select buttons, gradient) are looked up once in
 * OnFinishInflate. Each public property stores its value in a backing field and immediately
 * updates the matching child. The setters dereference those children, so they work only after
 * inflation has finished. Try and info taps are exposed as optional Action callbacks.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;
using Android.Graphics;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.MiscUtilsXamarin;
using SelreBex.MakeupGeniusShared;
using AndroidHUD;

namespace SelreBex.MakeupGeniusAndroid
{
	public class GridItemView : RelativeLayout
	{
		private bool _ShowInfoButton;
		private bool _ShowTryButton;
		private bool _ShowSelectButton;
		private bool _ShowSubheading;
		private bool _ShowGradient;
		private bool _IsSelected;

		private string _ThumbnailUrl;
		private string _Heading;
		private string _Subheading;

		/// <summary>
		/// 320 divided by 240, about 1.333.
		/// </summary>
		private const float AspectRatio = 320.0f / 240.0f;

		public GridItemView(Context context)
			: base(context)
		{
			Initialize();
		}

		public GridItemView(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			Initialize();
		}



		public GridItemView(Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle)
		{
			Initialize();
		}

		/// <summary>
		/// Empty; child lookups wait for OnFinishInflate because the children exist only after
		/// inflation.
		/// </summary>
		private void Initialize()
		{
		}

		protected override void OnFinishInflate()
		{
			base.OnFinishInflate();


			ThumbnailImageView = FindViewById<NetworkImageView>(Resource.Id.item_thumbnail);
			HeadingTextView = FindViewById<TextView>(Resource.Id.item_heading);
			SubheadingTextView = FindViewById<TextView>(Resource.Id.item_subheading);
			TaglineTextView = FindViewById<TextView>(Resource.Id.item_tagline);

			InfoButton = FindViewById<Button>(Resource.Id.info_button);
			TryButton = FindViewById<Button>(Resource.Id.try_button);
			SelectButton = FindViewById<ToggleButton>(Resource.Id.select_button);

			GradientImageView = FindViewById<ImageView>(Resource.Id.item_gradient);

			// The null check lets a cell without a TryOnClicked handler ignore the tap.
			TryButton.Click += (sender, e) => 
			{
				if (TryOnClicked != null)
				{
					TryOnClicked();
				}
			};

			// The same null-tolerant dispatch, written with the null-conditional operator.
			InfoButton.Click += (s, e) => InfoClicked ?.Invoke();

			// The tagline starts hidden, and no property here shows it again.
			TaglineTextView.Visibility = ViewStates.Gone;
		}

		public bool ShowInfoButton
		{
			get { return _ShowInfoButton; }
			set
			{
				_ShowInfoButton = value;
				InfoButton.Visibility = _ShowInfoButton ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		public bool ShowTryButton
		{
			get { return _ShowTryButton; }
			set
			{
				_ShowTryButton = value;
				TryButton.Visibility = _ShowTryButton ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		public bool ShowSelectButton
		{
			get { return _ShowSelectButton; }
			set
			{
				_ShowSelectButton = value;
				SelectButton.Visibility = _ShowSelectButton ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		/// <summary>
		/// Mirrors the value onto the select toggle's Checked state; no toggle handler is attached
		/// here.
		/// </summary>
		public bool IsSelected
		{
			get { return _IsSelected; }
			set
			{
				_IsSelected = value;
				SelectButton.Checked = _IsSelected;
			}
		}

		public string ThumbnailUrl
		{
			get { return _ThumbnailUrl; }
			set
			{
				_ThumbnailUrl = value;
				ThumbnailImageView.Url = _ThumbnailUrl;
			}
		}

		/// <summary>
		/// Write-only; puts the bitmap straight into the network image's inner image view and
		/// leaves ThumbnailUrl unchanged, which suits locally decoded images.
		/// </summary>
		public Bitmap Thumbnail
		{
			set { ThumbnailImageView.Image.SetImageBitmap(value); }
		}

		public string Heading
		{
			get { return _Heading; }
			set
			{
				_Heading = value;
				HeadingTextView.Text = _Heading;
			}
		}

		public string Subheading
		{
			get { return _Subheading; }
			set
			{
				_Subheading = value;
				SubheadingTextView.Text = _Subheading;
			}
		}

		public bool ShowSubheading
		{
			get { return _ShowSubheading; }
			set
			{
				_ShowSubheading = value;
				SubheadingTextView.Visibility = _ShowSubheading ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		public bool ShowGradient
		{
			get { return _ShowGradient; }
			set
			{
				_ShowGradient = value;
				GradientImageView.Visibility = _ShowGradient ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		/// <summary>
		/// Null until assigned, and each assignment replaces the previous handler.
		/// </summary>
		public Action TryOnClicked { get; set; }
		public Action InfoClicked { get; set; }

		private NetworkImageView ThumbnailImageView { get; set; }

		private TextView HeadingTextView { get; set; }

		private TextView SubheadingTextView { get; set; }

		private TextView TaglineTextView { get; set; }

		private Button TryButton { get; set; }

		private Button InfoButton { get; set; }

		private ToggleButton SelectButton { get; set; }

		private ImageView GradientImageView { get; set; }
	}
}
