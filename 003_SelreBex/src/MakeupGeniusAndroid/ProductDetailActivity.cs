/*
 * Shows the detail screen for one product or one product variant. CreateViewModel builds a
 * ProductDetailViewModel from the intent extras, OnCreate binds the layout and sends taps to that
 * view model, and the view model then pushes names, images, variants and related content back
 * through the explicit IProductDetailView methods. The horizontal variant strip is padded so any
 * item can sit at screen center, and choosing a variant scrolls it there. The activity is also the
 * target for the save, login and cart helpers, and it forwards their prompts to the shared
 * utilities with itself as the context.
 */
using System;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Graphics;
using AndroidHUD;
using SelreBex.MakeupGeniusShared;
using static SelreBex.MakeupGeniusShared.AddToCartUtils;
using static SelreBex.MakeupGeniusShared.LoginUtils;
using static SelreBex.MakeupGeniusShared.SaveLookUtils;
using Android.Support.V7.Widget;
using SelreBex.CachedHttpDownloaderXamarin;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;

namespace SelreBex.MakeupGeniusAndroid
{
    [Activity (ScreenOrientation = ScreenOrientation.Portrait)]			
	public class ProductDetailActivity : BaseActivity, ProductDetailViewModel.IProductDetailView, ISaveLookUtilsTarget, ILoginUtilsTarget, IAddToCartUtilsTarget
	{
        /// <summary>
        /// Intent extra key for a product id. It is used only when no usable variant id is
        /// supplied.
        /// </summary>
        public const string ProductKey = "Product";
        /// <summary>
        /// Intent extra key for a variant id. CreateViewModel checks it first, and
        /// ShowProductVariantDetailView uses it to open another instance of this activity.
        /// </summary>
        public const string ProductVariantKey = "ProductVariant";

        private NetworkImageView ProductThumbnailImageView
        {
            get;
            set;
        }

        private TextView ProductNamePrimary
        {
            get;
            set;
        }

        private TextView ProductNameSecondary
        {
            get;
            set;
        }

        private NetworkImageView VariantThumbnailImageView
        {
            get;
            set;
        }

        private TextView ProductDescriptionTextView
        {
            get;
            set;
        }

        private RecyclerView VariantsListView
        {
            get;
            set;
        }

        /// <summary>
        /// Horizontal midpoint of the screen in pixels. It is set once in OnCreate and later used
        /// as the target when a chosen variant is scrolled to center.
        /// </summary>
        int _Center;

        private LooksCollection RelatedLooksListView
        {
            get;
            set;
        }

        private VariantsCollection RelatedVariantsListView
        {
            get;
            set;
        }

        private TextView VariantNameTextView
        {
            get;
            set;
        }

        private Button SaveButton
        {
            get;
            set;
        }

        private LinearLayout RelatedLooksLayout
        {
            get;
            set;
        }

        private LinearLayout RelatedVariantsLayout
        {
            get;
            set;
        }

