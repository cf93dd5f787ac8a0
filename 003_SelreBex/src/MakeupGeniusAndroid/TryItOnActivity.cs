/*
 * Runs the live try-on screen: the camera preview with makeup applied, a horizontal carousel of
 * looks or product variants, a before/after comparison and a currently-wearing strip. OnCreate
 * looks up the views and wires each control so that user actions go to TryItOnViewModel. The view
 * model calls back through the ITryItOnView, ICameraView and helper-target methods to swap
 * carousel adapters, update labels and push camera frames. Frames can arrive off the UI thread,
 * and at most one is queued for drawing at a time. A one-time global-layout pass sizes the
 * before/after views, pads the carousel around the capture button, and then attaches a center-lock
 * scroll listener that reports the centered item back to the view model.
 */
namespace SelreBex.MakeupGeniusAndroid
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Android.App;
    using Android.Content;
    using Android.Graphics;
    using Android.Net;
    using Android.OS;
    using Android.Runtime;
    using Android.Support.V7.Widget;
    using Android.Views;
    using Android.Widget;
    using Serilog;
    using SelreBex.CachedHttpDownloaderXamarin;
    using SelreBex.FacePaintSDKXamarin;
    using SelreBex.MakeupGeniusShared;
    using SelreBex.MiscUtilsXamarin;


    /// <summary>
    /// The activity is locked to portrait. It serves as the view for the try-on and camera view
    /// models and as the target for the save-look, login and add-to-cart helpers, which receive it
    /// as their host.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class TryItOnActivity : BaseActivity, TryItOnViewModel.ITryItOnView, CameraViewModel.ICameraView,  
                                   MakeupGeniusShared.SaveLookUtils.ISaveLookUtilsTarget, MakeupGeniusShared.LoginUtils.ILoginUtilsTarget, MakeupGeniusShared.AddToCartUtils.IAddToCartUtilsTarget,
                                   ViewTreeObserver.IOnGlobalLayoutListener
    {
        #region Private

        /// <summary>
        /// View model which serves the business logic for this view
        /// </summary>
        protected TryItOnViewModel ViewModel
        {
            get
            {
                // The `as` cast gives null if the base class holds a view model of another type.
                // Every handler below dereferences the result without checking it.
                return base.ViewModel as TryItOnViewModel;
            }
        }


        /// <summary>
        /// Creates the business logic view model for this view.
        /// </summary>
        /// <returns>The created view model</returns>
        protected override BaseViewModel CreateViewModel()
        {
            // Determines whether we should edit a variant, if so
            // fetch the product variant model
            //
            var editVariantId = Intent.GetStringExtra(EditVariantKey);
            // A missing or empty extra leaves editVariant null, so the view model is created
            // without a variant to edit.
            ProductVariantModel editVariant = null;
            if (!string.IsNullOrEmpty(editVariantId))
            {
                editVariant = App.ContentManager.GetProductVariantById(editVariantId);
            }

            // The activity passes itself as the view, so the view model's UI calls come back to
            // the explicit interface methods below.
            return new TryItOnViewModel(this, editVariant);
        }

        /// <summary>
        /// Android UI lifecycle method
        /// </summary>
        /// <param name="savedInstanceState"></param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base class runs first, before the layout is inflated and before any handler that
            // uses ViewModel is attached.
            base.OnCreate(savedInstanceState);

            // Set our view from the "main" layout resource
            //
            SetContentView(Resource.Layout.TryItOnView);

            // Get our UI controls from the loaded layout
            LiveImageView = FindViewById<ImageView>(Resource.Id.liveImageView);
            // Each view is looked up once here. Later code uses these properties without null
            // checks, so the layout must contain every one of these ids.
            CurrentlyWearingContainerView = FindViewById(Resource.Id.currentlyWearingContainer);
            OriginalImageContainerView = FindViewById(Resource.Id.originalImageContainer);

            OriginalImageView = FindViewById<ImageView>(Resource.Id.originalImageView);
            RecordBarButtonListView = FindViewById<LinearLayout>(Resource.Id.recordBarButtonListView);
            EditorBarIntensityContainerView = FindViewById(Resource.Id.editorBarIntensityContainer);
            LookProductTextView = FindViewById<TextView>(Resource.Id.lookProductTextView);
            VariantTextView = FindViewById<TextView>(Resource.Id.variantTextView);
            CurrentlyWearingCollectionView = FindViewById<RecyclerView>(Resource.Id.currentlyWearingCollectionView);
            CaptureProgressBar = FindViewById<ProgressBar>(Resource.Id.captureProgressBar);
            CaptureButton = FindViewById<ImageButton>(Resource.Id.captureButton);
            LiveImageView = FindViewById<ImageView>(Resource.Id.liveImageView);
            BeforeAfterSlider = FindViewById<SeekBar>(Resource.Id.beforeAfterSlider);
            IntensitySlider = FindViewById<SeekBar>(Resource.Id.editorIntensitySlider);
            OriginalImageFrame = FindViewById(Resource.Id.originalImageFrame);
            ShowCurrentlyWearingButton = FindViewById<ImageButton>(Resource.Id.showCurrentlyWearingButton);
            HideCurrentlyWearingButton = FindViewById<ImageButton>(Resource.Id.hideCurrentlyWearingButton);
            BeforeAfterButton = FindViewById<ImageButton>(Resource.Id.beforeAfterButton);
            CalibrationInstructionsTextView = FindViewById<TextView>(Resource.Id.calibrationInstructions);
            AddProductButton = FindViewById<Button>(Resource.Id.addProductButton);
            AddLookButton = FindViewById<Button>(Resource.Id.addLookButton);

            // One RecyclerView serves both the looks carousel and the products carousel. The
            // UpdateCarousel methods swap LooksAdapter and ProductsAdapter in and out of it.
            CarouselRecyclerView = FindViewById<RecyclerView>(Resource.Id.carouselRecyclerView);
            BuyButton = FindViewById<ImageButton>(Resource.Id.buyButton);
            CloseButton = FindViewById<ImageButton>(Resource.Id.closeButton);

            // buy button badge
            BadgeTextView = FindViewById<TextView>(Resource.Id.badgeTextView);

            // title
            TitleBarTextView = FindViewById<TextView>(Resource.Id.lookNameTextView);

            TitleBarContainerView = FindViewById<RelativeLayout>(Resource.Id.titleBarContainer);
            TitleBarBadgeView = FindViewById<RelativeLayout>(Resource.Id.titleBarBadgeView);
            CarouselContainer = FindViewById<RelativeLayout>(Resource.Id.carouselContainer);
            AddToCartButton = FindViewById<Button>(Resource.Id.addToCartButton);

            LookProductsRecyclerView = FindViewById<RecyclerView>(Resource.Id.lookProductsRecyclerView);
            LookProductsContainer = FindViewById<RelativeLayout>(Resource.Id.lookProductsContainer);

            // The currently wearing collection view uses a linear horizontal layout
            CurrentlyWearingCollectionView.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            // The carousel's side padding is set later, in OnGlobalLayout, once the capture
            // button's screen position is known.
            CarouselRecyclerView.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));

            // The look-products list stacks vertically. LayoutLookProducts positions it above the
            // bottom of the intensity slider.
            LookProductsRecyclerView.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Vertical, false));

            // listen for the makeup preview to lay itself out so we can move the original image to the center of the live image
            OriginalImageView.ViewTreeObserver.AddOnGlobalLayoutListener(this);

            // Setup up our property change notification delegates
            //
            IntensitySlider.ProgressChanged += OnIntensityValueChanged;
            // ProgressChanged fires continuously while the user drags. StopTrackingTouch fires
            // once on release with the final value, so the view model sees both the live changes
            // and the committed value.
            IntensitySlider.StopTrackingTouch += OnIntensitySliderDropped;
            BeforeAfterSlider.ProgressChanged += OnBeforeAfterSliderValueChanged;
            // Close does not finish the activity directly. The view model decides what happens and
            // calls Dismiss when the screen should close.
            CloseButton.Click += (sender, e) =>
            {
                ViewModel.OnUserTappedClose();
            };
            BuyButton.Click += (sender, e) =>
            {
                ViewModel.OnUserTappedShoppingCart();
            };
            AddProductButton.Click += (sender, e) =>
            {
                OnAddProductButtonTapped();
            };
            AddLookButton.Click += (sender, e) =>
            {
                OnTryLookButtonTapped();
            };

            // FPS
            FpsLayout = FindViewById(Resource.Id.fpsLayout);
            // The FPS overlay is optional in the layout.
            if (FpsLayout != null)
            {
                // In production the overlay is hidden and the reference is dropped. OnResume and
                // UpdateLiveFrame test FpsLayout for null, so they skip all diagnostics work after
                // this.
                if (MakeupGeniusConfig.Instance.RuntimeEnvironment == RuntimeEnvironment.Production)
                {
                    FpsLayout.Visibility = ViewStates.Gone;
                    FpsLayout = null;
                }
                else
                {
                    DiagnosticsTextView = FindViewById<TextView>(Resource.Id.diagnosticsTextView);
                    if (DiagnosticsTextView == null)
                    {
                        // UpdateLiveFrame writes to DiagnosticsTextView without a null check, so a
                        // layout with the overlay but without the text view fails here, at
                        // creation, instead.
                        throw new Exception("If your LiveActivity has a Fps Layout, it must also have the fps subviews");
                    }
                    // ShowFps is static and shared by every instance. OnResume applies it again,
                    // so a change made while another screen was showing takes effect on return.
                    FpsLayout.Visibility = ShowFps ? ViewStates.Visible : ViewStates.Gone;
                }
            }

            // Both carousel adapters share this handler. Tapping the centered item acts as the
            // capture button; tapping any other item scrolls that item to the center. Nothing
            // happens while DisableUI has made the carousel non-clickable.
            Action<int> onItemClick = (position) =>
            {
                if (CarouselRecyclerView.Clickable)
                {
                    if (position == CarouselPosition)
                    {
                        OnCaptureButtonTapped();
                    }
                    else
                    {
                        ScrollCarouselTo(position);
                    }
                }
            };

            // Decides who owns the gesture. A move with no long-press recording lets the parent
            // RecyclerView intercept, so a horizontal swipe still scrolls the carousel. Every
            // other event keeps the touch on the item, so a recording press is not stolen by
            // scrolling.
            Action<object, View.TouchEventArgs, int> onItemTouched = (sender, e, position) =>
            {
                if (!_IsCaptureLongPressInProgress &&
                    e.Event.Action == MotionEventActions.Move)
                {
                    // Relinquishes intercepting
                    // Even if the child is centered, the user might still
                    // scroll the parent with a vertical swipe.
                    //
                    (sender as View).Parent.RequestDisallowInterceptTouchEvent(false);
                }
                else
                {
                    // Grab the beta
                    //
                    (sender as View).Parent.RequestDisallowInterceptTouchEvent(true);
                }
                // Only the centered item behaves as the record button, so Up and Cancel events end
                // or cancel a recording only there.
                if (position == CarouselPosition && CarouselRecyclerView.Clickable)
                {
                    OnCaptureButtonTouched(sender, e);
                }
                else
                {
                    // Leaving the event unhandled lets the normal click and long-click detection
                    // on the item still see it.
                    e.Handled = false;
                }
            };

            // A long press on the centered item starts recording. Long presses on other items are
            // ignored.
            Action<object, View.LongClickEventArgs, int> onLongClick = (sender, e, position) =>
            {
                if (position == CarouselPosition && CarouselRecyclerView.Clickable)
                {
                    OnCaptureButtonLongPressed(sender, e);
                }
            };
            // Positions passed to these callbacks refer to whichever of the two adapters is
            // currently attached to the carousel.
            LooksAdapter = new LooksCarouselAdapter(onItemClick, onLongClick, onItemTouched);
            ProductsAdapter = new ProductsCarouselAdapter(onItemClick, onLongClick, onItemTouched);

            // add gesture listeners to the live image view
            //
            InitGestureListeners();

        }


        /// <summary>
        /// Translate back gesture and button press to a close button tap.
        /// </summary>
        public override void OnBackPressed()
        {
            // The back button goes through the same view-model path as the close button.
            CloseButton.PerformClick();
        }


        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Only the save-look request triggers the stored action. It runs whatever the result
            // code is, and it is cleared after one run so that a later result cannot replay it.
            if (requestCode == SaveLookActivity.ShowSaveUserLookViewCode)
            {
                if (_DismissAction != null) {
                    _DismissAction();
                    _DismissAction = null;
                }
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            // update fps
            if (FpsLayout != null)
            {
                // The static ShowFps may have changed while this activity was in the background.
                FpsLayout.Visibility = ShowFps ? ViewStates.Visible : ViewStates.Gone;
            }
        }


        /// <summary>
        /// Initializes the gesture listeners.
        /// </summary>
        private void InitGestureListeners()
        {
            // Clickable must be true for the Click event below to fire. SetupViewForState turns it
            // off in before/after mode.
            LiveImageView.Clickable = true;

            LiveImageView.Click += (sender, e) =>
            {
                ViewModel.OnUserTappedScreen();
            };
            // The swipe listener's only override here raises the easter-egg gesture, which goes
            // back through the view interface.
            LiveImageView.SetOnTouchListener(new LiveImageViewSwipeTouchListener(this));

        }

        #endregion

        #region Private functions

        /// <summary>
        /// Returns the horizontal screen x of the capture button's center. For example, a button at
        /// left 440 with width 200 gives 440 + 100 = 540. This value anchors both the carousel
        /// padding and the center-lock listeners.
        /// </summary>
        private int GetCenter()
        {
            int[] location = new int[2];
            CaptureButton.GetLocationOnScreen(location);
            return location[0] + CaptureButton.Width / 2;
        }

        /// <summary>
        /// Consumes every touch, so the carousel cannot be scrolled by hand while DisableUI has
        /// this installed. EnableUI removes it by setting a null listener.
        /// </summary>
        private class ScrollDisabler : Java.Lang.Object, View.IOnTouchListener
        {
            public bool OnTouch(View v, MotionEvent e)
            {
                return true;
            }
        }

        /// <summary>
        /// Adapter for the currently-wearing strip. It keeps the caller's list reference and binds
        /// one variant per row.
        /// </summary>
        private class TryItOnCurrentlyWearingCollectionViewAdapter : RecyclerView.Adapter
        {
            private readonly TryItOnViewModel _ViewModel;
            private readonly List<ProductVariantModel> _Variants;

            public TryItOnCurrentlyWearingCollectionViewAdapter(TryItOnViewModel viewModel,
                                                                List<ProductVariantModel> variants)
            {
                _ViewModel = viewModel;
                _Variants = variants;
            }

            public override int ItemCount
            {
                get
                {
                    return _Variants.Count;
                }
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                // The cast relies on every holder coming from OnCreateViewHolder below.
                var viewHolder = holder as CurrentlyWearingItemView;
                viewHolder.ProductVariant = _Variants[position];
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                var layout = LayoutInflater.From(parent.Context)
                                           .Inflate(Resource.Layout.CurrentlyWearingCollectionViewItem,
                                                    parent, false);

                var viewHolder = new CurrentlyWearingItemView(layout);
                // Handlers are attached once, when the holder is created. A recycled holder keeps
                // the same subscriptions, and only its bound ProductVariant changes.
                viewHolder.OnDeleteButtonTapped += _ViewModel.OnUserTappedCurrentlyWearingRemove;
                viewHolder.OnInfoButtonTapped += _ViewModel.OnUserTappedCurrentlyWearingInfo;
                viewHolder.OnThumbnailTapped += _ViewModel.OnUserTappedCurrentlyWearingItem;

                return viewHolder;

            }
        }

        /// <summary>
        /// Holder for one look-products cell: a circle-cropped image plus a selection marker. A tap
        /// reports the holder's current adapter position through OnClick.
        /// </summary>
        private class LookProductsViewHolder : RecyclerView.ViewHolder
        {
            public NetworkImageView Image { get; set; }
            public Action<int> OnClick { get; set; }

            public bool IsSelected
            {
                get
                {
                    // The selection state is read back from the marker's visibility rather than
                    // kept in a field.
                    return Selector.Visibility == ViewStates.Visible;
                }
                set
                {
                    // Invisible rather than Gone keeps the marker's space, so the cell's layout
                    // does not shift when the selection changes.
                    Selector.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
                }
            }
            private View Selector { get; set; }

            public LookProductsViewHolder(View v) : base(v)
            {
                Image = v.FindViewById<NetworkImageView>(Resource.Id.image);
                Selector = v.FindViewById<View>(Resource.Id.selector);

                Image.IsCircleCrop = true;
                Image.Image.Clickable = true;
                Image.Image.Click += (sender, e) =>
                {
                    if (OnClick != null)
                    {
                        // AdapterPosition can be RecyclerView.NoPosition (-1) while the holder is
                        // being removed. LookProductsAdapter's click handler discards negative
                        // positions.
                        OnClick(AdapterPosition);
                    }
                };
            }
        }

        /// <summary>
        /// Adapter for the vertical list of looks or products that can be applied, with a single
        /// selected index.
        /// </summary>
        private class LookProductsAdapter : RecyclerView.Adapter
        {
            /// <summary>
            /// The constructor never sets this, so it starts at 0 and the first item is selected
            /// until Reload runs.
            /// </summary>
            private int _SelectedIndex;
            private List<TryItOnViewModel.LookProduct> _LookProducts;
            private readonly Action<TryItOnViewModel.LookProduct> _OnClick;

            public LookProductsAdapter(List<TryItOnViewModel.LookProduct> lookProducts,
                                       Action<TryItOnViewModel.LookProduct> onClick)
            {
                _LookProducts = lookProducts;
                _OnClick = onClick;
            }

            public void Reload(List<TryItOnViewModel.LookProduct> lookProducts, int selectedIndex = -1)
            {
                _LookProducts = lookProducts;
                // The default of -1 selects the last item. For example, 3 items give index 2. An
                // empty list gives -1, so no row matches and nothing is shown as selected.
                if (selectedIndex == -1)
                {
                    _SelectedIndex = _LookProducts.Count - 1;
                }
                else
                {
                    _SelectedIndex = selectedIndex;
                }
            }

            public override int ItemCount
            {
                get
                {
                    return _LookProducts.Count;
                }
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                var viewHolder = holder as LookProductsViewHolder;
                var lookProduct = _LookProducts[position];
                // The item's Data kind decides which field supplies the image.
                switch (lookProduct.Data)
                {
                    case TryItOnViewModel.LookProductData.ProLook:
                        viewHolder.Image.Url = lookProduct.ProLook.carouselThumbnail;
                        break;
                    case TryItOnViewModel.LookProductData.UserLook:
                        // The thumbnail file is decoded on the UI thread on every bind.
                        viewHolder.Image.Image.SetImageBitmap(BitmapFactory.DecodeFile(lookProduct.UserLook.Thumbnail));
                        break;
                    case TryItOnViewModel.LookProductData.OverriddenProLook:
                        // Any bitmap left on a recycled holder is cleared before the placeholder
                        // resource is set.
                        viewHolder.Image.Image.SetImageBitmap(null);
                        viewHolder.Image.Image.SetImageResource(Resource.Drawable.noneThumb);
                        break;
                    case TryItOnViewModel.LookProductData.Product:
                        var res = Android.App.Application.Context.Resources;
                        // Dimension resources come back in pixels and are truncated to int before
                        // they are passed to NetworkImageUtils.
                        var checkSize = (int)res.GetDimension(Resource.Dimension.look_apply_cell_check_size);
                        var cellSize = (int)res.GetDimension(Resource.Dimension.look_apply_cell_size);
                        NetworkImageUtils.SetBackground(viewHolder.Image, lookProduct.Product, checkSize, cellSize);
                        break;
                        default:
                        break;
                }
                // The selection is set on every bind, so a recycled holder never keeps the
                // previous row's marker.
                viewHolder.IsSelected = position == _SelectedIndex;
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                var layout = LayoutInflater.From(parent.Context)
                                           .Inflate(Resource.Layout.LookProductCollectionViewitem,
                                                    parent, false);
                var viewHolder = new LookProductsViewHolder(layout);
                viewHolder.OnClick = (position) =>
                {
                    // Ignores NoPosition and taps on the row that is already selected, so the
                    // callback fires only when the selection changes. The marker itself is redrawn
                    // only when the list is rebound, which happens through UpdateLookProductsList.
                    if (position >= 0 && _SelectedIndex != position)
                    {
                        _SelectedIndex = position;
                        if (_OnClick != null)
                        {
                            _OnClick(_LookProducts[_SelectedIndex]);
                        }
                    }
                };
                return viewHolder;
            }
        }
        /// <summary>
        /// Forwards the swipe listener's easter-egg gesture to the view interface, which opens the
        /// app-info screen.
        /// </summary>
        private class LiveImageViewSwipeTouchListener : OnSwipeTouchListener
        {
            private TryItOnViewModel.ITryItOnView _IView;

            public LiveImageViewSwipeTouchListener(TryItOnViewModel.ITryItOnView IView)
            {
                _IView = IView;
            }

            public override void OnShowEasterEgg()
            {
                _IView.ShowEasterEggView();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets/Sets whether FrameRate is to be shown.
        /// </summary>
        /// <value><c>true</c> if show fp; otherwise, <c>false</c>.</value>
        public static bool ShowFps { get; set; }

        /// <summary>
        /// The live image view.
        /// </summary>
        ImageView LiveImageView
        {
            get;
            set;
        }

        /// <summary>
        /// Intent extra key holding the id of a variant to edit. CreateViewModel reads it.
        /// </summary>
        public static readonly string EditVariantKey = "EditVariant";

        /// <summary>
        /// Gets/Sets the original image container view..
        /// </summary>
        /// <value>The original image container view.</value>
        View OriginalImageContainerView
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets the original image view.
        /// </summary>
        /// <value>The original image view.</value>
        ImageView OriginalImageView
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets the currently wearing panel view.
        /// </summary>
        /// <value>The currently wearing panel view.</value>
        View CurrentlyWearingContainerView
        {
            get;
            set;
        }


        /// <summary>
        /// Gets/Sets the editor bar intensity panel view.
        /// </summary>
        /// <value>The editor bar intensity panel view.</value>
        View EditorBarIntensityContainerView
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets the look product text view.
        /// </summary>
        /// <value>The look product text view.</value>
        TextView LookProductTextView
        {
            get;
            set;
        }


        /// <summary>
        /// Gets/Sets the variant text view.
        /// </summary>
        /// <value>The variant text view.</value>
        TextView VariantTextView
        {
            get;
            set;
        }


        /// <summary>
        /// Gets/Sets the currently wearing collection view.
        /// </summary>
        /// <value>The currently wearing collection view.</value>
        RecyclerView CurrentlyWearingCollectionView
        {
            get;
            set;
        }


        /// <summary>
        /// Gets/Sets the capture progress bar.
        /// </summary>
        /// <value>The capture progress bar.</value>
        ProgressBar CaptureProgressBar
        {
            get;
            set;
        }


        /// <summary>
        /// Gets/Sets the capture button.
        /// </summary>
        /// <value>The capture button.</value>
        ImageButton CaptureButton
        {
            get;
            set;
        }

        private LooksCarouselAdapter LooksAdapter
        {
            get;
            set;
        }
        private ProductsCarouselAdapter ProductsAdapter
        {
            get;
            set;
        }

        /// <summary>
        /// Replaced by a new instance on every AddCenterLockListener call. It is the persistent
        /// listener used while the UI is enabled.
        /// </summary>
        private CenterLockListener CarouselCenterLockListener
        {
            get;
            set;
        }

        /// <summary>
        /// Index of the carousel item treated as centered. onItemClick uses it to choose between
        /// capture and scroll, and OnGlobalLayout scrolls to it. It is set by taps, by
        /// ScrollToCarouselItem and by the persistent center-lock listener.
        /// </summary>
        private int CarouselPosition
        {
            get;
            set;
        }


        ImageButton CloseButton
        {
            get;
            set;
        }

        ImageButton BuyButton
        {
            get;
            set;
        }

        SeekBar BeforeAfterSlider
        {
            get;
            set;
        }

        SeekBar IntensitySlider
        {
            get;
            set;
        }

        View OriginalImageFrame
        {
            get;
            set;
        }

        ImageButton ShowCurrentlyWearingButton
        {
            get;
            set;
        }

        ImageButton HideCurrentlyWearingButton
        {
            get;
            set;
        }

        ImageButton BeforeAfterButton
        {
            get;
            set;
        }

        TextView CalibrationInstructionsTextView
        {
            get;
            set;
        }

        TextView BadgeTextView
        {
            get;
            set;
        }
        TextView TitleBarTextView
        {
            get;
            set;
        }

        Button AddProductButton
        {
            get;
            set;
        }

        Button AddLookButton
        {
            get;
            set;
        }

        RecyclerView CarouselRecyclerView
        {
            get;
            set;
        }

        RelativeLayout TitleBarContainerView
        {
            get;
            set;
        }

        RelativeLayout TitleBarBadgeView
        {
            get;
            set;
        }

        RelativeLayout CarouselContainer
        {
            get;
            set;
        }

        LinearLayout RecordBarButtonListView
        {
            get;
            set;
        }

        Button AddToCartButton
        {
            get;
            set;
        }

        RecyclerView LookProductsRecyclerView
        {
            get;
            set;
        }

        RelativeLayout LookProductsContainer
        {
            get;
            set;
        }

        private View FpsLayout
        {
            get;
            set;
        }
        private TextView DiagnosticsTextView
        {
            get;
            set;
        }

        /// <summary>
        /// True when no frame is waiting to be drawn on the UI thread. It is volatile because the
        /// frame callbacks test it on the caller's thread, while the UI-thread lambda sets it back.
        /// </summary>
        private volatile bool _ImagePresented = true;

        /// <summary>
        /// These three fields accumulate frame processing time and count between FPS refreshes. The
        /// 1,000,000 threshold paired with a refresh every second means ProcessingTime is in
        /// microseconds.
        /// </summary>
        private double _ProcessingFps;
        private double _ProcessingTime;
        private int _ProcessingCount;

        /// <summary>
        /// Set when a long press starts recording and cleared on Up or Cancel. While it is set,
        /// touch moves keep the carousel from taking over the gesture.
        /// </summary>
        private bool _IsCaptureLongPressInProgress = false;

        /// <summary>
        /// Stored by ShowSaveUserLookView and run once by OnActivityResult when the save-look
        /// activity returns.
        /// </summary>
        private Action _DismissAction;
        #endregion
        #region UI Actions

        public void OnAddProductButtonTapped()
        {
            // Called from the AddProductButton click handler set up in OnCreate.
            Logger.Information("OnAddProductButtonTapped");
            ViewModel.OnUserTappedAddProduct();
        }

        /// <summary>
        /// Export makes this method reachable by name from the Java side, so a layout onClick
        /// attribute can bind to it.
        /// </summary>
        [Java.Interop.Export()]
        public void OnAddToCartButtonTapped(View v)
        {
            Logger.Information("OnAddToCartButtonTapped");
            ViewModel.OnUserTappedAddToCart();
        }

        [Java.Interop.Export()]
        public void OnBeforeAfterButtonTapped(View v)
        {
            Logger.Information("OnBeforeAfterButtonTapped");
            // The comparison restarts at the midpoint, so half the original image is revealed.
            BeforeAfterSlider.Progress = BeforeAfterSlider.Max / 2;
            ViewModel.OnUserTappedBeforeAfter();

            // Clears the previous original image. UpdateOriginalAndLiveFrame fills it again with
            // the next frame that has a source image.
            OriginalImageView.SetImageBitmap(null);
        }

        private void OnCaptureButtonLongPressed(object sender, View.LongClickEventArgs e)
        {
            Logger.Information("OnCaptureButtonLongPressed");
            ViewModel.OnUserPressedRecord();
            // Marking the long press handled stops a click from also firing when the finger lifts.
            // The flag then keeps the touch on the item during moves.
            e.Handled = true;
            _IsCaptureLongPressInProgress = true;
        }

        private void OnCaptureButtonTouched(object sender, View.TouchEventArgs e)
        {
            // Up also arrives at the end of a plain tap on the centered item, so the view model
            // can receive a release with no recording in progress. Cancel occurs when the gesture
            // is taken away, for example by the parent.
            if (e.Event.Action == MotionEventActions.Up)
            {
                // Record button stop has been pressed
                //
                Logger.Debug("Capture button stopping recording");
                ViewModel.OnUserReleasedRecord();
                _IsCaptureLongPressInProgress = false;
            }
            else if (e.Event.Action == MotionEventActions.Cancel)
            {
                Logger.Debug("Capture button canceling recording");
                ViewModel.OnUserCanceledRecord();
                _IsCaptureLongPressInProgress = false;
            }
            // Left unhandled so the click and long-click detection on the item still receive the
            // event.
            e.Handled = false;
        }

        private void OnCaptureButtonTapped()
        {
            Logger.Information("OnCaptureButtonTapped");
            ViewModel.OnUserTappedCapture();
        }

        [Java.Interop.Export()]
        public void OnCurrentlyWearingToggleTapped(View v)
        {
            Logger.Information("OnCurrentlyWearingToggleTapped");
            ViewModel.OnUserTappedToggleCurrentlyWearing();
        }

        private void OnIntensityValueChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            Logger.Information("OnIntensityValueChanged");
            // Programmatic changes such as UpdateIntensitySlider have FromUser false. Filtering on
            // it keeps the view model's own updates from echoing back to it.
            if (e.FromUser)
            {
                ViewModel.OnUserSetEditorIntensity(e.Progress);
            }
        }

        private void OnIntensitySliderDropped(object sender, SeekBar.StopTrackingTouchEventArgs e)
        {
            Logger.Information("OnIntensitySliderDropped");
            // Reports the value at the moment the finger lifts, which lets the view model commit
            // it.
            ViewModel.OnUserDropEditorIntensity(e.SeekBar.Progress);
        }

        public void OnTryLookButtonTapped()
        {
            Logger.Information("OnTryLookButtonTapped");
            ViewModel.OnUserTappedTryLook();
        }

        private void OnBeforeAfterSliderValueChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            Logger.Information("OnBeforeAfterSliderValueChanged");
            // set the width of the clipping panel around the Makeup Scene
            // we want a margin of the slider's padding on the left and on the right of the beforeafter slider
            // this means the maximal value of the gll is reached at the center of the circle
            var padding = BeforeAfterSlider.PaddingLeft;
            // OnGlobalLayout sets Max to the live width minus both paddings, so Progress is
            // effectively in pixels. For example, width 1080 and padding 40 give Max 1000;
            // Progress 500 gives (1080 − 80) × 500 / 1000 = 500, and the frame width becomes 540.
            // Integer multiplication happens before the division, so precision is not lost to
            // truncation.
            var width = (OriginalImageView.Width - 2 * padding) * BeforeAfterSlider.Progress / BeforeAfterSlider.Max;
            OriginalImageFrame.LayoutParameters.Width = width + padding;

            // A changed LayoutParameters width only takes effect after a layout pass.
            OriginalImageFrame.RequestLayout();
        }

        #endregion

        #region ITryItOnView

        void TryItOnViewModel.ITryItOnView.SetupViewForState(TryItOnViewModel.ViewState viewState)
        {
            Logger.Debug("SetupViewForState: {0}", viewState);
            // Before/after mode hides the title bar, record bar, carousel, labels, look products
            // and intensity slider, and shows the original-image container. Every other state does
            // the reverse.
            var isBeforeAndAfter = viewState == TryItOnViewModel.ViewState.BeforeAndAfter;

            TitleBarContainerView.Visibility = isBeforeAndAfter ? ViewStates.Invisible : ViewStates.Visible;
            RecordBarButtonListView.Visibility = isBeforeAndAfter ? ViewStates.Invisible : ViewStates.Visible;
            CarouselContainer.Visibility = isBeforeAndAfter ? ViewStates.Invisible : ViewStates.Visible;
            LookProductTextView.Visibility = isBeforeAndAfter ? ViewStates.Invisible : ViewStates.Visible;
            LookProductsContainer.Visibility = isBeforeAndAfter ? ViewStates.Invisible : ViewStates.Visible;
            IntensitySlider.Visibility = isBeforeAndAfter ? ViewStates.Invisible : ViewStates.Visible;

            OriginalImageContainerView.Visibility = isBeforeAndAfter ? ViewStates.Visible : ViewStates.Invisible;
            ShowCurrentlyWearingButton.Visibility = isBeforeAndAfter ? ViewStates.Invisible : ViewStates.Visible;

            // Disabling taps on the live image keeps a stray screen tap from reaching the view
            // model during the comparison.
            LiveImageView.Clickable = !isBeforeAndAfter;
        }

        void TryItOnViewModel.ITryItOnView.UpdateLookNameLabel(string name)
        {
            TitleBarTextView.Text = name;
        }

        void TryItOnViewModel.ITryItOnView.LoadCurrentlyWearing(List<ProductVariantModel> currentlyWearingVariants)
        {
            Logger.Debug("LoadCurrentlyWearing");
            // A new adapter is built on every call, so the whole strip rebinds from the given
            // list.
            CurrentlyWearingCollectionView.SetAdapter(new TryItOnCurrentlyWearingCollectionViewAdapter(ViewModel, currentlyWearingVariants));
        }

        void TryItOnViewModel.ITryItOnView.UpdateIntensitySlider(float intensity)
        {
            // The float intensity is truncated to the SeekBar's integer range.
            IntensitySlider.Progress = (int)intensity;
        }

        void TryItOnViewModel.ITryItOnView.UpdateCartItemCount(string count)
        {
            Logger.Debug("UpdateCartItemCount");
            AddToCartButton.Text = count;
        }

        void TryItOnViewModel.ITryItOnView.UpdateEditorIntensityMinMax(float min, float max)
        {
            Logger.Debug("UpdateEditorIntensityMinMaxCurrent: {0}, {1}", min, max);
            // Only the maximum is applied to the slider; the minimum is logged and not used.
            IntensitySlider.Max = (int)max;
        }

        void TryItOnViewModel.ITryItOnView.UpdateVariantCount(string count)
        {
            Logger.Debug("UpdateVariantCount");
            BadgeTextView.Text = count;
            // The badge hides only for the exact string "0". count must not be null.
            TitleBarBadgeView.Visibility = (count.Equals("0")) ? ViewStates.Invisible : ViewStates.Visible;
        }

        void TryItOnViewModel.ITryItOnView.ShowCurrentlyWearing()
        {
            Logger.Debug("ShowCurrentlyWearing");
            // Animates the panel back to translation 0, its resting position, over 200 ms. The
            // show/hide buttons swap only after the animation ends.
            var animator = Android.Animation.ObjectAnimator.OfFloat((Java.Lang.Object)CurrentlyWearingContainerView, "translationY", new float[] { 0 });
            animator.SetDuration(200);
            animator.AnimationEnd += (sender, e) => {
                ShowCurrentlyWearingButton.Visibility = ViewStates.Invisible;
                HideCurrentlyWearingButton.Visibility = ViewStates.Visible;
            };
            animator.Start();
        }

        void TryItOnViewModel.ITryItOnView.HideCurrentlyWearing()
        {
            Logger.Debug("HideCurrentlyWearing");
            // Slides the panel down by its own height, converted to pixels, which moves it out of
            // view.
            var currentlyWearingHeight = Resources.GetDimensionPixelOffset(Resource.Dimension.currently_wearing_height);
            var animator = Android.Animation.ObjectAnimator.OfFloat((Java.Lang.Object)CurrentlyWearingContainerView, "translationY", new float[] { currentlyWearingHeight });
            animator.SetDuration(200);
            animator.AnimationEnd += (sender, e) => {
                ShowCurrentlyWearingButton.Visibility = ViewStates.Visible;
                HideCurrentlyWearingButton.Visibility = ViewStates.Invisible;

            };
            animator.Start();
        }

        /// <summary>
        /// The four branches avoid resetting the adapter when it is not needed: equal data with the
        /// products adapter already attached does nothing, equal data with the other adapter only
        /// swaps it back in, and changed data is either refreshed in place or swapped in with the
        /// new items.
        /// </summary>
        void TryItOnViewModel.ITryItOnView.UpdateCarouselWithVariants(List<ProductVariantModel> variants)
        {
            // First call: no items yet, so the products adapter is filled and attached.
            if (ProductsAdapter.Items == null)
            {
                ProductsAdapter.Items = variants;
                CarouselRecyclerView.SetAdapter(ProductsAdapter);
            }
            else
            {
                var listsEqual = CollectionUtils.IsEqualTo(ProductsAdapter.Items, variants);
                // Both adapters share the carousel, so this checks which one is currently showing.
                var adapterIsProducts = CarouselRecyclerView.GetAdapter() is ProductsCarouselAdapter;
                if (listsEqual && adapterIsProducts) {
                    return; // do nothing
                } else if (listsEqual && !adapterIsProducts) {
                    CarouselRecyclerView.SetAdapter(ProductsAdapter);
                } else if (!listsEqual && adapterIsProducts) {
                    ProductsAdapter.Items = variants;
                    ProductsAdapter.NotifyDataSetChanged();
                } else if (!listsEqual && !adapterIsProducts) {
                    ProductsAdapter.Items = variants;
                    CarouselRecyclerView.SetAdapter(ProductsAdapter);
                }
            }
        }

        void TryItOnViewModel.ITryItOnView.UpdateCarouselWithLooks(List<TryItOnViewModel.CarouselLooks> looks, int firstUserLook)
        {
            // The adapter is rebuilt and attached when it has no items or when the position where
            // user looks begin has moved, because that position changes how cells are laid out.
            if (LooksAdapter.Items == null || LooksAdapter.FirstUserLookPosition != firstUserLook)
            {
                LooksAdapter.Items = looks;
                LooksAdapter.FirstUserLookPosition = firstUserLook;
                CarouselRecyclerView.SetAdapter(LooksAdapter);
            }
            else
            {
                // Cells are compared with CarouselCellEqualityComparer rather than by reference,
                // so rebuilt lists with the same content count as equal.
                var listsEqual = CollectionUtils.IsEqualTo(LooksAdapter.Items, looks, new CarouselCellEqualityComparer());
                var adapterIsLooks = CarouselRecyclerView.GetAdapter() is LooksCarouselAdapter;
                if (listsEqual && adapterIsLooks)
                {
                    return;
                }
                else if (listsEqual && !adapterIsLooks)
                {
                    CarouselRecyclerView.SetAdapter(LooksAdapter);
                }
                else if (!listsEqual && adapterIsLooks)
                {
                    LooksAdapter.Items = looks;
                    LooksAdapter.NotifyDataSetChanged();
                }
                else if (!listsEqual && !adapterIsLooks)
                {
                    LooksAdapter.Items = looks;
                    CarouselRecyclerView.SetAdapter(LooksAdapter);
                }
            }
        }


        void TryItOnViewModel.ITryItOnView.RefreshLooksCarouselItem(int index)
        {
            // Rebinds only the given index, for example after one look's thumbnail changes.
            LooksAdapter.NotifyItemChanged(index);
        }

        void TryItOnViewModel.ITryItOnView.UseFilledCarouselSelector()
        {
            // The record-style drawable replaces the plain circle on the capture button.
            SetCaptureButtonDrawable(Resource.Drawable.button_circle_record);
        }

        void TryItOnViewModel.ITryItOnView.UseEmptyCarouselSelector()
        {
            SetCaptureButtonDrawable(Resource.Drawable.button_circle);
        }

        void TryItOnViewModel.ITryItOnView.UpdateLookProductLabel(string name)
        {
            LookProductTextView.Text = name;
        }

        void TryItOnViewModel.ITryItOnView.UpdateVariantLabel(string name)
        {
            VariantTextView.Text = name;
        }

        void TryItOnViewModel.ITryItOnView.ShowVariantLabel()
        {
            VariantTextView.Visibility = ViewStates.Visible;
        }

        void TryItOnViewModel.ITryItOnView.HideVariantLabel()
        {
            // Gone collapses the label's space, whereas Invisible would keep it.
            VariantTextView.Visibility = ViewStates.Gone;
        }

        void TryItOnViewModel.ITryItOnView.ScrollToCarouselItem(int index)
        {
            // GetChildAt indexes the views currently attached to the carousel, not adapter
            // positions. It returns null when that child is not laid out yet, such as right after
            // an adapter swap.
            var view = CarouselRecyclerView.GetChildAt(index);

            if (view == null)
            {
                CarouselPosition = index;
                // Deferred: the position is stored and OnGlobalLayout scrolls to it once layout
                // completes, removing itself from both observers.
                CarouselRecyclerView.ViewTreeObserver.AddOnGlobalLayoutListener(this);
            }
            else
            {
                ScrollCarouselTo(index);
            }
        }
        void TryItOnViewModel.ITryItOnView.UpdateLookProductsList(List<TryItOnViewModel.LookProduct> list, int selectedIndex)
        {
            // The adapter is created on the first call. The constructor does not take
            // selectedIndex, so on that first call the selection starts at 0. Later calls reload
            // the list and apply the given index.
            var adapter = LookProductsRecyclerView.GetAdapter() as LookProductsAdapter;
            if (adapter == null)
            {
                var onClick = new Action<TryItOnViewModel.LookProduct> ((item) =>
                {
                    // Selections are ignored while DisableUI has made the list non-clickable.
                    if (LookProductsRecyclerView.Clickable)
                    {
                        ViewModel.OnUserSelectedLookOrProduct(item);
                    }
                });

                LookProductsRecyclerView.SetAdapter(new LookProductsAdapter(list, onClick));
            }
            else
            {
                adapter.Reload(list, selectedIndex);
                adapter.NotifyDataSetChanged();
            }
            // The container's height depends on the item count, so its position is recomputed
            // every time.
            LayoutLookProducts(list.Count);
        }
        void TryItOnViewModel.ITryItOnView.UpdateLiveFrame(FacePaintFrame frame)
        {
            // Frames can come from off the UI thread. While one frame is still waiting to be
            // drawn, newer frames are dropped rather than queued, so drawing never falls behind
            // the camera.
            if (_ImagePresented)
            {
                _ImagePresented = false;
                // AddRef keeps the native frame alive until the UI-thread lambda releases it. Each
                // AddRef here has exactly one matching Release below.
                frame.AddRef();

                MiscUtils.RunOnUIThread(() =>
                    {
                        // A zero Handle means the Java peer of the view is gone, for example after
                        // the activity is destroyed, so drawing is skipped.
                        if (LiveImageView != null && LiveImageView.Handle != IntPtr.Zero)
                        {
                            LiveImageView.SetImageBitmap(frame.NativeImage);
                        }

                        if (FpsLayout != null)
                        {
                            var processingTime = frame.ProcessingTime;
                            _ProcessingTime += processingTime;
                            _ProcessingCount++;

                            // update the processing fps every second
                            //
                            if (_ProcessingTime > 1000000)
                            {
                                // For example, 30 frames taking 1,020,000 µs in total give
                                // 1,000,000 × 30 / 1,020,000 ≈ 29.41 FPS. Both accumulators then
                                // restart from zero.
                                _ProcessingFps = 1000000.0 * _ProcessingCount / _ProcessingTime;
                                _ProcessingCount = 0;
                                _ProcessingTime = 0;
                            }

                            // The per-stage rates come from the frame, each formatted to two
                            // decimals, followed by the frame's resolution.
                            DiagnosticsTextView.Text = string.Format("Camera FPS: {0}\nOutput FPS: {1}\nImageConversion FPS: {2}\nIntegralImage FPS: {3}\nFaceDetection FPS: {4}\nTracking FPS: {5}\nPainting FPS: {6}\nProcessingFPS: {7}\nRes: {8}x{9}",
                                frame.VideoFps.ToString("F2"), frame.OutputFps.ToString("F2"), frame.ImageConversionFps.ToString("F2"), frame.IntegralImageFps.ToString("F2"),
                                frame.FaceDetectionFps.ToString("F2"), frame.TrackingFps.ToString("F2"), frame.PaintingFps.ToString("F2"), _ProcessingFps.ToString("F2"),
                                frame.Width, frame.Height);
                        }

                        // The flag is reset and the frame released even when nothing was drawn;
                        // otherwise one late frame would block every later frame for good. The
                        // release comes after the diagnostics have read the frame.
                        _ImagePresented = true;
                        frame.Release();
                    });
            }
        }

        void TryItOnViewModel.ITryItOnView.UpdateOriginalAndLiveFrame(FacePaintFrame frame)
        {
            // The same single-frame-in-flight scheme as UpdateLiveFrame, used in before/after
            // mode, where both the source and the processed image are drawn.
            if (_ImagePresented)
            {
                _ImagePresented = false;
                frame.AddRef();
                MiscUtils.RunOnUIThread(() =>
                    {
                        // A frame without a source image leaves the original view showing whatever
                        // it last had.
                        if (OriginalImageView != null && OriginalImageView.Handle != IntPtr.Zero && frame.NativeSourceImage != null)
                        {
                            OriginalImageView.SetImageBitmap(frame.NativeSourceImage);
                        }
                        if (LiveImageView != null && LiveImageView.Handle != IntPtr.Zero)
                        {
                            LiveImageView.SetImageBitmap(frame.NativeImage);
                        }

                        _ImagePresented = true;
                        frame.Release();
                    });
            }
        }

        void TryItOnViewModel.ITryItOnView.ShowCalibrationInstructions(string message)
        {
            CalibrationInstructionsTextView.Text = message;
            CalibrationInstructionsTextView.Visibility = ViewStates.Visible;
        }

        void TryItOnViewModel.ITryItOnView.HideCalibrationInstructions()
        {
            CalibrationInstructionsTextView.Visibility = ViewStates.Gone;
        }

        void TryItOnViewModel.ITryItOnView.DisableUI()
        {
            // Turns off every editing control. The carousel is blocked from touch scrolling, and a
            // one-shot center-lock listener reports the item where any scroll already in progress
            // comes to rest.
            BeforeAfterButton.Enabled = false;
            ShowCurrentlyWearingButton.Enabled = false;
            CaptureButton.Enabled = false;
            AddProductButton.Enabled = false;
            AddLookButton.Enabled = false;
            IntensitySlider.Enabled = false;
            CarouselRecyclerView.SetOnTouchListener(new ScrollDisabler());
            AddDisposableCenterLockListener(GetCenter());
            // Clickable false is what the carousel and look-list item handlers check before
            // acting.
            CarouselRecyclerView.Clickable = false;
            LookProductsRecyclerView.Clickable = false;
        }

        void TryItOnViewModel.ITryItOnView.EnableUI()
        {
            BeforeAfterButton.Enabled = true;
            ShowCurrentlyWearingButton.Enabled = true;
            CaptureButton.Enabled = true;
            AddProductButton.Enabled = true;
            AddLookButton.Enabled = true;
            IntensitySlider.Enabled = true;
            // Removes the ScrollDisabler and puts back the persistent center-lock listener, which
            // also forwards scroll progress to the view model.
            CarouselRecyclerView.SetOnTouchListener(null);
            AddCenterLockListener(GetCenter());
            CarouselRecyclerView.Clickable = true;
            LookProductsRecyclerView.Clickable = true;
        }

        Task<bool> MakeupGeniusShared.LoginUtils.ILoginUtilsTarget.PromptForLogin(string title, string message)
        {
            // Login prompts are delegated to LoginUtils with this activity as the host for the
            // dialog.
            return LoginUtils.PromptForLogin(this, title, message);
        }

        void MakeupGeniusShared.LoginUtils.ILoginUtilsTarget.ShowLoginFailureAlert(string title, string message, Action okAction)
        {
            LoginUtils.ShowLoginFailureAlert(this, title, message, okAction);
        }

        #endregion

        #region ICameraView

        void CameraViewModel.ICameraView.PromptToEnableMicrophone(string title, string message)
        {
            Logger.Debug("PromptToEnableMicrophone");
            // The dialog cannot be cancelled, so the user must pick one of the two buttons.
            // "Remind me later" only closes the dialog.
            new AlertDialog.Builder(this)
                  .SetCancelable(false)
                  .SetTitle(title)
                  .SetMessage(message)
                  .SetNegativeButton(
                        MiscUtils.Localized("REMIND ME LATER", "remind_me_later"),
                        (s, e) => {
                            var dialog = s as AlertDialog;
                            dialog.Dismiss();
                        })
                  .SetPositiveButton(
                        MiscUtils.Localized("SETTINGS", "settings"),
                        (s, e) => {

                            // Launch application details screen in device settings. From there
                            // user can enable the permission in q.
                            //
                            var intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.FromParts("package", PackageName, null));
                            StartActivity(intent);
                        })
                  .Show();
        }

        void CameraViewModel.ICameraView.PromptToEnableCamera(string title, string message)
        {
            Logger.Debug("PromptToEnableCamera");
            // Unlike the microphone prompt, declining here clears any non-empty user look and then
            // leaves the screen through the close path.
            new AlertDialog.Builder(this)
                  .SetCancelable(false)
                  .SetTitle(title)
                  .SetMessage(message)
                  .SetNegativeButton(
                        MiscUtils.Localized("REMIND ME LATER", "remind_me_later"),
                        (s, e) =>
                        {
                            // Clear the user's look if the camera is not enabled.
                            //
                            if (!App.UserLookManager.CurrentUserLook.IsEmpty)
                            {
                                App.UserLookManager.ClearLook();
                            }
                            OnBackPressed();
                        })
                  .SetPositiveButton(
                        MiscUtils.Localized("SETTINGS", "settings"),
                        (s, e) => {
                            // Launch application details screen in device settings. From there
                            // user can enable the permission in q.
                            //
                            var intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.FromParts("package", PackageName, null));
                            StartActivity(intent);
                        })
                  .Show();
        }

        Task<bool> CameraViewModel.ICameraView.ShowPermissionRationaleMessage(string title, string message)
        {
            Logger.Debug("ShowPermissionRationaleMessage");
            // The task completes only from the OK button. The dialog cannot be cancelled, so the
            // back key cannot dismiss it without a result.
            var tcs = new TaskCompletionSource<bool>();

            new AlertDialog.Builder(this)
                  .SetCancelable(false)
                  .SetTitle(title)
                  .SetMessage(message)
                  .SetNeutralButton(MiscUtils.Localized("OK", "alert_ok"), (s, e) =>
                  {
                      tcs.SetResult(true);
                  })
                  .Show();
            
                    return tcs.Task;
        }

        void TryItOnViewModel.ITryItOnView.UpdateRecordingTimer(float percentComplete)
        {
            // The capture button is visible only at 0%. Once recording progresses, the progress
            // bar takes its place. For example, 0.25 with a Max of 100 sets progress to 25.
            CaptureButton.Visibility = percentComplete == 0 ? ViewStates.Visible : ViewStates.Gone;
            CaptureProgressBar.Progress = (int)(percentComplete * CaptureProgressBar.Max);
        }

        void TryItOnViewModel.ITryItOnView.ShowLooksView()
        {
            Logger.Debug("ShowLooksView");
            var intent = new Intent(this, typeof(LooksActivity));
            // The mode is passed as an int extra, which the looks screen reads to open in try-on
            // selection mode.
            intent.PutExtra("Mode", (int)LooksActivity.LooksActivityMode.TryOnSelect);
            StartActivity(intent);
        }

        void TryItOnViewModel.ITryItOnView.ShowProductCategoryView()
        {
            Logger.Debug("ShowProductCategoryView");
            var intent = new Intent(this, typeof(ProductsActivity));
            intent.PutExtra("Mode", (int)ProductCategoryActivity.Mode.TryOnSelect);
            StartActivity(intent);
        }

        void TryItOnViewModel.ITryItOnView.ShowShareView()
        {
            Logger.Debug("ShowShareView");
            StartActivity(typeof(ShareActivity));
        }

        void TryItOnViewModel.ITryItOnView.ShowProductDetailView(ProductVariantModel productVariant)
        {
            Logger.Debug("ShowProductDetailView");
            var intent = new Intent(this, typeof(ProductDetailActivity));
            // Only the variant's id is passed; the detail screen must look up the variant itself.
            intent.PutExtra("ProductVariant", productVariant.id);
            StartActivity(intent);
        }

        void TryItOnViewModel.ITryItOnView.Dismiss()
        {
            Logger.Debug("Dismiss");
            // Finish ends this activity; the previous activity in the stack comes back.
            Finish();
        }

        void TryItOnViewModel.ITryItOnView.ShowEasterEggView()
        {
            StartActivity(typeof(AppInfoActivity));
        }

        void TryItOnViewModel.ITryItOnView.ShowErrorMessage(string title, string message, Action okAction)
        {
            // This dialog uses the default cancelable behaviour, so okAction runs only when OK is
            // tapped, not when the dialog is dismissed another way.
            new AlertDialog.Builder(this)
                  .SetTitle(title)
                  .SetMessage(message)
                  .SetPositiveButton(MiscUtils.Localized("OK", "alert_ok"), (s, e) =>
                  {
                        if (okAction != null)
                        {
                            okAction();
                        }
                  })
                  .Show();
        }

        void MakeupGeniusShared.SaveLookUtils.ISaveLookUtilsTarget.ShowSaveUserLookView(Action dismissAction)
        {
            // Kept until OnActivityResult sees the matching request code.
            _DismissAction = dismissAction;
            // The request code must match the check in OnActivityResult for the dismiss action to
            // run.
            StartActivityForResult(typeof(SaveLookActivity), SaveLookActivity.ShowSaveUserLookViewCode);
        }

        Task<bool> MakeupGeniusShared.SaveLookUtils.ISaveLookUtilsTarget.PromptToSaveLook(string title,
                                                                       string message,
                                                                       string saveButton,
                                                                       string deleteButton)
        {
            return SaveLookUtils.PromptToSaveLook(this, title, message, saveButton, deleteButton);
        }

        Task<bool> MakeupGeniusShared.SaveLookUtils.ISaveLookUtilsTarget.PromptToOverrideLook(string title,
                                                                           string message,
                                                                           string saveButton,
                                                                           string overrideButton)
        {
            return SaveLookUtils.PromptToOverrideLook(this, title, message, saveButton, overrideButton);
        }

        Task<bool> MakeupGeniusShared.AddToCartUtils.IAddToCartUtilsTarget.PromptToCheckout(string title,
                                                                         string message,
                                                                         string checkoutButton,
                                                                         string continueButton)
        {
            return AddToCartUtils.PromptToCheckout(this, title, message, checkoutButton, continueButton);
        }
        #endregion
        #region ViewTreeObserver.IOnGlobalLayoutListener implementation

        /// <summary>
        /// Registered on two observers: the original image view's in OnCreate and the carousel's in
        /// ScrollToCarouselItem. It unregisters from both each time it runs, so each registration
        /// produces one pass once layout is complete.
        /// </summary>
        void Android.Views.ViewTreeObserver.IOnGlobalLayoutListener.OnGlobalLayout()
        {
            //remove listener
            OriginalImageView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
            // fix the original view image considering the size of the live image view
            OriginalImageView.LayoutParameters.Width = LiveImageView.Width;
            // Max becomes the live width minus the left padding on both sides, so slider progress
            // maps one to one onto pixels in OnBeforeAfterSliderValueChanged.
            BeforeAfterSlider.Max = LiveImageView.Width - BeforeAfterSlider.PaddingLeft * 2;
            //remove listener
            CarouselRecyclerView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
            // apply padding based on center of screen
            var center = GetCenter();
            // The padding equals the capture button's left edge. With center 540 and button width
            // 200, each side gets 440, which lets the first and last items scroll under the
            // button.
            var padding = center - CaptureButton.Width / 2;
            CarouselRecyclerView.SetPadding(padding, 0, padding, 0);
            // Chooses the persistent or the one-shot listener according to whether the UI is
            // currently enabled, matching what EnableUI and DisableUI would install.
            if (CarouselRecyclerView.Clickable)
            {
                // since we already have all the info we need, and there will be no new global layout event,
                // we need to start listening for the center lock
                AddCenterLockListener(center);
            }
            else
            {
                AddDisposableCenterLockListener(center);
            }
            // Completes any scroll deferred by ScrollToCarouselItem, or otherwise goes back to the
            // stored position.
            CarouselRecyclerView.SmoothScrollToPosition(CarouselPosition);

            var adapter = LookProductsRecyclerView.GetAdapter() as LookProductsAdapter;
            if (adapter != null)
            {
                // The intensity slider now has a real screen position, so the look-products list
                // can be placed against it.
                LayoutLookProducts(adapter.ItemCount);
            }
        }

        /// <summary>
        /// One-shot listener: it reports the first centered index to the view model as a look or a
        /// variant, then removes all scroll listeners. Unlike the persistent listener, it does not
        /// update CarouselPosition.
        /// </summary>
        private void AddDisposableCenterLockListener(int center)
        {
            var listener = new CenterLockListener(center);
            listener.OnCenterLock += (index) =>
            {
                if (ViewModel.LooksInCarousel)
                {
                    ViewModel.OnUserSelectedCarouselLook(index);
                }
                else
                {
                    ViewModel.OnUserSelectedCarouselVariant(index);
                }
                // Removing the listeners here makes this the only report until EnableUI or
                // OnGlobalLayout installs another listener.
                CarouselRecyclerView.ClearOnScrollListeners();
            };
            // Clearing first guarantees that only this listener is attached to the carousel.
            CarouselRecyclerView.ClearOnScrollListeners();
            CarouselRecyclerView.AddOnScrollListener(listener);
        }

        /// <summary>
        /// Persistent listener. It skips NoPosition and records the centered index in
        /// CarouselPosition before telling the view model, so taps afterwards compare against the
        /// right item.
        /// </summary>
        private void InitCarouselCenterLockListener(int center)
        {
            CarouselCenterLockListener = new CenterLockListener(center);
            CarouselCenterLockListener.OnCenterLock += (index) =>
            {
                if (index != RecyclerView.NoPosition)
                {
                    CarouselPosition = index;
                    if (ViewModel.LooksInCarousel)
                    {
                        ViewModel.OnUserSelectedCarouselLook(index);
                    }
                    else
                    {
                        ViewModel.OnUserSelectedCarouselVariant(index);
                    }
                }
            };
        }

        private void AddCenterLockListener(int center)
        {
            InitCarouselCenterLockListener(center);
            // OnScroll forwards in-progress carousel movement to the view model, in addition to
            // the final center lock.
            CarouselCenterLockListener.OnScroll = ViewModel.OnCarouselItemChanging;

            // Any earlier listener, persistent or one-shot, is removed so that only one reports.
            CarouselRecyclerView.ClearOnScrollListeners();
            CarouselRecyclerView.AddOnScrollListener(CarouselCenterLockListener);
        }

        #endregion

        #region Private helper functions

        private void ScrollCarouselTo(int position)
        {
            // CarouselPosition is set before scrolling, so the tap handlers already treat the
            // target as centered. The center-lock listener confirms the position when the scroll
            // stops.
            CarouselPosition = position;
            CarouselRecyclerView.SmoothScrollToPosition(CarouselPosition);
        }

        private void SetCaptureButtonDrawable(int id)
        {
            // On Lollipop and later, the theme-aware GetDrawable overload is used. Older releases
            // fall back to the overload without a theme.
            var sdk = (int)Android.OS.Build.VERSION.SdkInt;
            if (sdk >= (int)Android.OS.BuildVersionCodes.Lollipop)
            {
                CaptureButton.SetImageDrawable(Resources.GetDrawable(id, Theme));
            }
            else
            {
                CaptureButton.SetImageDrawable(Resources.GetDrawable(id));
            }
        }

        /// <summary>
        /// Places the look-products container so its bottom lines up with the intensity slider's
        /// bottom, using the slider's screen position. For example, slider bottom 1500, item height
        /// 120 and 3 items give a height of 360 and a top margin of 1140. OnGlobalLayout calls this
        /// again once the slider has been laid out.
        /// </summary>
        private void LayoutLookProducts(int count)
        {
            int[] location = new int[2];
            IntensitySlider.GetLocationOnScreen(location);
            var bottom = location[1] + IntensitySlider.Height;
            var height = (int)(Resources.GetDimension(Resource.Dimension.look_product_item_height) * count);

            var layoutParams = (RelativeLayout.LayoutParams)LookProductsContainer.LayoutParameters;
            layoutParams.TopMargin = bottom - height;

            // Assigning the params back makes the view request a new layout, so the margin takes
            // effect.
            LookProductsContainer.LayoutParameters = layoutParams;
        }

        #endregion
    }
}
