/*
 * View holder for one look in the horizontal looks strip. It keeps the thumbnail, name label and
 * try button found in the item layout, and its setters push values straight into those views. Taps
 * on the whole item and on the try button come out as the holder's current adapter position
 * through OnItemTapped and OnTryItemTapped.
 */
using System;

using Android.Content;
using Android.Gms.Analytics;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

using SelreBex.CachedHttpDownloaderXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
    public class LooksCollectionItemView : RecyclerView.ViewHolder
    {
        /// <summary>
        /// Each callback receives an index into the adapter's list, not a model; the owning adapter
        /// assigns them when it creates the holder.
        /// </summary>
        public Action<int> OnItemTapped;
        public Action<int> OnTryItemTapped;

        private string _LookName;
        private string _ThumbnailUrl;

        private NetworkImageView _ThumbnailImageView;
        private TextView _LookNameTextView;
        private ImageButton _TryButton;

        private bool _ShowTryButton;

        public string LookName
        {
            get
            {
                return _LookName;
            }
            set
            {
                _LookName = value;
                // The stored name keeps its case; only the displayed text is uppercased, and a
                // null name throws here.
                _LookNameTextView.Text = _LookName.ToUpper();
            }
        }

        public string ThumbnailUrl
        {
            get
            {
                return _ThumbnailUrl;
            }
            set
            {
                _ThumbnailUrl = value;
                _ThumbnailImageView.Url = _ThumbnailUrl;
            }
        }

        public ImageView.ScaleType ThumbnailImageScaleType
        {
            get
            {
                // Reads and writes go to the inner image view of the NetworkImageView.
                return _ThumbnailImageView.Image.GetScaleType();
            }
            set
            {
                _ThumbnailImageView.Image.SetScaleType(value);
            }
        }

        public bool ShowTryButton
        {
            get
            {
                return _ShowTryButton;
            }
            set
            {
                _ShowTryButton = value;
                // Gone rather than Invisible, so a hidden try button takes no space in the item
                // layout.
                _TryButton.Visibility = _ShowTryButton ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        /// <summary>
        /// Write-only setter that puts a bitmap directly on the inner image view.
        /// </summary>
        public Bitmap Thumbnail
        {
            set
            {
                _ThumbnailImageView.Image.SetImageBitmap(value);
            }
        }

        public LooksCollectionItemView(View v) : base (v)
        {
            _ThumbnailImageView = v.FindViewById<NetworkImageView>(Resource.Id.LooksCollectionItemView_LookImageView);
            _LookNameTextView = v.FindViewById<TextView>(Resource.Id.LooksCollectionItemView_LookName);
            _TryButton = v.FindViewById<ImageButton>(Resource.Id.LooksCollectionItemView_TryButton);

            // Handlers are attached once when the holder is created, and AdapterPosition is read
            // at tap time, so a recycled holder reports its current position. A tap while it has
            // none (NO_POSITION, -1, during a layout change) is not passed on.
            v.Click += delegate(object s, EventArgs e) 
                {
                    if (OnItemTapped != null && AdapterPosition != RecyclerView.NoPosition)
                        OnItemTapped(AdapterPosition);
                };

            _TryButton.Click += delegate(object s, EventArgs e) 
                {
                    if(OnTryItemTapped != null && AdapterPosition != RecyclerView.NoPosition)
                        OnTryItemTapped(AdapterPosition);
                };
        }
    }
}