        /// <summary>
        /// Hides the base property with a typed view. The cast gives null if the base view model is
        /// of another type.
        /// </summary>
        protected new ProductDetailViewModel ViewModel
        {
            get
            {
                return base.ViewModel as ProductDetailViewModel;
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ProductDetailView);
            ProductThumbnailImageView = FindViewById<NetworkImageView>(Resource.Id.productThumbnailImageView);
            ProductNamePrimary = FindViewById<TextView>(Resource.Id.productNamePrimary);
            ProductNameSecondary = FindViewById<TextView>(Resource.Id.productNameSecondary);
            VariantThumbnailImageView = FindViewById<NetworkImageView>(Resource.Id.variantThumbnailImageView);
            ProductDescriptionTextView = FindViewById<TextView>(Resource.Id.productDescription);
            VariantsListView = FindViewById<RecyclerView>(Resource.Id.variantsListView);
            RelatedLooksListView = FindViewById<LooksCollection>(Resource.Id.relatedLooksCollectionView);
            RelatedVariantsListView = FindViewById<VariantsCollection>(Resource.Id.relatedVariantsListView);
            VariantNameTextView = FindViewById<TextView>(Resource.Id.variantName);
            SaveButton = FindViewById<Button>(Resource.Id.saveButton);
            RelatedLooksLayout = FindViewById<LinearLayout>(Resource.Id.relatedLooksLayout);
            RelatedVariantsLayout = FindViewById<LinearLayout>(Resource.Id.relatedVariantsLayout);

            // initialize variant thumbnail image view
            VariantThumbnailImageView.Image.SetScaleType(ImageView.ScaleType.CenterInside);
            // Caps the variant image between 100 and 200 dp, converted for the device density. For
            // example, at a density of 2.0 these become 200 and 400 pixels.
            int maxHeightDp = 200;
            int minHeightDp = 100;
            float maxHeightPixels = TypedValue.ApplyDimension(ComplexUnitType.Dip, maxHeightDp, Resources.DisplayMetrics);
            float minHeightPixels = TypedValue.ApplyDimension(ComplexUnitType.Dip, minHeightDp, Resources.DisplayMetrics);
            VariantThumbnailImageView.Image.SetMaxHeight((int)maxHeightPixels);
            VariantThumbnailImageView.Image.SetMinimumHeight((int)minHeightPixels);
            VariantThumbnailImageView.Image.SetAdjustViewBounds(true);

            VariantsListView.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));

            // These handlers read ViewModel only when a tap happens.
            TitleBar.LeftButton.Click += (sender, e) => ViewModel.OnUserTappedClose();
            TitleBar.RightButton.Click += (sender, e) => ViewModel.OnUserTappedShoppingCart();

            SaveButton.Click += (sender, e) => ViewModel.OnUserTappedSave();
            FindViewById(Resource.Id.tryButton).Click += (sender, e) => ViewModel.OnUserTappedTry();
            FindViewById(Resource.Id.buyButton).Click += (sender, e) => ViewModel.OnUserTappedBuy();

            // Centering math: on a 1080 px wide screen _Center is 540, and with a 200 px item the
            // offset is 540 - 100 = 440. Padding 440 on each side lets the first and last items
            // reach the center.
            _Center = Resources.DisplayMetrics.WidthPixels / 2;
            int variantDimension = Resources.GetDimensionPixelSize(Resource.Dimension.productVariantItemHeight);
            int offset = _Center - variantDimension / 2;

            VariantsListView.SetPadding(offset, 0, offset, 0);
            VariantsListView.AddOnScrollListener(new CenterLockListener(_Center));

            // Subscribing a method group of ViewModel reads the instance right away, so the view
            // model must already exist by this point, after base.OnCreate.
            RelatedVariantsListView.OnVariantSelected += ViewModel.OnUserSelectedRelatedVariant;
            RelatedLooksListView.OnLookSelected += ViewModel.OnUserSelectedRelatedLook;
            RelatedLooksListView.ShowTryButton = false;

