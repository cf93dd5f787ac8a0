/*
 * Lets the user select favourite looks in a two-column grid and delete them. Taps on looks,
 * select-all, delete, close and cart go to EditFavoriteLooksViewModel, which replies through
 * IFavoriteLooksView: LoadLooks hands over both the full and the selected lists, ConfirmDelete
 * shows a dialog, and the delete button is enabled or disabled as asked. The nested adapter keeps
 * both lists and shows selection by checking membership in the selected list. OnCreate must call
 * the base first so the view model exists, and must call SetContentView before using TitleBar.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using SelreBex.MakeupGeniusShared;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusAndroid
{
	/// <summary>
	/// This screen lets the user edit (e.g. delete) their favorite looks.
	/// </summary>
	[Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class EditFavoriteLooksActivity : BaseActivity, EditFavoriteLooksViewModel.IFavoriteLooksView
	{
		private RecyclerView _LooksListView { get; set; }
		private LooksAdapter _LooksAdapter { get; set; }

		private Button _DeleteButton { get; set; }

		/// <summary>
		/// Hides the base ViewModel with a typed view; the cast gives null if the base view model
		/// is of another type.
		/// </summary>
		protected EditFavoriteLooksViewModel ViewModel
		{
			get
			{
				return base.ViewModel as EditFavoriteLooksViewModel;
			}
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			// The base creates the view model through CreateViewModel below, which the handlers
			// wired up here use when they fire.
			base.OnCreate(savedInstanceState);

            // The BaseActivity override of SetContentView also fills TitleBar, which is needed for
            // the title bar lines further down.
            SetContentView(Resource.Layout.edit_favorite_looks_screen);

			// get our List
			_LooksListView = FindViewById<RecyclerView>(Resource.Id.edit_looks_list);

			// Two columns, scrolling vertically, not reversed.
			var looksLayout = new GridLayoutManager(this, 2, GridLayoutManager.Vertical, false);
			_LooksListView.SetLayoutManager(looksLayout);
			_LooksListView.AddItemDecoration(new GridSpacingItemDecoration(2, 2, true));

			// delete button
			_DeleteButton = FindViewById<Button>(Resource.Id.edit_looks_delete_button);
			_DeleteButton.Click += delegate
			{
				ViewModel.OnUserTappedDelete();
			};

			// select all button
			var selectAll = FindViewById<Button>(Resource.Id.edit_looks_select_all_button);
			selectAll.Click += delegate
			{
				ViewModel.OnUserTappedSelectAll();
			};

			TitleBar.LeftButton.Click += delegate
			{
				ViewModel.OnUserTappedClose();
			};
			TitleBar.RightButton.Click += delegate
			{
				ViewModel.OnUserTappedShoppingCart();
			};

			// Both lists start empty and are replaced by LoadLooks; a tap on any look is sent to
			// the view model.
			_LooksAdapter = new LooksAdapter(new List<LookModel>(), new List<LookModel>(), (look) => 
            {
				ViewModel.OnUserSelectedLook(look);
            });

			_LooksListView.SetAdapter(_LooksAdapter);

			// this is to suppress the blink when an item changes.
			var animator = _LooksListView.GetItemAnimator();
			// This matters because LoadLooks refreshes through NotifyItemRangeChanged whenever the
			// look count stays the same, such as when only the selection changes.
			if (animator is SimpleItemAnimator)
			{
				(animator as SimpleItemAnimator).SupportsChangeAnimations = false;
			}

			TitleBar.SetTitleText(Resource.String.edit_favorites_title);
		}

		protected override BaseViewModel CreateViewModel()
		{
			return new EditFavoriteLooksViewModel(this);
		}

		void EditFavoriteLooksViewModel.IFavoriteLooksView.Dismiss()
		{
			Finish();
		}

		void EditFavoriteLooksViewModel.IFavoriteLooksView.LoadLooks(List<LookModel> looks, List<LookModel> selectedLooks)
		{
			// The count is read before the lists are swapped so it can be compared with the new
			// one.
			var oldCount = _LooksAdapter.Looks.Count;
			_LooksAdapter.SelectedLooks = selectedLooks;
			_LooksAdapter.Looks = looks;

			// Same count rebinds rows in place: 6 looks to 6 looks with a new selection refreshes
			// rows 0 to 5. Any change in count, such as after a delete, does a full refresh.
			if(looks.Count == oldCount)
			{
				_LooksAdapter.NotifyItemRangeChanged(0, looks.Count);
			}
			else
			{
				_LooksAdapter.NotifyDataSetChanged();
			}
		}

		void EditFavoriteLooksViewModel.IFavoriteLooksView.ConfirmDelete(string title, string message, string deleteButton, string cancelButton)
		{
			// The positive button confirms and the negative cancels; closing the dialog any other
			// way calls neither.
			new AlertDialog.Builder(this)
				.SetIcon(Android.Resource.Drawable.IcDialogAlert)
				.SetTitle(title)
				.SetMessage(message)
                .SetPositiveButton(deleteButton, (sender, e) =>
                {
                    ViewModel.OnUserConfirmedDelete();
                })
                .SetNegativeButton(cancelButton, (sender, e) =>
                {
                    ViewModel.OnUserCanceledDelete();
                })
				.Show();
		}

		void EditFavoriteLooksViewModel.IFavoriteLooksView.EnableDeleteButton()
		{
			_DeleteButton.Enabled = true;
		}

		void EditFavoriteLooksViewModel.IFavoriteLooksView.DisableDeleteButton()
		{
			_DeleteButton.Enabled = false;
		}

		private class LookViewHolder : RecyclerView.ViewHolder
		{
			private LookModel _Look;

			public LookViewHolder(GridItemView itemView, Action<LookModel> clickAction) : base(itemView)
			{
				// The click reads Look at tap time, so a recycled holder passes the look it is
				// currently bound to.
				itemView.Click += (object sender, EventArgs e) =>
				{
					clickAction(Look);
				};
			}

			public GridItemView ItemView
			{
				get
				{
					return base.ItemView as GridItemView;
				}
			}

			public LookModel Look
			{
				get
				{
					return _Look;
				}
				set
				{
					// The look, its name and its designer with its name must all be non-null,
					// since each is dereferenced here.
					_Look = value;
                    ItemView.ThumbnailUrl = _Look.listThumbnailUrl;
                    ItemView.Heading = _Look.name.ToUpper();
                    // The designer's name, in upper case, is put into the by_designer_name format
                    // string.
                    ItemView.Subheading = string.Format(this.ItemView.Context.Resources.GetString(Resource.String.by_designer_name), _Look.designer.name.ToUpper());
                    ItemView.ShowGradient = false;
				}
			}
		}

		private class LooksAdapter : RecyclerView.Adapter
		{
			public List<LookModel> Looks { get; set; }
			public List<LookModel> SelectedLooks { get; set; }
			private Action<LookModel> SelectAction { get; set; }

			public LooksAdapter(List<LookModel> looks, List<LookModel> selectedLooks, Action<LookModel> selectAction)
			{
				Looks = looks;
				SelectedLooks = selectedLooks;
				SelectAction = selectAction;
			}

			public override int ItemCount
			{
				get
				{
					return Looks.Count;
				}
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				// The GridItemView layout root must be a GridItemView; otherwise the cast gives
				// null and the holder cannot be bound.
				var gridItemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.GridItemView, parent, false) as GridItemView;
				return new LookViewHolder(gridItemView, SelectAction);
			}

			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				var lookHolder = holder as LookViewHolder;
                // Selection is found with List.Contains, so it depends on how LookModel decides
                // equality, and it is set before the look is bound.
                lookHolder.ItemView.IsSelected = SelectedLooks.Contains(Looks[position]);
                lookHolder.ItemView.ShowSelectButton = true;
                lookHolder.Look = Looks[position];
			}
		}
	}
}
