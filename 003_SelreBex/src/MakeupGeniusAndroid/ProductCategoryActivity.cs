/*
 * Shows one product category as a screen: a tab strip of sibling categories, color and finish
 * filter toggles with a shared drop-down list, and a two-column grid of product variants.
 * CreateViewModel reads the intent extras to build a ProductCategoryViewModel. From then on,
 * button and tap handlers only forward to the view model, which calls back through the
 * IProductCategoryView methods to redraw tabs, filters and products, open details or close the
 * screen. The Mode extra is read both when building the view model and again in LoadProducts, so
 * both places must use the same default. The two adapters are nested types that turn list
 * positions into views and report taps back through delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class ProductCategoryActivity : BaseActivity, ProductCategoryViewModel.IProductCategoryView
	{
		/// <summary>
		/// Intent extra keys read by CreateViewModel and LoadProducts; callers that start this
		/// activity must use these same strings.
		/// </summary>
		public const string ParentCategoryKey = "ParentCategory";
		public const string CategoryKey = "Category";
		public const string ModeKey = "Mode";

		/// <summary>
		/// Null if the base view model is of another type; CreateViewModel is what supplies a
		/// ProductCategoryViewModel here.
		/// </summary>
		protected ProductCategoryViewModel ViewModel { get { return base.ViewModel as ProductCategoryViewModel; } }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView (Resource.Layout.ProductCategoryLayout);

			// The view properties must be assigned before the handlers and layout managers below
			// use them.
			CategoriesLinearLayout = FindViewById<CustomTabLayout> (Resource.Id.CategoriesLinearLayout);
			ColorFilterButton = FindViewById<Button> (Resource.Id.ColorFilterButton);
			FinishFilterButton = FindViewById<Button> (Resource.Id.FinishFilterButton);
			FiltersListView = FindViewById<RecyclerView> (Resource.Id.FiltersListView);
			ProductsListView = FindViewById<RecyclerView> (Resource.Id.ProductsListView);

			// Each handler only forwards to the view model; no UI state changes here, it arrives
			// back through the interface methods.
			TitleBar.LeftButton.Click += (object sender, EventArgs e) =>
			{ ViewModel.OnUserTappedBack(); };
			TitleBar.RightButton.Click += (object sender, EventArgs e) =>
			{ ViewModel.OnUserTappedShoppingCart(); };
			ColorFilterButton.Click += (object sender, EventArgs e) =>
			{ ViewModel.OnUserToggledColorFilter(); };
			FinishFilterButton.Click += (object sender, EventArgs e) =>
			{ ViewModel.OnUserToggledFinishFilter(); };

			// Both toggles start with the down arrow at their end side, matching the hidden filter
			// list; ShowColorFilters, ShowFinishFilters and HideFilters swap it.
			ColorFilterButton.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.Arrow, 0);
			FinishFilterButton.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.Arrow, 0);

			FiltersListView.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Vertical, false));
			FiltersListView.Visibility = ViewStates.Gone;

			// Products lay out in two columns; the decoration gets the same column count as the
			// layout manager.
			ProductsListView.SetLayoutManager(new GridLayoutManager(this, 2, GridLayoutManager.Vertical, false));
			ProductsListView.AddItemDecoration(new GridSpacingItemDecoration(2, 2, true));
		}

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
		}

		protected override BaseViewModel CreateViewModel()
		{
			// The parent category is required: a missing extra or an id the content manager can't
			// resolve throws before any view model exists.
			var parentCategoryId = this.Intent.GetStringExtra(ParentCategoryKey);
			if (parentCategoryId == null)
				throw new ArgumentNullException(ParentCategoryKey, "Must supply a parent category id when creating a ProductCategoryActivity");
			var parentCategory = App.ContentManager.GetCategoryById(parentCategoryId);
			if (parentCategory == null)
				throw new ArgumentException("Must supply a valid parent category id when creating a ProductCategoryActivity");

			// The category is optional; an unknown id is only logged and null is passed on,
			// leaving the choice of category to the view model.
			var categoryId = Intent.GetStringExtra(CategoryKey);
			CategoryModel category = null;
			if (categoryId != null)
			{
				category = App.ContentManager.GetCategoryById(categoryId);
				if (category == null)
				{
					Logger.Warning("Can't find category with id {0}", categoryId);
				}
			}

			// With no Mode extra the screen falls back to TryOnSelect; the view model only gets a
			// flag saying whether that mode is active.
			var mode = (Mode)Intent.GetIntExtra(ModeKey, (int)Mode.TryOnSelect);
			
			return new ProductCategoryViewModel(this, parentCategory, category, mode == Mode.TryOnSelect);
		}

		#region IProductCategoryView implementation

		void ProductCategoryViewModel.IProductCategoryView.UpdateTitle(string title)
		{
			TitleBar.SetTitleText(title);
		}

		void ProductCategoryViewModel.IProductCategoryView.LoadCategories(List<CategoryModel> categories)
		{
			// Old tabs are cleared first so repeated calls replace the strip instead of appending
			// to it.
			CategoriesLinearLayout.RemoveAllTabs();

			foreach (var category in categories)
			{
				// Each lambda captures its own loop variable, so a tab reports the category it was
				// built for.
				CategoriesLinearLayout.AddTab(category.name, () =>
				{ ViewModel.OnUserSelectedCategory(category); });
			}
		}

		void ProductCategoryViewModel.IProductCategoryView.UpdateSelectedCategory(int selectedCategoryIndex)
		{
			CategoriesLinearLayout.SelectTab(selectedCategoryIndex);
		}

		void ProductCategoryViewModel.IProductCategoryView.LoadProducts(List<KeyValuePair<ProductModel, List<ProductVariantModel>>> products)
		{
			// The default here is TryOnSelect, matching CreateViewModel, so an intent without a
			// Mode extra wires the grid the same way the view model was built.
			var mode = (Mode)Intent.GetIntExtra(ModeKey, (int)Mode.TryOnSelect);
			
			// Actions left null hide their button in ProductViewHolder, so each mode shows exactly
			// one extra button.
			Action<ProductVariantModel> selectAction = null;
			Action<ProductVariantModel> tryAction = null;
			Action<ProductVariantModel> infoAction = null;
			switch (mode)
			{
			// Here a tap opens details and a try-on button is shown; TryOnSelect does the reverse,
			// tapping tries on and an info button opens details.
			case Mode.ShowDetailsOnSelect:
				selectAction = ViewModel.OnUserSelectedProduct;
				tryAction = ViewModel.OnUserTryOnProduct;
				break;
			case Mode.TryOnSelect:
				selectAction = ViewModel.OnUserTryOnProduct;
				infoAction = ViewModel.OnUserSelectedProduct;
				break;
			default:
				throw new InvalidOperationException("Unsupported Mode");
			}
			// Only the first variant of each product is shown, so every product's variant list
			// needs at least one entry or indexing throws.
			ProductsListView.SetAdapter(new ProductsAdapter(this, products.Select(x => x.Value[0]).ToList(), selectAction, tryAction, infoAction));
		}

		void ProductCategoryViewModel.IProductCategoryView.ShowColorFilters(List<string> colorFilters)
		{
			// Color and finish filters share one list view; showing one replaces the other's
			// adapter and points that button's arrow up.
			FiltersListView.SetAdapter(new FiltersAdapter(this, colorFilters, ViewModel.OnUserSelectedColorFilter));
			FiltersListView.Visibility = ViewStates.Visible;

			ColorFilterButton.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.ArrowUp, 0);
		}

		void ProductCategoryViewModel.IProductCategoryView.ShowFinishFilters(List<string> finishFilters)
		{
			FiltersListView.SetAdapter(new FiltersAdapter(this, finishFilters, ViewModel.OnUserSelectedFinishFilter));
			FiltersListView.Visibility = ViewStates.Visible;

			FinishFilterButton.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.ArrowUp, 0);
		}

		void ProductCategoryViewModel.IProductCategoryView.HideFilters(Action animationCompleted)
		{
			// Hiding is immediate, so the completion callback runs synchronously right after both
			// arrows are reset.
			FiltersListView.Visibility = ViewStates.Gone;

			ColorFilterButton.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.Arrow, 0);
			FinishFilterButton.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.Arrow, 0);

			if (animationCompleted != null)
				animationCompleted();
		}

		void ProductCategoryViewModel.IProductCategoryView.ShowProductDetail(ProductVariantModel variant)
		{
			var intent = new Intent(this, typeof(ProductDetailActivity));
			// ProductDetailActivity receives only the variant id under this literal key.
			intent.PutExtra("ProductVariant", variant.id);
			StartActivity(intent);
		}

		void ProductCategoryViewModel.IProductCategoryView.Dismiss()
		{
			Finish();
		}

		#endregion

		#region Properties

		CustomTabLayout CategoriesLinearLayout { get; set; }

		Button ColorFilterButton { get; set; }

		Button FinishFilterButton { get; set; }

		RecyclerView FiltersListView { get; set; }

		RecyclerView ProductsListView { get; set; }

		/// <summary>
		/// Values are passed through the intent as ints, so ShowDetailsOnSelect is 0 and
		/// TryOnSelect is 1.
		/// </summary>
		public enum Mode
		{
			ShowDetailsOnSelect,
			TryOnSelect
		}

		public class FilterViewHolder : RecyclerView.ViewHolder
		{
			public FilterViewHolder(TextView itemView) : base(itemView) { }

			/// <summary>
			/// Returns the base view as a TextView; OnCreateViewHolder always builds one.
			/// </summary>
			public TextView ItemView { get { return base.ItemView as TextView; } }

			public string Filter
			{
				get { return ItemView.Text; }
				set { ItemView.Text = value; }
			}
		}

		/// <summary>
		/// Lists filter names as padded text rows and reports the tapped row's index to the
		/// callback.
		/// </summary>
		public class FiltersAdapter : RecyclerView.Adapter
		{
			List<string> Filters { get; set; }
			Action<int> FilterClick { get; set; }
			Context Parent { get; set; }
			/// <summary>
			/// Rows alternate by position: 0 white, 1 this light grey, 2 white again.
			/// </summary>
			readonly Color BackgroundColorOdd = new Color (245, 245, 245);
			readonly Color BackgroundColorEven = Color.White;

			public FiltersAdapter(Context parent, List<string> filters, Action<int> filterClick)
			{
				this.Parent = parent;
				this.Filters = filters;
				this.FilterClick = filterClick;
			}

			public override int ItemCount {
				get { return Filters.Count; }
			}

			// Create new views (invoked by the layout manager)
			public override RecyclerView.ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType)
			{
				// Rows are built in code rather than inflated, so padding, font and size are all
				// set here.
				var itemView = new TextView (Parent);
				int leftPadding = (int)Parent.Resources.GetDimension(Resource.Dimension.filter_padding_left);
				int otherPadding = (int)Parent.Resources.GetDimension(Resource.Dimension.filter_padding_top);
				itemView.SetPadding (leftPadding, otherPadding, otherPadding, otherPadding);
				var layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
				itemView.LayoutParameters = layoutParams;
				itemView.SetTypeface(Typeface.CreateFromAsset(parent.Context.Assets, "Fonts/Gotham-Light.otf"), TypefaceStyle.Normal);
				// GetDimension returns pixels, and dividing by density turns them back into the
				// unit TextSize expects; 32 px at density 2 gives 16.
				itemView.TextSize = parent.Context.Resources.GetDimension (Resource.Dimension.text_size_normal) / parent.Context.Resources.DisplayMetrics.Density;

				itemView.Click += (sender, e) =>
				{
					if (FilterClick != null) {
						// The index is looked up from the row text at tap time, so with duplicate
						// filter names the first match's index is reported.
						FilterClick(Filters.IndexOf(itemView.Text));
					}
				};

				return new FilterViewHolder (itemView);
			}
			// Replace the contents of a view (invoked by the layout manager)
			public override void OnBindViewHolder (RecyclerView.ViewHolder holder, int position)
			{
				(holder as FilterViewHolder).Filter = Filters [position];
				(holder as FilterViewHolder).ItemView.SetBackgroundColor(position % 2 == 0 ? BackgroundColorEven : BackgroundColorOdd);
			}
		}

		class ProductViewHolder : RecyclerView.ViewHolder
		{
			/// <summary>
			/// Handlers are attached once per holder but read ProductVariant when tapped, so a
			/// recycled holder reports the variant it is currently bound to.
			/// </summary>
			public ProductViewHolder(GridItemView itemView, Action<ProductVariantModel> clickAction, Action<ProductVariantModel> tryAction, Action<ProductVariantModel> infoAction)
				: base(itemView)
			{
				itemView.Click += (sender, e) =>
				{
					// clickAction is called without a null check; LoadProducts sets selectAction
					// in both modes.
					clickAction(ProductVariant);
				};

				if (tryAction != null)
				{
					itemView.TryOnClicked = () =>
					{ tryAction(ProductVariant); };
					itemView.ShowTryButton = true;
				}
				else
				{
					itemView.ShowTryButton = false;
				}

				if (infoAction != null)
				{
					itemView.InfoClicked = () =>
					{ infoAction(ProductVariant); };
					itemView.ShowInfoButton = true;
				}
				else
				{
					itemView.ShowInfoButton = false;
				}
			}

			public GridItemView ItemView { get { return base.ItemView as GridItemView; } }

			ProductVariantModel _Variant;

			public ProductVariantModel ProductVariant
			{
				get { return _Variant; }
				set {
					_Variant = value;
					// Assigning a variant fills the grid cell at once; parentProduct must be set,
					// and both names are shown upper-cased.
					ItemView.ThumbnailUrl = _Variant.thumbnailUrl;
					ItemView.Heading = _Variant.parentProduct.name.ToUpper();
					ItemView.Subheading = _Variant.name.ToUpper();
					ItemView.ShowGradient = true;
				}
			}
		}

		/// <summary>
		/// Feeds product variants to the grid and hands each new holder the same three actions.
		/// </summary>
		class ProductsAdapter : RecyclerView.Adapter
		{
			Context Parent { get; set; }

			List<ProductVariantModel> Products { get; set; }

			Action<ProductVariantModel> SelectAction;
			Action<ProductVariantModel> TryAction;
			Action<ProductVariantModel> InfoAction;

			public ProductsAdapter(Context parent, List<ProductVariantModel> products, Action<ProductVariantModel> selectAction, Action<ProductVariantModel> tryAction, Action<ProductVariantModel> infoAction)
			{
				this.Parent = parent;
				this.Products = products;

				this.SelectAction = selectAction;
				this.TryAction = tryAction;
				this.InfoAction = infoAction;
			}

			public override int ItemCount {
				get { return Products.Count; }
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				// The inflated root must be a GridItemView, or the holder receives null and its
				// constructor fails when attaching handlers.
				return new ProductViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.GridItemView, parent, false) as GridItemView, SelectAction, TryAction, InfoAction);
			}

			/// <summary>
			/// Binding only assigns the variant; the holder's setter does the rest of the view
			/// update.
			/// </summary>
			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				(holder as ProductViewHolder).ProductVariant = Products[position];
			}
		}

		#endregion
	}
}
