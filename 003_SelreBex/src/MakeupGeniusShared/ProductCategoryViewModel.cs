/*
 * Shows the products of one subcategory of a parent category, narrowed by color and finish
 * filters. OnEnter and category selection rebuild state in a fixed order. AllProducts comes from
 * the category, then the filter lists and indexes from those products' variants, then
 * FilteredProducts from the indexes, and the view is reloaded. FilterState tracks which filter
 * panel is open. Switching straight between panels hides the open one and shows the other in the
 * hide animation's completion callback. Picking a filter value closes the panel and applies the
 * filter only once hiding completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
    public class ProductCategoryViewModel : BaseViewModel
    {
        public interface IProductCategoryView : IBaseView
        {
            void UpdateTitle(string title);
            void LoadCategories(List<CategoryModel> categories);
            void UpdateSelectedCategory(int selectedCategoryIndex);
            void LoadProducts(List<KeyValuePair<ProductModel, List<ProductVariantModel>>> products);
            void ShowColorFilters(List<string> colorFilters);
            void ShowFinishFilters(List<string> finishFilters);
            void HideFilters (Action animationCompleted);
            void ShowProductDetail(ProductVariantModel product);
            void Dismiss ();
        }
            
        protected IProductCategoryView View { get { return base.View as IProductCategoryView; } }

        /// <summary>
        /// At most one panel is open. The state is set to Hidden before every HideFilters call, so
        /// a toggle during the animation sees the panel as closed.
        /// </summary>
        private enum ProductFilterState
        {
            Hidden,
            ColorVisible,
            FinishVisible
        }

        /// <summary>
        /// Localized label put at index 0 of both filter lists; index 0 means that attribute is not
        /// filtered.
        /// </summary>
        private readonly string AllFilter = SelreBex.MiscUtilsXamarin.MiscUtils.Localized("ALL", "products_filter_all");

        private CategoryModel ParentCategory { get; set; }
        private CategoryModel Category { get; set; }
        private ProductFilterState FilterState { get; set; }
        /// <summary>
        /// Indexes into ColorFilters and FinishFilters, reset to 0 each time the lists are rebuilt.
        /// </summary>
        private int CurrentColorFilterIndex { get; set; }
        private int CurrentFinishFilterIndex { get; set; }
        private List<string> ColorFilters { get; set; }
        private List<string> FinishFilters { get; set; }
        private List<ProductModel> AllProducts { get; set; }
        /// <summary>
        /// Each pair holds a product and only those of its variants that pass the current filters;
        /// a product with no passing variant is left out.
        /// </summary>
        private List<KeyValuePair<ProductModel, List<ProductVariantModel>>> FilteredProducts { get; set; }
        private bool _FromLiveView;

        protected override string AnalyticsViewName {
            get {
                return "ProductsView";
            }
        }

        /// <summary>
        /// Only parentCategory is checked. A null category falls back to the first subcategory, so
        /// the parent must then have at least one.
        /// </summary>
        public ProductCategoryViewModel(IBaseView view, CategoryModel parentCategory, CategoryModel category, bool fromLiveView) : base(view)
        {
            if (parentCategory == null) {
                throw new ArgumentNullException ("parentCategory");
            }

            ParentCategory = parentCategory;
            Category = category;
            if (Category == null) {
                Category = ParentCategory.subCategories [0];
            }

            _FromLiveView = fromLiveView;
        }

        override public void OnEnter ()
        {
            base.OnEnter ();

            FilterState = ProductFilterState.Hidden;

            // Order matters: UpdateFilters reads AllProducts and resets the indexes, and
            // UpdateFilteredProducts reads both.
            UpdateAllProducts ();
            UpdateFilters ();
            UpdateFilteredProducts ();

            View.UpdateTitle (ParentCategory.name.ToUpper ());
            View.LoadCategories (ParentCategory.subCategories);
            // IndexOf gives -1 when Category is not in the parent's subcategory list.
            View.UpdateSelectedCategory (ParentCategory.subCategories.IndexOf (Category));
            View.LoadProducts (FilteredProducts);
        }

        override public void OnResume()
        {
            base.OnResume();

            if(_FromLiveView) {
                OpenScreenAnalytics.TagLiveProductCategoryName(ParentCategory.name);
            }
            else {
                OpenScreenAnalytics.TagProductListView();
            }    
        }

        public void OnUserTappedBack ()
        {
            Logger.Information ("OnUserTappedBack");

            View.Dismiss ();
        }

        /// <summary>
        /// A new category resets both filters to ALL, because UpdateFilters zeroes the indexes; an
        /// open panel is closed with no callback.
        /// </summary>
        public void OnUserSelectedCategory (CategoryModel category)
        {
            Logger.Information ("OnUserSelectedCategory {0}", category.name);

            Category = category;

            UpdateAllProducts ();
            UpdateFilters ();
            UpdateFilteredProducts ();

            View.HideFilters (null);
            View.UpdateSelectedCategory (ParentCategory.subCategories.IndexOf (Category));
            View.LoadProducts (FilteredProducts);
        }

        public void OnUserToggledColorFilter ()
        {
            Logger.Information ("OnUserToggledColor");

            // Same panel open closes it. The other panel open is closed first, and color opens in
            // the completion callback. Nothing open shows color at once.
            switch (FilterState) {
            case ProductFilterState.Hidden:
                FilterState = ProductFilterState.ColorVisible;
                View.ShowColorFilters (UppercaseFilterList(ColorFilters));
                OpenScreenAnalytics.TagChooseColorFilter();
                break;
            case ProductFilterState.ColorVisible:
                FilterState = ProductFilterState.Hidden;
                View.HideFilters (null);
                break;
            case ProductFilterState.FinishVisible:
                FilterState = ProductFilterState.Hidden;
                // FilterState stays Hidden while the animation runs; ColorVisible is set only once
                // the finish panel is gone.
                View.HideFilters (() => {
                    FilterState = ProductFilterState.ColorVisible;
                    View.ShowColorFilters (UppercaseFilterList(ColorFilters));
                    OpenScreenAnalytics.TagChooseColorFilter();
                });
                break;
            }
        }

        public void OnUserSelectedColorFilter (int colorIndex)
        {
            // colorIndex refers to the list as shown, which is ColorFilters uppercased in the same
            // order, so index 0 is ALL.
            Logger.Information ("OnUserSelectedColor {0}", ColorFilters [colorIndex]);

            FilterState = ProductFilterState.Hidden;
            // The index and the product list change only after the panel has closed.
            View.HideFilters (() => {
                CurrentColorFilterIndex = colorIndex;
                UpdateFilteredProducts ();
                View.LoadProducts (FilteredProducts);
            });
        }

        /// <summary>
        /// Mirrors OnUserToggledColorFilter with the two panels swapped.
        /// </summary>
        public void OnUserToggledFinishFilter ()
        {
            Logger.Information ("OnUserToggledFinish");

            switch (FilterState) {
            case ProductFilterState.Hidden:
                FilterState = ProductFilterState.FinishVisible;                    
                View.ShowFinishFilters (UppercaseFilterList(FinishFilters));
                OpenScreenAnalytics.TagChooseFinishFilter();
                break;
            case ProductFilterState.ColorVisible:
                FilterState = ProductFilterState.Hidden;
                View.HideFilters (() => {
                    FilterState = ProductFilterState.FinishVisible;
                    View.ShowFinishFilters (UppercaseFilterList(FinishFilters));
                    OpenScreenAnalytics.TagChooseFinishFilter();
                });
                break;
            case ProductFilterState.FinishVisible:
                FilterState = ProductFilterState.Hidden;
                View.HideFilters (null);
                break;
            }
        }

        public void OnUserSelectedFinishFilter (int finishIndex)
        {
            Logger.Information ("OnUserSelectedFinish {0}", FinishFilters [finishIndex]);

            FilterState = ProductFilterState.Hidden;
            View.HideFilters (() => {
                CurrentFinishFilterIndex = finishIndex;
                UpdateFilteredProducts ();
                View.LoadProducts (FilteredProducts);
            });  
        }

        public void OnUserSelectedProduct (ProductVariantModel variant)
        {
            Logger.Information ("OnUserSelectedProduct {0}", variant);

            View.ShowProductDetail (variant);
        }

        public void OnUserTryOnProduct (ProductVariantModel variant)
        {
            Logger.Information ("OnUserTryOnProduct {0}", variant);

            App.UserLookManager.AddProductVariant(variant);

            App.ViewManager.MainViewModel.ShowTryItOnView (variant);
        }


        void UpdateAllProducts ()
        {
            // Stores a reference to the category's own list, not a copy.
            AllProducts = Category.products;
        }

        /// <summary>
        /// Rebuilt from scratch each time. For example, with three products of which one has no
        /// passing variants, it ends up with two pairs.
        /// </summary>
        void UpdateFilteredProducts ()
        {
            FilteredProducts = new List<KeyValuePair<ProductModel, List<ProductVariantModel>>> ();

            foreach (var product in AllProducts) {
                var filteredVariants = GetFilteredVariantsForProduct (product);
                if(!CollectionUtils.IsNullOrEmpty(filteredVariants)) {
                    FilteredProducts.Add (new KeyValuePair<ProductModel, List<ProductVariantModel>>(product, filteredVariants));
                }
            }
        }

        /// <summary>
        /// Gathers every variant's color families and finish, uppercased, into sorted sets, so
        /// values differing only in case merge, and puts ALL in front. For example, colors red,
        /// Pink, RED and finishes matte, Matte give [ALL, PINK, RED] and [ALL, MATTE].
        /// </summary>
        void UpdateFilters ()
        {
            CurrentColorFilterIndex = 0;
            CurrentFinishFilterIndex = 0;

            var allVariants = new List<ProductVariantModel>();
            AllProducts.ForEach ((ProductModel product) => {
                allVariants.AddRange(product.variants);
            });

            var colorFilters = new SortedSet<string> ();
            var finishFilters = new SortedSet<string> ();
            foreach (var variant in allVariants) {
                // Variants without metadata add nothing to either list.
                if (variant.metadata != null) {
                    if (!CollectionUtils.IsNullOrEmpty (variant.metadata.colorFamily)) {
                        colorFilters.UnionWith (variant.metadata.colorFamily.ConvertAll<string> ((string c) => {
                            return c.ToUpper ();
                        }));
                    }

                    if (!String.IsNullOrEmpty (variant.metadata.finish)) {
                        finishFilters.Add (variant.metadata.finish.ToUpper ());
                    }
                }
            }

            ColorFilters = new List<string> (colorFilters);
            FinishFilters = new List<string> (finishFilters);

            ColorFilters.Insert (0, AllFilter);
            FinishFilters.Insert (0, AllFilter);
        }

        List<ProductVariantModel> GetFilteredVariantsForProduct (ProductModel product)
        {
            // With both indexes at 0, the product's own variant list is returned as is, with no
            // filtering.
            if (CurrentColorFilterIndex == 0 && CurrentFinishFilterIndex == 0) {
                return product.variants;
            }

            // A variant is dropped only when it has a value for a filtered attribute and that
            // value does not match. Variants with no metadata, no color families or no finish pass
            // that filter. For example, with RED selected, a [Pink] variant is dropped and one
            // with empty colorFamily is kept.
            return product.variants.Where ((ProductVariantModel variant) => {
                if (variant.metadata != null) {
                    if (CurrentColorFilterIndex > 0) {
                        var color = ColorFilters [CurrentColorFilterIndex];
                        if (!CollectionUtils.IsNullOrEmpty (variant.metadata.colorFamily) && variant.metadata.colorFamily.FindIndex ((cf) => {
                            // Both sides are uppercased, matching the uppercased filter entries.
                            return (cf.ToUpper () == color.ToUpper ());
                        }) < 0) {
                            return false;
                        }
                    }

                    if (CurrentFinishFilterIndex > 0) {
                        var finish = FinishFilters [CurrentFinishFilterIndex];
                        if (!String.IsNullOrEmpty (variant.metadata.finish) && variant.metadata.finish.ToUpper () != finish.ToUpper ()) {
                            return false;
                        }
                    }
                }

                return true;
            }).ToList ();
        }

        /// <summary>
        /// Returns a new list. The stored entries are already uppercase except possibly the
        /// localized ALL label, which this also uppercases.
        /// </summary>
        List<string> UppercaseFilterList(List<string> filters) {
            return filters.ConvertAll ((f) => {
                return f.ToUpper ();
            });
        }
    }
}