            // Turns off the default item animations, so rebinding items does not animate.
            VariantsListView.SetItemAnimator(null);
        }

        /// <summary>
        /// Adds the centering offset before the first item and after the last one. With a single
        /// item only the first-item branch runs, so it gets the left offset only.
        /// </summary>
        class VariantsItemDecoration : RecyclerView.ItemDecoration
        {
            int _Offset;

            public VariantsItemDecoration(int offset)
            {
                _Offset = offset;
            }

            public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
            {
                base.GetItemOffsets(outRect, view, parent, state);
                int position = parent.GetChildLayoutPosition(view);
                // A view that has no layout position yet gets no offset.
                if (position == RecyclerView.NoPosition)
                    return;
                int itemCount = state.ItemCount;
                if (position == 0)
                {
                    outRect.Set(_Offset, 0, 0, 0);
                }
                // else if it's the last item
                else if (itemCount > 0 && position == itemCount - 1)
                {
                    outRect.Set(0, 0, _Offset, 0);
                }
            }
        }

        /// <summary>
        /// Prefers a variant id. If that id is missing or cannot be found, it logs a warning and
        /// falls back to the product id. A missing product id throws ArgumentNullException, and an
        /// unknown one throws ArgumentException.
        /// </summary>
        protected override BaseViewModel CreateViewModel()
        {
            // check to see if we were passed a variant id
            string productVariantId = Intent.GetStringExtra(ProductVariantKey);
            if (productVariantId != null && !string.IsNullOrEmpty(productVariantId))
            {
                // first check to make sure we have the correct variant
                ProductVariantModel variant = App.ContentManager.GetProductVariantById(productVariantId);

                if (variant != null)
                {

                    return new ProductDetailViewModel(this, variant);
                }
                else
                {
                    Logger.Warning("Unable to find product variant with id {0}. Launching with Product instead", 
                        productVariantId);
                }
            }

            // otherwise look for product id
            // first check to make sure we have the correct product
            string productId = Intent.GetStringExtra(ProductKey);
            if (productId == null)
            {
                throw new ArgumentNullException(ProductKey,
                    "Must supply a product id as an intent extra when creating ProductDetailActivity");
            }

            ProductModel product = App.ContentManager.GetProductById(productId);

            if (product == null)
            {
                throw new ArgumentException(
                    "Must supply a valid product id as an intent extra when creating ProductDetailActivity");
            }

            return new ProductDetailViewModel(this, product);
        }

        void ProductDetailViewModel.IProductDetailView.UpdateCategoryThumbnail(string url)
        {
            ProductThumbnailImageView.Url = url;
        }

        void ProductDetailViewModel.IProductDetailView.Dismiss()
        {
            Finish();
        }

        /// <summary>
        /// Shows the name in upper case. The variant name is treated the same way in
        /// UpdateVariantName.
        /// </summary>
        void ProductDetailViewModel.IProductDetailView.UpdateProductName(string name)
        {
            ProductNamePrimary.Text = name.ToUpper();
        }

        /// <summary>
        /// Each call builds a new adapter and replaces the old one. Two handlers are added in
        /// order: the view model hears about the selection first, then the strip scrolls.
        /// </summary>
        void ProductDetailViewModel.IProductDetailView.UpdateProductVariants(List<ProductVariantModel> variants, int selected)
        {
            VariantsListRecyclerViewAdapter adapter = new VariantsListRecyclerViewAdapter(variants, selected);

            adapter.ItemSelected += ViewModel.OnUserSelectedProductVariant;
            adapter.ItemSelected += (ProductVariantModel variant) =>
            {
                LinearLayoutManager layoutManager = (LinearLayoutManager)VariantsListView.GetLayoutManager();
                int index = variants.IndexOf(variant);
                View v = layoutManager.FindViewByPosition(index);
                // Scrolls by the distance from the item's midpoint to the screen center. For
                // example, with Left 600 and Right 800 the midpoint is 700, and 700 - 540 = 160 px
                // to the right.
                int distance = (v.Left + v.Right) / 2 - _Center;
                VariantsListView.SmoothScrollBy(distance, 0);
            };

            VariantsListView.SetAdapter(adapter);
        }

        void ProductDetailViewModel.IProductDetailView.UpdateCurrentVariantThumbnail(string url)
        {
            VariantThumbnailImageView.Url = url;
        }

        void ProductDetailViewModel.IProductDetailView.UpdateProductDescription(string productDescription)
        {
            // Renders the HTML description as styled text. Tags that Android's parser does not
            // handle go to the UlTagHandler.
            ProductDescriptionTextView.TextFormatted = Html.FromHtml(productDescription, null, new UlTagHandler());
        }

        /// <summary>
        /// Shows the related-looks section before filling it. HideRelatedLooks sets it to Gone, so
        /// it takes no space.
        /// </summary>
        void ProductDetailViewModel.IProductDetailView.UpdateLooks(List<LookModel> looks)
        {
            RelatedLooksLayout.Visibility = ViewStates.Visible;
            RelatedLooksListView.Looks = looks;
        }

        void ProductDetailViewModel.IProductDetailView.ShowLookDetailView(LookModel look)
        {
            Intent intent = new Intent(this, typeof(LookDetailActivity));
            intent.PutExtra("Look", look.id);
            StartActivity(intent);
        }

        /// <summary>
        /// Makes the related-variants section visible and then fills it. HideRelatedVariants sets
        /// it to Gone.
        /// </summary>
        void ProductDetailViewModel.IProductDetailView.UpdateRelatedVariants(List<ProductVariantModel> variants)
        {
            RelatedVariantsLayout.Visibility = ViewStates.Visible;
            RelatedVariantsListView.Variants = variants;
        }

        /// <summary>
        /// Opens a new instance of this same activity with only the variant extra set, so its
        /// CreateViewModel takes the variant path.
        /// </summary>
        void ProductDetailViewModel.IProductDetailView.ShowProductVariantDetailView(ProductVariantModel variant)
        {
            Intent intent = new Intent(this, typeof(ProductDetailActivity));
            intent.PutExtra(ProductDetailActivity.ProductVariantKey, variant.id);
            StartActivity(intent);
        }

        /// <summary>
        /// Jumps to the index without animation, unlike the smooth scroll used when a variant is
        /// tapped.
        /// </summary>
        void ProductDetailViewModel.IProductDetailView.ScrollToCurrentVariantIndex(int index)
        {
            VariantsListView.ScrollToPosition(index);
        }

        /// <summary>
        /// The same upper-cased variant name goes to both the variant label and the secondary
        /// product-name label.
        /// </summary>
        void ProductDetailViewModel.IProductDetailView.UpdateVariantName(string variantName)
        {
            VariantNameTextView.Text = variantName.ToUpper();
            ProductNameSecondary.Text = variantName.ToUpper();
        }

        void ProductDetailViewModel.IProductDetailView.UpdateSaveButtonChecked(bool status)
        {
            // Puts the filled or empty save icon above the button text. A 0 in the other positions
            // means no drawable there.
            SaveButton.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, status ? Resource.Drawable.IconSaveFilled : Resource.Drawable.IconSaveEmpty, 0, 0);
        }

        void ProductDetailViewModel.IProductDetailView.HideRelatedLooks()
        {
            RelatedLooksLayout.Visibility = ViewStates.Gone;
        }

        void ProductDetailViewModel.IProductDetailView.HideRelatedVariants()
        {
            RelatedVariantsLayout.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Each helper prompt below is forwarded to the shared utility, with this activity passed
        /// in as the context the dialogs need.
        /// </summary>
        System.Threading.Tasks.Task<bool> IAddToCartUtilsTarget.PromptToCheckout(string title, string message, string checkoutButton, string continueButton)
        {
            return AddToCartUtils.PromptToCheckout(this, title, message, checkoutButton, continueButton);
        }

        void ISaveLookUtilsTarget.ShowSaveUserLookView(Action dismissAction)
        {
            // Opens SaveLookActivity for a result, tagged with that activity's request code.
            StartActivityForResult(typeof(SaveLookActivity), SaveLookActivity.ShowSaveUserLookViewCode);
        }

        System.Threading.Tasks.Task<bool> ISaveLookUtilsTarget.PromptToSaveLook(string title, string message, string saveButton, string deleteButton)
        {
            return SaveLookUtils.PromptToSaveLook(this, title, message, saveButton, deleteButton);
        }

        System.Threading.Tasks.Task<bool> ISaveLookUtilsTarget.PromptToOverrideLook(string title, string message, string saveButton, string overrideButton)
        {
            return SaveLookUtils.PromptToOverrideLook(this, title, message, saveButton, overrideButton);
        }

        System.Threading.Tasks.Task<bool> ILoginUtilsTarget.PromptForLogin(string title, string message)
        {
            return LoginUtils.PromptForLogin(this, title, message);
        }

        void ILoginUtilsTarget.ShowLoginFailureAlert(string title, string message, Action okAction)
        {
            LoginUtils.ShowLoginFailureAlert(this, title, message, okAction);
        }
    }
}
