/*
 * Backs the screen where the user picks favorite looks and removes them from favorites. The
 * selection lives in a set; every change reloads the view with the full list and a new list copy
 * of the selection, and the delete button is enabled only while something is selected. Deleting
 * takes two steps: the tap asks the view for confirmation, then the confirm handler toggles each
 * selected look in FavoritesManager, re-reads its list and clears the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
	public class EditFavoriteLooksViewModel : BaseViewModel
	{
		public interface IFavoriteLooksView : IBaseView
		{
			void LoadLooks(List<LookModel> looks, List<LookModel> selectedLooks);
			void EnableDeleteButton();
			void DisableDeleteButton();
			void ConfirmDelete(string title, string message, string deleteButton, string cancelButton);
			void Dismiss();
		}

		protected IFavoriteLooksView View { get { return base.View as IFavoriteLooksView; } }

		protected override string AnalyticsViewName
		{
			get
			{
				return "EditFavoriteLooksView";
			}
		}

		List<LookModel> Looks { get; set; }
		HashSet<LookModel> SelectedLooks { get; set; }
		/// <summary>
		/// A fresh copy on every read, so the view never holds the live set.
		/// </summary>
		List<LookModel> SelectedLooksList { get { return new List<LookModel>(SelectedLooks); } }

		public EditFavoriteLooksViewModel(IBaseView view) : base(view)
		{
			this.Looks = this.App.FavoritesManager.FavoriteLooks;
			this.SelectedLooks = new HashSet<LookModel>();
		}

		public override void OnEnter()
		{
			base.OnEnter();

			View.DisableDeleteButton();
			View.LoadLooks(Looks, SelectedLooksList);
		}

		public override void OnResume()
		{
			base.OnResume();

			OpenScreenAnalytics.TagEditMyLooks();
		}

		public void OnUserTappedClose()
		{
			Logger.Information("OnUserTappedClose");

			View.Dismiss();
		}

		/// <summary>
		/// ConfirmDelete returns nothing, so the answer has to come back through
		/// OnUserConfirmedDelete or OnUserCanceledDelete.
		/// </summary>
		public void OnUserTappedDelete()
		{
			Logger.Information("OnUserTappedDelete");
			View.ConfirmDelete(MiscUtils.Localized("Are you sure you would like to delete these looks?", "unfav_looks_title"), MiscUtils.Localized("This action will permanently delete these looks from your favorite looks and cannot be undone", "unfav_looks_message"), MiscUtils.Localized("Delete", "alert_delete"), MiscUtils.Localized("Cancel", "alert_cancel"));
		}

		public void OnUserTappedSelectAll()
		{
			Logger.Information("OnUserSelectedAll");

			// If both Looks and the selection are empty, the button ends up disabled.
			SelectedLooks.UnionWith(Looks);
			View.LoadLooks(Looks, SelectedLooksList);

			if (SelectedLooks.IsNullOrEmpty())
			{
				View.DisableDeleteButton();
			}
			else
			{
				View.EnableDeleteButton();
			}
		}

		/// <summary>
		/// Toggles membership, so tapping a look twice leaves it unselected.
		/// </summary>
		public void OnUserSelectedLook(LookModel look)
		{
			Logger.Information("OnUserSelectedLook");

			if (SelectedLooks.Contains(look))
			{
				SelectedLooks.Remove(look);
			}
			else
			{
				SelectedLooks.Add(look);
			}

			UpdateDeleteButton();

			View.LoadLooks(Looks, SelectedLooksList);
		}

		public void OnUserConfirmedDelete()
		{
			Logger.Information("OnUserConfirmedDelete");

			// Each selected look's favorite state is toggled by id. The set is cleared only after
			// the loop, because changing a HashSet while enumerating it throws.
			foreach (var look in SelectedLooks)
			{
				App.FavoritesManager.ToggleFavoriteLook(look.id);
			}

			this.Looks = this.App.FavoritesManager.FavoriteLooks;
			SelectedLooks.Clear();

			UpdateDeleteButton();
			View.LoadLooks(Looks, SelectedLooksList);
		}

		public void OnUserCanceledDelete()
		{
			Logger.Information("OnUserCanceledDelete");
		}

		void UpdateDeleteButton()
		{
			if (SelectedLooks.IsNullOrEmpty())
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
