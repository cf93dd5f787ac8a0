/*
 * A horizontal strip of looks, inflated from its own layout into this RelativeLayout. Setting
 * Looks stores the list and, on the main thread, installs a fresh LooksListViewAdapter. That
 * adapter captures the list, both callbacks and the ShowTryButton flag as they are when it is
 * built. Item views report taps as positions, which the adapter turns back into LookModel values
 * for OnLookSelected or OnTryLookSelected.
 */
using System;
using System.Collections.Generic;

using Android.OS;

using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using Android.Support.V7.Widget;

using SelreBex.MakeupGeniusShared;
using SelreBex.CachedHttpDownloaderXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
    public class LooksCollection : RelativeLayout
    {
        /// <summary>
        /// Set OnLookSelected, OnTryLookSelected and ShowTryButton before Looks. The adapter copies
        /// them when it is built, so later changes don't reach it until Looks is set again.
        /// </summary>
        public Action<LookModel> OnLookSelected;
        public Action<LookModel> OnTryLookSelected;

        private List<LookModel> _Looks;
        private bool _ShowTryButton;

        private RecyclerView _LooksListView;

        public LooksCollection (Context context) : base (context)
        {
            Initialize (context);
        }

        public LooksCollection (Context context, IAttributeSet attrs) : base (context, attrs)
        {
            Initialize (context);
        }

        public LooksCollection (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
        {
            Initialize (context);
        }

        protected void Initialize (Context context)
        {
            // attachToRoot true places the layout's views inside this RelativeLayout.
            LayoutInflater.From (context).Inflate (Resource.Layout.LooksCollection, this, true);
        }

        protected override void OnFinishInflate ()
        {
            base.OnFinishInflate ();

            // OnFinishInflate runs only when this view is inflated from XML, so only then are the
            // list and its horizontal LinearLayoutManager set up; Looks relies on both.
            _LooksListView = FindViewById<RecyclerView>(Resource.Id.LooksCollection_RecyclerView);
            _LooksListView.SetLayoutManager(new LinearLayoutManager (Context, LinearLayoutManager.Horizontal, false));
        }

        public List<LookModel> Looks
        {
            get
            {
                return _Looks;
            }
            set
            {
                _Looks = value;

                // Posting to the main looper builds the adapter on the UI thread even when Looks
                // is set from another thread. The lambda reads _Looks when it runs, so two quick
                // assignments both install the latest list.
                using (var handler = new Handler (Looper.MainLooper))
                {
                    handler.Post (() =>
                        {
                            _LooksListView.SetAdapter (new LooksListViewAdapter(_Looks, OnLookSelected, _ShowTryButton, OnTryLookSelected));
                        });
                }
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
            }
        }

        private class LooksListViewAdapter : RecyclerView.Adapter
        {
            private List<LookModel> _Looks;
            private Action<LookModel> _OnUserSelectedLook;
            private Action<LookModel> _OnUserTappedTryLook;
            private bool _ShowTryButton;

            /// <summary>
            /// All four values are kept as given; the list reference is stored, not copied.
            /// </summary>
            public LooksListViewAdapter(List<LookModel> looks, Action<LookModel> onUserSelectedLook, bool showTryButton, Action<LookModel> onUserTappedTryLook)
            {
                _Looks = looks;
                _OnUserSelectedLook = onUserSelectedLook; 
                _OnUserTappedTryLook = onUserTappedTryLook;
                _ShowTryButton = showTryButton;
            }

            public override int ItemCount
            {
                get
                {
                    return _Looks.Count;
                }
            }

            /// <summary>
            /// The holder is always a LooksCollectionItemView from OnCreateViewHolder, and the
            /// scale type is reset on every bind.
            /// </summary>
            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                (holder as LooksCollectionItemView).LookName = _Looks[position].name;
                (holder as LooksCollectionItemView).ThumbnailUrl = _Looks[position].thumbnailUrl;
                (holder as LooksCollectionItemView).ThumbnailImageScaleType = ImageView.ScaleType.CenterCrop;
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                // The try-button flag is fixed when the holder is created, since binding never
                // touches it.
                var itemView = new LooksCollectionItemView (LayoutInflater.From (parent.Context).Inflate (Resource.Layout.LooksCollectionItemView, parent, false))
                    {
                        ShowTryButton = _ShowTryButton
                    };

                // Handlers are attached once per holder and get the holder's position at tap time,
                // which indexes _Looks. A null callback makes the tap do nothing.
                itemView.OnTryItemTapped += (int position) => 
                    {
                        if (_OnUserTappedTryLook != null)
                        {
                            _OnUserTappedTryLook(_Looks[position]);
                        }
                    };

                itemView.OnItemTapped += (int position) =>
                    {
                        if (_OnUserSelectedLook != null)
                            _OnUserSelectedLook(_Looks[position]);
                    };

                return itemView;
            }
        }
    }
}
