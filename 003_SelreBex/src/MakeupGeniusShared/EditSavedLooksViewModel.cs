/*
 * Backs the screen where the user picks saved looks and deletes them through UserLookManager.
 * While the screen is entered, the view's PromptToDeleteLook is subscribed to the manager's event
 * of the same name, and OnExit unsubscribes it. The selection is a set passed to the view as a
 * list copy, and the delete button is enabled only while the set is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelreBex.MiscUtilsXamarin;
using System.Threading.Tasks;

namespace SelreBex.MakeupGeniusShared
{
	public class EditSavedLooksViewModel : BaseViewModel
	{
		public interface ISavedLooksView : IBaseView
		{
			void LoadLooks(List<UserLook> looks, List<UserLook> selectedLooks);
			void EnableDeleteButton();
			void DisableDeleteButton();

			Task<bool> PromptToDeleteLook(string title, string message);
			void Dismiss();
		}

		protected ISavedLooksView View { get { return base.View as ISavedLooksView; } }

		protected override string AnalyticsViewName
		{
			get
			{
				return "EditSavedLooksView";
			}
		}

		List<UserLook> Looks { get; set; }
		HashSet<UserLook> SelectedLooks { get; set; }
		List<UserLook> SelectedLooksList { get { return new List<UserLook>(SelectedLooks); } }

		public EditSavedLooksViewModel(IBaseView view) : base(view)
		{
			this.Looks = App.UserLookManager.UserLooks;
			this.SelectedLooks = new HashSet<UserLook>();
		}

		public override void OnEnter()
		{
			base.OnEnter();

			// OnEnter and OnExit must come in pairs, because each OnEnter adds one more
			// subscription. Removing with a new delegate works because delegates compare equal by
			// target and method.
			App.UserLookManager.PromptToDeleteLook += View.PromptToDeleteLook;

			View.DisableDeleteButton();
			View.LoadLooks(this.Looks, SelectedLooksList);
		}

		public override void OnExit()
		{
			base.OnExit();

			App.UserLookManager.PromptToDeleteLook -= View.PromptToDeleteLook;
		}

		public void OnUserTappedClose()
		{
			Logger.Information("OnUserTappedClose");

			View.Dismiss();
		}

		public async void OnUserTappedDelete()
		{
			Logger.Information("OnUserTappedDelete");

			// No confirmation is asked here. The selection is cleared only when the manager
			// reports success, and Looks is not re-read, so the view gets the same list object
			// fetched in the constructor.
			var deletedUserLooks = await App.UserLookManager.RemoveUserLooks(SelectedLooksList);
			if (deletedUserLooks)
			{
				SelectedLooks.Clear();
				UpdateDeleteButton();

				View.LoadLooks(this.Looks, SelectedLooksList);
			}
		}

		public void OnUserTappedSelectAll()
		{
			Logger.Information("OnUserSelectedAll");

			SelectedLooks.UnionWith(Looks);

			View.LoadLooks(this.Looks, SelectedLooksList);

			if (SelectedLooks.IsNullOrEmpty())
			{
				View.DisableDeleteButton();
			}
			else
			{
				View.EnableDeleteButton();
			}
		}

		public void OnUserSelectedLook(UserLook look)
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

			View.LoadLooks(this.Looks, SelectedLooksList);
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
