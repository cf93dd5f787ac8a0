/*
 * Contains two horizontal variant lists. VariantsCollection inflates variants_collection and fills
 * its RecyclerView with VariantItemView tiles, following the same post-to-main-thread pattern as
 * UserLooksCollection. VariantsListRecyclerViewAdapter shows VariantSwatchCollectionItemView
 * swatches with one highlighted index, and a tap both raises ItemSelected and moves the highlight.
 */
using System;

using Android.App;
using Android.Views;
using Android.Graphics;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Support.V4.View;

using SelreBex.MakeupGeniusShared;
using SelreBex.CachedHttpDownloaderXamarin;
using System.Collections.Generic;


namespace SelreBex.MakeupGeniusAndroid
{
	public class VariantsCollection: RelativeLayout
	{
		/// <summary>
		/// Read when the posted adapter is created, not when Variants is assigned.
		/// </summary>
		public Action<ProductVariantModel> OnVariantSelected;

		List<ProductVariantModel> _Variants;
		public List<ProductVariantModel> Variants
		{
			get
			{
				return _Variants;
			}
			set
			{
				this._Variants = value;

				// Posting lets the setter run on any thread; the adapter is attached later on the
				// main thread.
				using (var handler = new Handler(Looper.MainLooper))
				{
					handler.Post(() => 
										{
							_VariantsListView.SetAdapter(new VariantsListViewAdapter(this._Variants, OnVariantSelected));	
										});

				}
			}
		}

		RecyclerView _VariantsListView;

		#region Constructors
		public VariantsCollection(Context context) : base(context)
		{
			this.Initialize(context);
		}

		public VariantsCollection(Context context, IAttributeSet attrs):base(context, attrs)
		{
			this.Initialize(context);
		}

		public VariantsCollection(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			this.Initialize(context);
		}

		protected void Initialize(Context context)
		{
			LayoutInflater.From(context).Inflate(Resource.Layout.variants_collection, this, true);
		}
		#endregion

		protected override void OnFinishInflate()
		{
			base.OnFinishInflate();
			_VariantsListView = this.FindViewById<RecyclerView>(Resource.Id.variantItems);
			// Supplies the RecyclerView that the Variants setter's posted action fills.
			_VariantsListView.SetLayoutManager(new LinearLayoutManager(this.Context, LinearLayoutManager.Horizontal, false));
		}

		class VariantsListViewAdapter: RecyclerView.Adapter
		{
			List<ProductVariantModel> _Variants;
			Action<ProductVariantModel> _OnUserSelectedVariant;

			public VariantsListViewAdapter(List<ProductVariantModel> variants, Action<ProductVariantModel> onUserSelectedItem)
			{
				_Variants = variants;
				_OnUserSelectedVariant = onUserSelectedItem;
			}

			public override int ItemCount => _Variants.Count;

			/// <summary>
			/// Each tile shows the parent product's name and the variant thumbnail, fitted without
			/// cropping.
			/// </summary>
			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				(holder as VariantItemView).ProductName = _Variants[position].parentProduct.name;
				(holder as VariantItemView).ThumbnailUrl = _Variants[position].thumbnailUrl;
				(holder as VariantItemView).ThumbnailImageScaleType = ImageView.ScaleType.FitCenter;
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.variants_collection_item, parent, false);
				var vh = new VariantItemView(v);
				vh.OnItemTapped +=  (position) => 
									{
										// Skips taps that report -1 because the holder has no
										// current position.
										if (position < 0)
											return;
										_OnUserSelectedVariant?.Invoke(_Variants[position]);
									};
				return vh;
			} 
		}
	}
	

	/// <summary>
	/// Tracks a single selected swatch by index; binding highlights only the row whose position
	/// equals _SelectedIndex.
	/// </summary>
	public class VariantsListRecyclerViewAdapter : RecyclerView.Adapter 
	{
		readonly List<ProductVariantModel> _Variants;
		/// <summary>
		/// May be -1 or out of range, in which case no row is highlighted.
		/// </summary>
		int _SelectedIndex;

		public event Action<ProductVariantModel> ItemSelected;

		public VariantsListRecyclerViewAdapter(List<ProductVariantModel> variants, int initialSelectedIndex) 
		{
			this._Variants = variants;
			this._SelectedIndex = initialSelectedIndex;
		}

		public override int ItemCount => _Variants.Count;

		/// <summary>
		/// Rebinds the old and new rows so only one stays highlighted. For example, old 2 and
		/// tapped variant at 5 rebind rows 2 and 5. A variant not in the list gives IndexOf -1, so
		/// the old row is cleared and nothing is highlighted.
		/// </summary>
		public void SelectItem(ProductVariantModel variant)
		{
			var oldSelectedIndex = this._SelectedIndex;
			this._SelectedIndex = _Variants.IndexOf(variant);
			this.NotifyItemChanged(oldSelectedIndex);
			this.NotifyItemChanged(this._SelectedIndex);
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			(holder as VariantSwatchCollectionItemView).ProductVariant = _Variants[position];
			(holder as VariantSwatchCollectionItemView).Selected = (position == this._SelectedIndex);
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.variants_item_layout, parent, false);
			var vh = new VariantSwatchCollectionItemView(v);
			// Copies ItemSelected's current handlers into the holder, so handlers subscribed after
			// this holder was created are not called from it. They run before SelectItem, while
			// the old row is still highlighted.
			vh.OnItemTapped += this.ItemSelected;
			vh.OnItemTapped += this.SelectItem;
			return vh;
		} 
	}

	
}
