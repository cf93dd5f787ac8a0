/*
 * Lists parent product categories in a vertical RecyclerView and passes user actions to a
 * ProductsViewModel. The view model calls back through IProductsView to fill the list, open the
 * category or scan screens, or ask for dismissal. The IsTopLevel argument is read twice: once to
 * hide the close button and once to configure the view model. The Dismiss field is how the host
 * activity learns the fragment wants to close.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using SelreBex.MakeupGeniusShared;
using Refit;
using SelreBex.CachedHttpDownloaderXamarin;
using Android.Support.V7.Widget;
using System.Runtime.CompilerServices;
using Android.Graphics;
using Android.Support.V4.Content;

namespace SelreBex.MakeupGeniusAndroid
{
	public class ProductsFragment : BaseFragment, ProductsViewModel.IProductsView
    {
        public const string IsTopLevelKey = "IsTopLevel";

        /// <summary>
        /// Wraps a ParentCategoryItemView. Category reads and writes straight through to that view.
        /// </summary>
        public class ParentCategoryViewHolder : RecyclerView.ViewHolder
        {
            public ParentCategoryViewHolder(ParentCategoryItemView itemView) : base(itemView)
            {
            }

            public new ParentCategoryItemView ItemView
            {
                get
                {
                    return base.ItemView as ParentCategoryItemView;
                }
            }

            public CategoryModel Category
            {
                get
                {
                    return ItemView.Category;
                }
                set
                {
                    ItemView.Category = value;
                }
            }
        }

        /// <summary>
        /// Binds CategoryModel items to ParentCategoryItemView rows. The click callback is given to
        /// each row once, when it is created. Binding only swaps in the category for that position.
        /// </summary>
        public class ParentCategoriesAdapter : RecyclerView.Adapter
        {
            List<CategoryModel> Categories
            {
                get;
                set;
            }

            Action<CategoryModel> CategoryClick
            {
                get;
                set;
            }

            public ParentCategoriesAdapter(List<CategoryModel> categories, Action<CategoryModel> categoryClick)
            {
                Categories = categories;
                CategoryClick = categoryClick;
            }

            public override int ItemCount
            {
                get
                {
                    return Categories.Count;
                }
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                // The layout root is expected to be a ParentCategoryItemView. The `as` cast gives
                // null otherwise.
                ParentCategoryItemView itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.ParentCategoryItemLayout, parent, false) as ParentCategoryItemView;
                itemView.CategoryClick = CategoryClick;
                return new ParentCategoryViewHolder(itemView);
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                CategoryModel category = Categories[position];
                ParentCategoryViewHolder parentCategoryHolder = holder as ParentCategoryViewHolder;
                parentCategoryHolder.ItemView.Category = category;
            }
        }

        RecyclerView ParentCategoriesListView
        {
            get;
            set;
        }

        new protected ProductsViewModel ViewModel
        {
            get { return base.ViewModel as ProductsViewModel; }
        }

        /// <summary>
        /// Stores the flag in the Arguments bundle, which Android restores when it recreates the
        /// fragment, rather than in a field.
        /// </summary>
        public static ProductsFragment CreateInstance(bool isTopLevel)
        {
            ProductsFragment instance = new ProductsFragment();
            Bundle arguments = new Bundle();
            arguments.PutBoolean(IsTopLevelKey, isTopLevel);
            instance.Arguments = arguments;
            return instance;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.ProductsFragmentLayout, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            TitleBar.LeftButton.Click += (sender, e) => ViewModel.OnUserTappedClose();
            // With no arguments bundle, or no stored flag, the fragment is treated as not top
            // level and the close button stays visible.
            if (Arguments != null && Arguments.GetBoolean(IsTopLevelKey, false))
                TitleBar.SetLeftButtonVisibility(false);
            TitleBar.RightButton.Click += (sender, e) => ViewModel.OnUserTappedShoppingCart();

            view.FindViewById(Resource.Id.scanButton).Click += (sender, e) => ViewModel.OnUserTappedScanProduct();

            ParentCategoriesListView = view.FindViewById<RecyclerView>(Resource.Id.parentCategoriesList);
            ParentCategoriesListView.SetLayoutManager(new LinearLayoutManager(Activity));
            // The spacing comes from a dimension resource, converted to whole pixels.
            ParentCategoriesListView.AddItemDecoration(new VerticalSpaceItemDecoration(Resources.GetDimensionPixelOffset(Resource.Dimension.parentCategoryItemMargin)));
        }

        public override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
        }
        protected override BaseViewModel CreateViewModel()
        {
            bool isTopLevel = Arguments != null && Arguments.GetBoolean(IsTopLevelKey, false);
            return new ProductsViewModel(this, isTopLevel);
        }

        void ProductsViewModel.IProductsView.LoadCategories(List<CategoryModel> categories)
        {
            ParentCategoriesListView.SetAdapter(new ParentCategoriesAdapter(categories, OnCategorySelected));
        }

        /// <summary>
        /// Copies the host activity's Mode extra, which defaults to 0, so the category screen opens
        /// in the same mode as this one.
        /// </summary>
        void ProductsViewModel.IProductsView.ShowProductCategoryView(CategoryModel parentCategory, CategoryModel category)
        {
            int mode = Activity.Intent.GetIntExtra("Mode", 0);
            Intent intent = new Intent(Activity, typeof(ProductCategoryActivity));
            intent.PutExtra("ParentCategory", parentCategory.id);
            intent.PutExtra("Category", category.id);
            intent.PutExtra("Mode", mode);

            StartActivity(intent);
        }

        void ProductsViewModel.IProductsView.ShowScanView()
        {
            Intent intent = new Intent(Activity, typeof(ScanActivity));
            StartActivity(intent);
        }

        void ProductsViewModel.IProductsView.Dismiss()
        {
            // Does nothing if the host has not subscribed. ProductsActivity subscribes Finish.
            if (Dismiss != null) Dismiss();
        }

        /// <summary>
        /// Set by the host to react when the view model asks to close.
        /// </summary>
        public Action Dismiss;

        private void OnCategorySelected(CategoryModel category)
        {
            ViewModel.OnUserSelectedCategory(category);
        }

        /// <summary>
        /// Adds Spacing above every item except adapter position 0, so n items get n - 1 gaps. For
        /// example, 3 items with a spacing of 16 px add 32 px in total.
        /// </summary>
        private class VerticalSpaceItemDecoration : RecyclerView.ItemDecoration
        {
            int Spacing;
            public VerticalSpaceItemDecoration(int spacing)
            {
                Spacing = spacing;
            }

            public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
            {
                base.GetItemOffsets(outRect, view, parent, state);
                if (parent.GetChildAdapterPosition(view) != 0)
                    outRect.Top = Spacing;
            }
        }
    }
}
