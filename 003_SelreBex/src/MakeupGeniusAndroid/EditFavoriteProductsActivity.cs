/*
 * Shows the user's favorite product variants in a two-column grid where each cell has a selection
 * toggle. Every tap on a cell, delete, select all, close or cart is forwarded to
 * EditFavoriteProductsViewModel. The view model drives the screen back through the
 * IFavoriteProductVariantsView methods implemented here. LoadVariants swaps the adapter's lists
 * and redraws, the delete button is enabled or disabled, and a confirm dialog reports its answer
 * through OnUserConfirmedDelete or OnUserCanceledDelete. VariantsAdapter and VariantsViewHolder
 * bind each variant to a GridItemView and mark it selected when it appears in the selected list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Support.V4.Widget;
using Android.Runtime;

using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]			
	public class EditFavoriteProductsActivity : BaseActivity, EditFavoriteProductsViewModel.IFavoriteProductVariantsView
	{
		/// <summary>
		/// Hides the base property with the concrete type; the as-cast yields null when the base
		/// view model is not an EditFavoriteProductsViewModel.
		/// </summary>
		protected new EditFavoriteProductsViewModel ViewModel
		{
			get { return base.ViewModel as EditFavoriteProductsViewModel; }
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.activity_edit_fav_products_list);

			_ProductsListView = FindViewById<RecyclerView>(Resource.Id.fav_products_list);
			_ProductsListView.SetLayoutManager(new GridLayoutManager(this, 2, GridLayoutManager.Vertical, false));
			_ProductsListView.AddItemDecoration(new GridSpacingItemDecoration(2, 2, true));

			_DeleteButton = FindViewById<Button>(Resource.Id.btn_delete);
			// These handlers read ViewModel when clicked rather than now, so each tap reaches
			// whatever view model the property returns at that moment.
			_DeleteButton.Click += (sender, e) => ViewModel.OnUserTappedDelete();

			var _SelectAllButton = FindViewById<Button>(Resource.Id.btn_select_all);
			_SelectAllButton.Click += (sender, e) => ViewModel.OnUserTappedSelectAll();

			TitleBar.LeftButton.Click += (sender, e) => ViewModel.OnUserTappedClose();

			TitleBar.RightButton.Click += (sender, e) => ViewModel.OnUserTappedShoppingCart();

			// Starts with empty lists, so ItemCount is zero until the view model calls
			// LoadVariants.
			_ProductsAdapter = new VariantsAdapter(new List<ProductVariantModel>(), new List<ProductVariantModel>(), (variant) => ViewModel.OnUserSelectedVariant(variant));
			_ProductsListView.SetAdapter(_ProductsAdapter);

			var animator = _ProductsListView.GetItemAnimator();
			// Selection changes redraw rows through NotifyItemRangeChanged; turning off change
			// animations makes those rows update in place instead of cross-fading.
			if (animator is SimpleItemAnimator)
				((SimpleItemAnimator)animator).SupportsChangeAnimations = false;

			TitleBar.SetTitleText(Resource.String.favorite_products);
		}

		protected override BaseViewModel CreateViewModel()
		{
			return new EditFavoriteProductsViewModel(this);
		}

		void EditFavoriteProductsViewModel.IFavoriteProductVariantsView.Dismiss()
		{
			Finish();
		}

		void EditFavoriteProductsViewModel.IFavoriteProductVariantsView.LoadVariants(List<ProductVariantModel> variants, List<ProductVariantModel> selectedVariants)
		{
			// The old count is read before the lists are swapped so it can be compared with the
			// new one.
			var oldCount = _ProductsAdapter.Variants.Count();
			// The adapter keeps the passed list itself, not a copy.
			_ProductsAdapter.Variants = variants;
			_ProductsAdapter.SelectedVariants = selectedVariants;
			// An equal count only needs the rows rebound: toggling one of 6 variants keeps 6 and
			// rebinds rows 0 to 5. A different count, such as 6 becoming 4 after a delete, takes a
			// full refresh.
			if (variants.Count() == oldCount)
			{
				_ProductsAdapter.NotifyItemRangeChanged(0, variants.Count());
			}
			else
			{
				_ProductsAdapter.NotifyDataSetChanged();
			}
		}

		void EditFavoriteProductsViewModel.IFavoriteProductVariantsView.ConfirmDelete(string title, string message, string deleteButton, string cancelButton)
		{
			// Returns at once; the answer arrives later through the button callbacks, and
			// dismissing the dialog without a button calls neither of them.
			new AlertDialog.Builder(this)
				.SetIcon(Android.Resource.Drawable.IcDialogAlert)
				.SetTitle(title)
				.SetMessage(message)
				.SetPositiveButton(deleteButton, (sender, e) => ViewModel.OnUserConfirmedDelete())
				.SetNegativeButton(cancelButton, (sender, e) => ViewModel.OnUserCanceledDelete())
				.Show();
		}

		void EditFavoriteProductsViewModel.IFavoriteProductVariantsView.EnableDeleteButton()
		{
			_DeleteButton.Enabled = true;
		}

		void EditFavoriteProductsViewModel.IFavoriteProductVariantsView.DisableDeleteButton()
		{
			_DeleteButton.Enabled = false;
		}

		private RecyclerView _ProductsListView { get; set; }

		private VariantsAdapter _ProductsAdapter { get; set; }

		private Button _DeleteButton { get; set; }

		private TextView _TitleTextView { get; set; }

		private class VariantsViewHolder : RecyclerView.ViewHolder
		{
			private ProductVariantModel _Variant;

			public VariantsViewHolder(GridItemView itemView, Action<ProductVariantModel> clickAction)
				: base(itemView)
			{
				// Reads Variant at tap time, so a recycled holder reports the variant it currently
				// shows.
				itemView.Click += (sender, e) => clickAction(Variant);
			}

			public GridItemView ItemView
			{
				get { return base.ItemView as GridItemView; }
			}

			public ProductVariantModel Variant
			{
				get { return _Variant; }
				// Setting a variant pushes its data into the cell; parentProduct, its name and the
				// variant name must be non-null because ToUpper is called on them.
				set
				{
					_Variant = value;
					ItemView.ThumbnailUrl = _Variant.thumbnailUrl;
					ItemView.Heading = _Variant.parentProduct.name.ToUpper();
					ItemView.Subheading = _Variant.name.ToUpper();
					ItemView.ShowGradient = true;
				}
			}
		}

		private class VariantsAdapter : RecyclerView.Adapter
		{
			public List<ProductVariantModel> Variants { get; set; }

			public List<ProductVariantModel> SelectedVariants { get; set; }

			private Action<ProductVariantModel> SelectAction { get; set; }

			public VariantsAdapter(List<ProductVariantModel> variants, List<ProductVariantModel> selectedVariants, Action<ProductVariantModel> selectAction)
			{
				Variants = variants;
				SelectedVariants = selectedVariants;

				SelectAction = selectAction;
			}

			public override int ItemCount
			{
				get { return Variants.Count(); }
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				// The layout's root must be a GridItemView for the as-cast to produce a usable
				// cell.
				return new VariantsViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.list_grid_left_right, parent, false) as GridItemView, SelectAction);
			}

			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				var viewHolder = holder as VariantsViewHolder;
				viewHolder.ItemView.ShowSelectButton = true;
				viewHolder.Variant = Variants[position];
				// Selection is recomputed on every bind with List.Contains, a linear search using
				// Equals, so selected entries must compare equal to entries of Variants.
				viewHolder.ItemView.IsSelected = SelectedVariants.Contains(Variants[position]);

			}
		}
	}
}
