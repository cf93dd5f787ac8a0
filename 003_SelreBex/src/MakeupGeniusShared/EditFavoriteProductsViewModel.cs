/*
 * Backs the screen where the user picks favorite product variants and removes them from favorites.
 * A set holds the selection; each change recomputes the delete button from whether the set is
 * empty and reloads the view with the variants and a new list copy of the selection. The delete
 * tap only asks the view to confirm; the confirm handler toggles each selected variant in
 * FavoritesManager, re-reads the favorites list and clears the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
	public class EditFavoriteProductsViewModel : BaseViewModel
	{
		public interface IFavoriteProductVariantsView : IBaseView
		{
			void LoadVariants(List<ProductVariantModel> productVariants, List<ProductVariantModel> selectedProductVariants);
			void EnableDeleteButton();
			void DisableDeleteButton();
			void ConfirmDelete(string title, string message, string deleteButton, string cancelButton);
			void Dismiss();
		}

		protected IFavoriteProductVariantsView View { get { return base.View as IFavoriteProductVariantsView; } }

		protected override string AnalyticsViewName
		{
			get
			{
				return "EditFavoriteProductVariantsView";
			}
		}

		List<ProductVariantModel> ProductVariants { get; set; }
		HashSet<ProductVariantModel> SelectedProductVariants { get; set; }
		/// <summary>
		/// Copied on every read, so the view cannot change the set.
		/// </summary>
		List<ProductVariantModel> SelectedProductVariantsList { get { return new List<ProductVariantModel>(SelectedProductVariants); } }

		public EditFavoriteProductsViewModel(IBaseView view) : base(view)
		{
			this.ProductVariants = this.App.FavoritesManager.FavoriteVariants;
			this.SelectedProductVariants = new HashSet<ProductVariantModel>();
		}

		public override void OnEnter()
		{
			base.OnEnter();

			// Computed from the set, which is empty right after construction, so the button starts
			// out disabled on first entry.
			this.UpdateDeleteButton();
			View.LoadVariants(ProductVariants, SelectedProductVariantsList);
		}

		public void OnUserTappedClose()
		{
			Logger.Information("OnUserTappedClose");

			View.Dismiss();
		}

		public void OnUserTappedDelete()
		{
			Logger.Information("OnUserTappedDelete");
			View.ConfirmDelete(MiscUtils.Localized("Are you sure you would like to delete these products?", "unfav_products_title"), MiscUtils.Localized("This action will permanently delete these products from your favorite products and cannot be undone", "unfav_products_message"), MiscUtils.Localized("Delete", "alert_delete"), MiscUtils.Localized("Cancel", "alert_cancel"));
		}

		public void OnUserTappedSelectAll()
		{
			Logger.Information("OnUserSelectedAll");

			// Cleared first so the selection ends up equal to the current variant list, with
			// nothing carried over from earlier taps.
			SelectedProductVariants.Clear();
			SelectedProductVariants.UnionWith(ProductVariants);
			this.UpdateDeleteButton();
			View.LoadVariants(ProductVariants, SelectedProductVariantsList);
		}

		public void OnUserSelectedVariant(ProductVariantModel product)
		{
			Logger.Information("OnUserSelectedLook");

			if (SelectedProductVariants.Contains(product))
			{
				SelectedProductVariants.Remove(product);
			}
			else
			{
				SelectedProductVariants.Add(product);
			}

			UpdateDeleteButton();

			View.LoadVariants(ProductVariants, SelectedProductVariantsList);
		}

		/// <summary>
		/// Toggles each selected variant by id before the set is cleared, since a HashSet cannot be
		/// changed while it is being enumerated.
		/// </summary>
		public void OnUserConfirmedDelete()
		{
			foreach (var productVariant in SelectedProductVariants)
			{
				App.FavoritesManager.ToggleFavoriteVariant(productVariant.id);
			}

			// Re-read after toggling so the view gets the list as FavoritesManager now holds it.
			this.ProductVariants = this.App.FavoritesManager.FavoriteVariants;
			SelectedProductVariants.Clear();

			UpdateDeleteButton();
			View.LoadVariants(ProductVariants, SelectedProductVariantsList);
		}

		public void OnUserCanceledDelete()
		{
		}

		void UpdateDeleteButton()
		{
			if (SelectedProductVariants.IsNullOrEmpty())
			{
				View.DisableDeleteButton();
			}
			else
			{
				View.EnableDeleteButton();
			}
		}
	}
}
