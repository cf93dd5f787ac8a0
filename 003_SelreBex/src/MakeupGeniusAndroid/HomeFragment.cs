/*
 * Shows home cards in a two-column staggered grid and passes card taps to the view model.
 * OnViewCreated attaches an empty Adapter to the RecyclerView. The HomeViewModel made by
 * CreateViewModel later pushes cards through LoadCards, which swaps in the new list and redraws
 * it. A tap goes from CardViewHolder, which reads its AdapterPosition, to the Adapter's
 * OnIndexClicked, which raises OnCardClicked with the card at that index; OnHomeCardClicked then
 * hands that card to the view model. Wide cards span both columns and use a different image aspect
 * ratio than regular cards.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Akavache;
using SelreBex.MakeupGeniusShared;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.MiscUtilsXamarin;

using Android.Support.Percent;

namespace SelreBex.MakeupGeniusAndroid
{
    public class HomeFragment : BaseFragment, HomeViewModel.IHomeView
    {
        private RecyclerView CardsRecyclerView;
        private Adapter CardsRecyclerViewAdapter;

        /// <summary>
        /// Casts the base class's view model to the HomeViewModel returned by CreateViewModel; the
        /// as-cast gives null if the base holds any other type.
        /// </summary>
        protected new HomeViewModel ViewModel { get { return base.ViewModel as HomeViewModel; } }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment framework adds the returned view to the
            // container itself.
            return inflater.Inflate(Resource.Layout.HomeFragmentView, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            CardsRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.HomeFragmentView_CardsRecyclerView);
            // The layout manager comes from the inflated layout, not from code. The cast needs it
            // to be a StaggeredGridLayoutManager, or setting SpanCount throws.
            var layoutManager = CardsRecyclerView.GetLayoutManager() as StaggeredGridLayoutManager;

            layoutManager.SpanCount = 2;

            // Starts with an empty list so ItemCount is 0 until LoadCards supplies data. The
            // adapter must exist before LoadCards runs, because LoadCards dereferences it.
            CardsRecyclerViewAdapter = new Adapter(new List<HomeCardModel>());
            CardsRecyclerViewAdapter.OnCardClicked += OnHomeCardClicked;

            CardsRecyclerView.SetAdapter(CardsRecyclerViewAdapter);
        }

        public override void OnDestroyView()
        {
            // Dropping the RecyclerView reference lets the destroyed view hierarchy be collected
            // while the fragment instance lives on.
            CardsRecyclerView = null;
            base.OnDestroyView();
        }

        protected override BaseViewModel CreateViewModel()
        {
            return new HomeViewModel(this);
        }

        /// <summary>
        /// Replaces the whole list instead of merging, then NotifyDataSetChanged rebinds every
        /// visible card. The caller's list reference is kept, not copied.
        /// </summary>
        void HomeViewModel.IHomeView.LoadCards(List<SelreBex.MakeupGeniusShared.HomeCardModel> cards)
        {
            CardsRecyclerViewAdapter.Cards = cards;
            CardsRecyclerViewAdapter.NotifyDataSetChanged();
        }

        private void OnHomeCardClicked(object sender, HomeCardModel card)
        {
            Logger.Information("RecyclerView ItemSelected");
            // The card passed on is the model object from the adapter's Cards list at the tapped
            // index.
            ViewModel.OnUserSelectedCard(card);
        }

        /// <summary>
        /// Looks up the four views of one card once, at creation, so binding doesn't search the
        /// view tree again. It turns a tap anywhere on the card into an index callback.
        /// </summary>
        private class CardViewHolder : RecyclerView.ViewHolder, View.IOnClickListener
        {
            private IOnIndexClickHandler Handler;
            public NetworkImageView AuthorImage { get; private set; }
            public TextView AuthorLabel { get; private set; }
            public NetworkImageView ThumbnailImage { get; private set; }
            public TextView ImageLabel { get; private set; }


            public CardViewHolder(View itemView, IOnIndexClickHandler handler) : base(itemView)
            {
                AuthorImage = itemView.FindViewById<NetworkImageView>(Resource.Id.HomeFragmentView_CardAuthorImage);
                AuthorLabel = itemView.FindViewById<TextView>(Resource.Id.HomeFragmentView_CardAuthorLabel);
                ThumbnailImage = itemView.FindViewById<NetworkImageView>(Resource.Id.HomeFragmentView_CardImageThumbnail);
                ImageLabel = itemView.FindViewById<TextView>(Resource.Id.HomeFragmentView_CardImageLabel);

                // Set once per holder, so the author avatar stays circular across every rebind.
                AuthorImage.IsCircleCrop = true;

                Handler = handler;

                itemView.SetOnClickListener(this);
            }


            public void OnClick(View v)
            {
                // The position is read at tap time, so a recycled holder reports the card it shows
                // now. NoPosition (-1) happens while the adapter is changing, and the tap is
                // dropped.
                int position = AdapterPosition;
                if (position != RecyclerView.NoPosition)
                    Handler.OnIndexClicked(position);
            }
        }


        /// <summary>
        /// Adapter over the current card list. It is also the click handler given to each holder,
        /// turning an index back into a HomeCardModel.
        /// </summary>
        private class Adapter : RecyclerView.Adapter, IOnIndexClickHandler
        {
            public List<HomeCardModel> Cards { get; set; }


            public Adapter(List<HomeCardModel> cards)
            {
                Cards = cards;
            }


            public override int ItemCount
            {
                get
                {
                    return Cards.Count;
                }
            }


            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                CardViewHolder viewHolder = holder as CardViewHolder;
                var model = Cards[position];

                viewHolder.AuthorImage.Url = model.user.thumbnailUrl;
                // ToUpper needs user and its name to be non-null; a card missing either throws
                // during binding.
                viewHolder.AuthorLabel.Text = model.user.name.ToUpper();

                viewHolder.ImageLabel.Text = model.name.ToUpper();
                viewHolder.ThumbnailImage.Url = model.thumbnailUrl;

                // Both casts depend on the card layout: the item must be placed by a
                // StaggeredGridLayoutManager and the thumbnail must sit in a
                // PercentRelativeLayout.
                var itemViewLayoutParams = viewHolder.ItemView.LayoutParameters as StaggeredGridLayoutManager.LayoutParams;
                var imageViewLayoutParams = viewHolder.ThumbnailImage.LayoutParameters as PercentRelativeLayout.LayoutParams;


                // Both branches set FullSpan and the aspect ratio because holders are recycled.
                // Otherwise a holder that last showed a wide card would keep spanning two columns
                // when rebound to a regular one.
                if (model.metadata.Style == HomeCardStyle.Wide)
                {
                    itemViewLayoutParams.FullSpan = true;
                    // GetFraction with base 1 and parent base 0 returns a plain percent unscaled,
                    // so 50% gives 0.5, while a parent-relative 50%p would give 0.
                    imageViewLayoutParams.PercentLayoutInfo.AspectRatio = viewHolder.ItemView.Resources.GetFraction(Resource.Dimension.HomeFragmentView_DoubleCardSpanAspectRatio, 1, 0);
                }
                else
                {
                    itemViewLayoutParams.FullSpan = false;
                    imageViewLayoutParams.PercentLayoutInfo.AspectRatio = viewHolder.ItemView.Resources.GetFraction(Resource.Dimension.HomeFragmentView_SingleCardSpanAspectRatio, 1, 0);
                }
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                LayoutInflater inflater = LayoutInflater.From(parent.Context);
                // Each holder gets this adapter as its handler, so taps come back to
                // OnIndexClicked here.
                return new CardViewHolder(inflater.Inflate(Resource.Layout.HomeFragmentView_Card, parent, false), this);
            }

            public delegate void OnCardClickedHandler(object sender, HomeCardModel card);
            public event OnCardClickedHandler OnCardClicked;

            /// <summary>
            /// The index is the holder's AdapterPosition, never -1; Cards[index] throws if it is
            /// past the end.
            /// </summary>
            public void OnIndexClicked(int index)
            {
                // With no subscriber the tap is ignored.
                if (OnCardClicked != null)
                    OnCardClicked(this, Cards[index]);
            }
        }
    }
}
