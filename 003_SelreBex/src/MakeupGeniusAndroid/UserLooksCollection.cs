/*
 * Provides a reusable layout that inflates user_looks_collection and shows looks in a horizontal
 * RecyclerView. Setting Looks posts a new adapter to the main thread, and the adapter routes row
 * taps and "try" taps to OnLookSelected and OnTryLookSelected. OnFinishInflate must have located
 * the RecyclerView before the posted action runs.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;

using Android.Support.V7.Widget;

using SelreBex.MakeupGeniusShared;
using SelreBex.CachedHttpDownloaderXamarin;


namespace SelreBex.MakeupGeniusAndroid
{
	public class UserLooksCollection: RelativeLayout
	{
		/// <summary>
		/// Read when the posted adapter is built, not when Looks is set. Assign it before that
		/// action runs.
		/// </summary>
		public Action<UserLook> OnLookSelected;
		public Action<UserLook> OnTryLookSelected;

		List<UserLook> _Looks;
		public List<UserLook> Looks
		{
			get
			{
				return _Looks;
			}
			set
			{
				this._Looks = value;

				// Posting to the main looper lets the setter be called from any thread. The
				// adapter is attached later, not when the setter returns.
				using (var handler = new Handler(Looper.MainLooper))
				{
					handler.Post(() => 
										{
							_LooksListView.SetAdapter(new LooksListViewAdapter(this._Looks, OnLookSelected, OnTryLookSelected));	
										});

				}
			}
		}

		public bool ShowTryButton
		{
			get;set;
		}

		RecyclerView _LooksListView;

		#region Constructors
		public UserLooksCollection(Context context) : base(context)
		{
			this.Initialize(context);
		}

		public UserLooksCollection(Context context, IAttributeSet attrs):base(context, attrs)
		{
			this.Initialize(context);
		}

		public UserLooksCollection(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			this.Initialize(context);
		}

		protected void Initialize(Context context)
		{
			LayoutInflater.From(context).Inflate(Resource.Layout.user_looks_collection, this, true);
		}
		#endregion

		protected override void OnFinishInflate()
		{
			base.OnFinishInflate();
			// Assigns the list the Looks setter uses, laid out left to right without reversal.
			_LooksListView = this.FindViewById<RecyclerView>(Resource.Id.lookItems);
			_LooksListView.SetLayoutManager(new LinearLayoutManager(this.Context, LinearLayoutManager.Horizontal, false));
		}

		class LooksListViewAdapter: RecyclerView.Adapter
		{
			List<UserLook> _Looks;
			readonly Action<UserLook> _OnUserSelectedLook;
			readonly Action<UserLook> _OnUserTappedTryLook;

			public LooksListViewAdapter(List<UserLook> looks, Action<UserLook> onUserSelectedLook, Action<UserLook> onUserTappedTryLook)
			{
				_Looks = looks;
				_OnUserSelectedLook = onUserSelectedLook;
				_OnUserTappedTryLook = onUserTappedTryLook;
			}

			public override int ItemCount => _Looks.Count;

			/// <summary>
			/// Decodes each thumbnail file synchronously on every bind. It assumes holders are
			/// LooksCollectionItemView, which OnCreateViewHolder guarantees.
			/// </summary>
			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				(holder as LooksCollectionItemView).LookName = _Looks[position].Name;
				(holder as LooksCollectionItemView).Thumbnail = BitmapFactory.DecodeFile(_Looks[position].Thumbnail);
				(holder as LooksCollectionItemView).ThumbnailImageScaleType = ImageView.ScaleType.CenterCrop;
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.looks_collection_item, parent, false);
				var vh = new LooksCollectionItemView(v);
				// Both handlers index _Looks with the position the holder reports when tapped.
				vh.OnItemTapped += (position) => 
									{
										_OnUserSelectedLook?.Invoke(_Looks[position]);
									};

				vh.OnTryItemTapped += (position) =>
									{
										_OnUserTappedTryLook?.Invoke(_Looks[position]);
									};
				
				return vh;
			} 
		}
	}
}
