/*
 * Shows one product with one of its variants selected. The constructor picks the variant: either
 * the product's first variant, or the variant given along with its parent product. OnEnter fills
 * the product-wide fields. UpdateVariant refreshes everything tied to the selected variant:
 * thumbnail, name, the looks containing it, favorite state and related variants. Save toggles the
 * variant in the favorites and logs the user in first through LoginUtils when needed. Try adds the
 * variant to the user's look and opens try-on. Buy adds it to the cart and offers checkout where a
 * cart is supported.
 */
using System;
using System.Collections.Generic;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
    public class ProductDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// Also extends the save-look, login and add-to-cart helper targets, so the view can be
        /// passed straight to those helpers.
        /// </summary>
        public interface IProductDetailView : IBaseView, SaveLookUtils.ISaveLookUtilsTarget, LoginUtils.ILoginUtilsTarget, AddToCartUtils.IAddToCartUtilsTarget
        {
            void UpdateCategoryThumbnail(string url);

            void UpdateProductName(string name);
            void UpdateProductVariants(List<ProductVariantModel> variants, int selected);
            void UpdateCurrentVariantThumbnail(string url);
            void UpdateProductDescription(string productDescription);

            void UpdateLooks(List<LookModel> looks);
            void ShowLookDetailView(LookModel look);

            void UpdateRelatedVariants(List<ProductVariantModel> products);
            void ShowProductVariantDetailView(ProductVariantModel variant);

            void ScrollToCurrentVariantIndex(int index);

            void UpdateVariantName (string variantName);
            void UpdateSaveButtonChecked (bool status);

            void HideRelatedLooks ();
            void HideRelatedVariants ();

            void Dismiss ();
        }

        protected IProductDetailView View { get { return base.View as IProductDetailView; } }

        private ProductModel Product { get; set; }
        private ProductVariantModel ProductVariant { get; set; }
        private ProfileManager ProfileManager { get; set; }
        private FavoritesManager FavoritesManager { get; set; }

        protected override string AnalyticsViewName {
            get {
                return "ProductDetailView";
            }
        }

        /// <summary>
        /// The product must have at least one variant; the first one is selected.
        /// </summary>
        public ProductDetailViewModel(IBaseView view, ProductModel product) : base(view)
        {
            if (product == null) {
                throw new ArgumentNullException ("product");
            }

            Product = product;
            ProductVariant = Product.variants [0];

            ProfileManager = App.ProfileManager;
            FavoritesManager = App.FavoritesManager;
        }

        /// <summary>
        /// The product is taken from the variant's parentProduct.
        /// </summary>
        public ProductDetailViewModel(IBaseView view, ProductVariantModel productVariant) : base(view)
        {
            if (productVariant == null) {
                throw new ArgumentNullException ("productVariant");
            }

            Product = productVariant.parentProduct;
            ProductVariant = productVariant;

            ProfileManager = App.ProfileManager;
            FavoritesManager = App.FavoritesManager;
        }

        override public void OnEnter ()
        {
            base.OnEnter ();

            // Falls back to the category's thumbnailUrl when detailThumbnail is null or empty.
            string thumbnailURL = Product.category.detailThumbnail;
            if (string.IsNullOrEmpty (thumbnailURL)) {
                thumbnailURL = Product.category.thumbnailUrl;
            }
            View.UpdateCategoryThumbnail (thumbnailURL);
            View.UpdateProductName (Product.name);
            // The index is -1 when ProductVariant is not in Product.variants.
            View.UpdateProductVariants (Product.variants, Product.variants.IndexOf(ProductVariant));

            View.UpdateProductDescription(Product.description);

            // The same refresh runs again each time the user picks another variant.
            UpdateVariant (ProductVariant);

            View.ScrollToCurrentVariantIndex(Product.variants.IndexOf(ProductVariant));

            ProductAnalytics.TagProductClick(Product);
            OpenScreenAnalytics.TagProductDetail(Product.name);
        }

        public void OnUserTappedClose ()
        {
            Logger.Information ("OnUserTappedClose");
            View.Dismiss ();
        }

        /// <summary>
        /// When logged out, the save runs only from LoginUtils' success action. The Save analytics
        /// tag is sent once the login step returns, whatever its outcome.
        /// </summary>
        public async void OnUserTappedSave ()
        {
            Logger.Information ("OnUserTappedSave");
            if (ProfileManager.IsLoggedIn) {
                SaveCurrentVariant ();
            } else {
                await LoginUtils.LoginWithSuccessAction (
                    View, 
                    () => {
                        SaveCurrentVariant ();
                    });
            }
            ProductAnalytics.TagProduct (DetailPageAction.Save, ProductVariant.parentProduct.name, MiscUtils.Localized ("FAVORITE", "action_bar_favorite"));
        }

        public void OnUserTappedTry ()
        {
            Logger.Information ("OnUserTappedTry");

            App.UserLookManager.AddProductVariant(ProductVariant);
            App.ViewManager.MainViewModel.ShowTryItOnView (ProductVariant);
            ProductAnalytics.TagProduct (DetailPageAction.Try, ProductVariant.parentProduct.name, MiscUtils.Localized ("TRY IT", "look_details_try"));
        }

        /// <summary>
        /// The variant is added to the cart by id, then the checkout prompt is awaited; without
        /// cart support a message is shown instead.
        /// </summary>
        public async void OnUserTappedBuy ()
        {
            Logger.Information ("OnUserTappedBuy");
            if (ShoppingCartSupported) {
                App.ShoppingCartManager.AddToCart (ProductVariant.id, true);
                ProductAnalytics.TagProduct (DetailPageAction.Buy, ProductVariant.parentProduct.name, MiscUtils.Localized ("BUY", "look_details_buy"));
                ProductAnalytics.TagClickToBuy (ProductVariant);

                await AddToCartUtils.ShowPromptToCheckout(View);
            } else {
                ShowShoppingCartNotSupportedMessage (); 
            }
        }

        public void OnUserSelectedProductVariant (ProductVariantModel productVariant)
        {
            Logger.Information ("OnUserSelectedProductVariant {0}", productVariant.name);

            // Must be assigned before UpdateVariant. That method reads ProductVariant for
            // thumbnail, name, looks and related variants, and uses its argument only for favorite
            // state and analytics.
            ProductVariant = productVariant;
            UpdateVariant (productVariant);
        }

        public void OnUserSelectedRelatedLook (LookModel look)
        {
            Logger.Information ("OnUserSelectedRelatedLook {0}", look.name);

            if (look == null) {
                throw new ArgumentNullException("look", "Null look in OnUserSelectedRelatedLook");
            }

            View.ShowLookDetailView (look);
        }

        public void OnUserSelectedRelatedVariant (ProductVariantModel variant)
        {
            Logger.Information ("OnUserSelectedRelatedProduct {0}", variant.name);

            if (variant == null) {
                throw new ArgumentNullException("variant", "Null product in OnUserSelectedRelatedProduct");
            }

            View.ShowProductVariantDetailView(variant);
        }

        /// <summary>
        /// Posted to the UI thread. Success saves the variant; failure shows a localized alert when
        /// a view is still attached.
        /// </summary>
        private void AuthenticationCompleted(bool success)
        {
            Logger.Information ("AuthenticationCompleted {0}", success);

            MiscUtils.RunOnUIThread(() => {
                if (success) {
                    SaveCurrentVariant ();
                }
                else {
                    if(View != null) {
                        var title = MiscUtils.Localized("Authentication Failed", "login_failed_title");
                        var message = MiscUtils.Localized("Check your login credentials and try again", "login_failed_message");
                        View.ShowLoginFailureAlert(title, message, null);
                    } 
                    else {
                        Logger.Error ("View is null. Can't show login failed");
                    }
                }

            });
        }

        /// <summary>
        /// A toggle, so saving a variant that is already a favorite removes it. The button then
        /// re-reads the state from FavoritesManager.
        /// </summary>
        private void SaveCurrentVariant ()
        {
            App.FavoritesManager.ToggleFavoriteVariant(ProductVariant.id);
            UpdateFavoriteStatus (ProductVariant);
        }

        private void UpdateVariant (ProductVariantModel variant)
        { 
            View.UpdateCurrentVariantThumbnail(ProductVariant.wideThumbnail);

            View.UpdateVariantName(ProductVariant.name);

            // Scans every look in ContentManager for those whose variant list contains the current
            // variant, using the list's default equality.
            List<LookModel> looks = ContentManager.Looks.FindAll (delegate(LookModel look) {
                return look.productVariants.Contains (ProductVariant);
            });
            // A null or empty result hides the looks section instead of loading an empty list.
            if(CollectionUtils.IsNullOrEmpty(looks)) {
                View.HideRelatedLooks();
            }
            else {
                View.UpdateLooks(looks);
            }

            UpdateFavoriteStatus (variant);

            List<ProductVariantModel> relatedProductVariants = ProductVariant.relatedVariants;
            // Likewise, the related section is hidden when the variant has none.
            if(CollectionUtils.IsNullOrEmpty(relatedProductVariants)) {
                View.HideRelatedVariants();
            }
            else {
                View.UpdateRelatedVariants(relatedProductVariants);
            }

            ProductAnalytics.TagProductPageEcommerce(variant);
        }

        private void UpdateFavoriteStatus (ProductVariantModel variant)
        {
            View.UpdateSaveButtonChecked(FavoritesManager.IsFavoriteVariant (variant.id));
        }
    }
}
