/*
 * Lists the parent categories and opens either a category's product list or the scan screen.
 * _IsTopLevel only selects which analytics event is sent on resume.
 */
using System;
using System.Collections.Generic;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
    public class ProductsViewModel : BaseViewModel
    {
        public interface IProductsView : IBaseView
        {
            void LoadCategories(List<CategoryModel> categories);
            void ShowProductCategoryView(CategoryModel parentCategory, CategoryModel category);
            void ShowScanView ();
            void Dismiss ();
        }

        protected IProductsView View { get { return base.View as IProductsView; } }
        private bool _IsTopLevel;

        protected override string AnalyticsViewName {
            get {
                return "ProductsView";
            }
        }

        public ProductsViewModel(IBaseView view, bool isTopLevel) : base(view)
        {
            _IsTopLevel = isTopLevel;
        }

        override public void OnEnter ()
        {
            base.OnEnter ();

            // Categories are read from ContentManager only once the app reports itself
            // initialized; before that, the list is left unloaded.
            if(!App.IsInitialized) {
                return;
            }

            View.LoadCategories (ContentManager.ParentCategories);
        }

        override public void OnResume()
        {
            base.OnResume();

            if(_IsTopLevel) {
                OpenScreenAnalytics.TagProductCategory();
            }
            else {
                OpenScreenAnalytics.TagLiveProductCategory();
            }
        }

        public void OnUserTappedClose() {
            Logger.Information ("OnUserTappedClose");
            View.Dismiss();
        }

        public void OnUserTappedScanProduct() {
            Logger.Information ("OnUserTappedScanProduct");
            View.ShowScanView();
        }

        /// <summary>
        /// The tapped category must have a parentCategory. One without a parent throws instead of
        /// opening, and otherwise the view receives both the parent and the tapped category.
        /// </summary>
        public void OnUserSelectedCategory (CategoryModel category)
        {
            Logger.Information ("OnUserSelectedCategory {0}", category.name);

            if(category.parentCategory == null) {
                throw new Exception("Leaf category must have a parent category");
            }

            View.ShowProductCategoryView(category.parentCategory, category);
        }

    }
}
