/*
 * Lists the user's saved looks in a two-column grid with selection toggles, reusing the
 * favorite-products layout. Taps on cells, delete, select all, close and cart are forwarded to
 * EditSavedLooksViewModel. The view model pushes state back through ISavedLooksView: LoadLooks
 * refreshes the adapter, the delete button is enabled or disabled, and PromptToDeleteLook returns
 * a task the view model can await for the user's answer. UserLooksAdapter and LookViewHolder show
 * each look's name and a thumbnail decoded from a local file path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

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
	public class EditSavedLooksActivity : BaseActivity, EditSavedLooksViewModel.ISavedLooksView
	{
		protected new EditSavedLooksViewModel ViewModel
		{
			get { return base.ViewModel as EditSavedLooksViewModel; }
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// The layout and view ids are the ones the favorite-products screen uses; only the
			// title and adapter differ.
			SetContentView(Resource.Layout.activity_edit_fav_products_list);

			_LooksListView = FindViewById<RecyclerView>(Resource.Id.fav_products_list);
			_LooksListView.SetLayoutManager(new GridLayoutManager(this, 2, GridLayoutManager.Vertical, false));
			_LooksListView.AddItemDecoration(new GridSpacingItemDecoration(2, 2, true));

			_DeleteButton = FindViewById<Button>(Resource.Id.btn_delete);
			_DeleteButton.Click += (sender, e) => ViewModel.OnUserTappedDelete();

			var _SelectAllButton = FindViewById<Button>(Resource.Id.btn_select_all);
			_SelectAllButton.Click += (sender, e) => ViewModel.OnUserTappedSelectAll();

			TitleBar.LeftButton.Click += (sender, e) => ViewModel.OnUserTappedClose();

			TitleBar.RightButton.Click += (sender, e) => ViewModel.OnUserTappedShoppingCart();

			// Empty lists keep ItemCount at zero until LoadLooks runs.
			_LooksAdapter = new UserLooksAdapter(new List<UserLook>(), new List<UserLook>(), (look) => ViewModel.OnUserSelectedLook(look));
			_LooksListView.SetAdapter(_LooksAdapter);

			var animator = _LooksListView.GetItemAnimator();
			// Keeps rebound cells from cross-fading when NotifyItemRangeChanged runs after a
			// selection change.
			if (animator is SimpleItemAnimator)
				((SimpleItemAnimator)animator).SupportsChangeAnimations = false;

			TitleBar.SetTitleText(Resource.String.saved_looks);
		}

		protected override BaseViewModel CreateViewModel()
		{
			return new EditSavedLooksViewModel(this);
		}

		void EditSavedLooksViewModel.ISavedLooksView.Dismiss()
		{
			Finish();
		}

		void EditSavedLooksViewModel.ISavedLooksView.LoadLooks(List<UserLook> looks, List<UserLook> selectedLooks)
		{
			var oldCount = _LooksAdapter.Looks.Count();
			// Copies the looks into a new list, so later changes to the caller's list do not reach
			// the adapter until the next LoadLooks; the selected list is kept by reference.
			_LooksAdapter.Looks = new List<UserLook>(looks);
			_LooksAdapter.SelectedLooks = selectedLooks;
			// Equal counts rebind rows 0 to count-1 in place; a changed count, such as 5 looks
			// becoming 3, takes a full refresh.
			if (looks.Count() == oldCount)
			{
				_LooksAdapter.NotifyItemRangeChanged(0, looks.Count());
			}
			else
			{
				_LooksAdapter.NotifyDataSetChanged();
			}
		}

		void EditSavedLooksViewModel.ISavedLooksView.EnableDeleteButton()
		{
			_DeleteButton.Enabled = true;
		}

		void EditSavedLooksViewModel.ISavedLooksView.DisableDeleteButton()
		{
			_DeleteButton.Enabled = false;
		}

		Task<bool> EditSavedLooksViewModel.ISavedLooksView.PromptToDeleteLook(string title, string message)
		{
			// Bridges the dialog's callbacks to a Task: the delete button completes it with true
			// and the cancel button with false.
			var tcs = new TaskCompletionSource<bool>();

			new AlertDialog.Builder(this)
				.SetCancelable(false)
				.SetTitle(title)
				.SetMessage(message)
				.SetPositiveButton("Delete".Localized("alert_delete"), (s, e) => tcs.SetResult(true))
				.SetNegativeButton("Cancel".Localized("alert_cancel"), (s, e) => tcs.SetResult(false))
				.Show();

			return tcs.Task;
		}

		private RecyclerView _LooksListView { get; set; }

		private UserLooksAdapter _LooksAdapter { get; set; }

		private Button _DeleteButton { get; set; }

		private class LookViewHolder : RecyclerView.ViewHolder
		{
			private UserLook _Look;

			public LookViewHolder(GridItemView itemView, Action<UserLook> clickAction)
				: base(itemView)
			{
				// Uses the Look held at tap time, which follows the holder through recycling.
				itemView.Click += (sender, e) => clickAction(Look);
			}

			public GridItemView ItemView
			{
				get { return base.ItemView as GridItemView; }
			}

			public UserLook Look
			{
				get { return _Look; }
				// Name must be non-null for ToUpper, and Thumbnail is a file path decoded
				// synchronously on every bind; unlike product cells, looks hide the subheading and
				// gradient.
				set
				{
					_Look = value;
					ItemView.Heading = _Look.Name.ToUpper();
					ItemView.Thumbnail = Android.Graphics.BitmapFactory.DecodeFile(_Look.Thumbnail);
					ItemView.ShowSubheading = false;
					ItemView.ShowGradient = false;
				}
			}
		}

		private class UserLooksAdapter : RecyclerView.Adapter
		{
			public List<UserLook> Looks { get; set; }

			public List<UserLook> SelectedLooks { get; set; }

			private Action<UserLook> SelectAction { get; set; }

			public UserLooksAdapter(List<UserLook> looks, List<UserLook> selectedLooks, Action<UserLook> selectAction)
			{
				Looks = looks;
				SelectedLooks = selectedLooks;

				SelectAction = selectAction;
			}

			public override int ItemCount
			{
				get { return Looks.Count(); }
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				return new LookViewHolder(
					LayoutInflater.From(parent.Context)
						.Inflate(Resource.Layout.list_grid_left_right, parent, false) as GridItemView, 
					SelectAction);
			}

			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				var viewHolder = holder as LookViewHolder;
				viewHolder.ItemView.ShowSelectButton = true;
				viewHolder.Look = Looks[position];
				// Contains uses Equals, so selected looks must compare equal to entries of Looks.
				viewHolder.ItemView.IsSelected = SelectedLooks.Contains(Looks[position]);
			}
		}
	}
}
