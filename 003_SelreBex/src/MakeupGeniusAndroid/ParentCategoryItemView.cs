/*
 * Shows one parent category as an upper-cased title over a horizontal list of its subcategories,
 * each drawn by a CategoryItemView. Setting Category renders the title and builds a new
 * CategoriesAdapter, which hands the CategoryClick delegate to every view holder so that a tap
 * reports that holder's bound subcategory. The child views are found in OnFinishInflate, so
 * Category can be set only after the layout has inflated, and CategoryClick must be set before
 * Category to reach the adapter.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using SelreBex.MakeupGeniusShared;
using Android.Support.V7.Widget;
namespace SelreBex.MakeupGeniusAndroid
{
	public class ParentCategoryItemView : RelativeLayout
	{
		protected override void OnFinishInflate()
		{
			base.OnFinishInflate();
			ParentCategoryNameTextView = FindViewById<TextView>(Resource.Id.ParentCategoryName);
			CategoriesListView = FindViewById<RecyclerView>(Resource.Id.Categories);
			CategoriesListView.SetLayoutManager(new LinearLayoutManager(Context, LinearLayoutManager.Horizontal, false));
			// Turns off nested scrolling so the inner horizontal list does not take part in a
			// parent's nested scroll.
			CategoriesListView.NestedScrollingEnabled = false;
		}

		public ParentCategoryItemView(Context context) : base(context)
		{
			Initialize();
		}

		public ParentCategoryItemView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public ParentCategoryItemView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		void Initialize()
		{
		}

		public Action<CategoryModel> CategoryClick { get; set; }

		CategoryModel _Category;
		public CategoryModel Category
		{
			get { return _Category; }
			set
			{
				_Category = value;
				ParentCategoryNameTextView.Text = _Category?.name.ToUpper();
				// A null category clears both the title and the list. The adapter captures
				// CategoryClick as it is now, so changing CategoryClick later does not affect a
				// category that is already set.
				CategoriesListView.SetAdapter(_Category == null? null : new CategoriesAdapter(_Category.subCategories, CategoryClick));
			}
		}

		TextView ParentCategoryNameTextView { get; set; }
		RecyclerView CategoriesListView { get; set; }

		public class CategoryViewHolder : RecyclerView.ViewHolder
		{
			public CategoryViewHolder(CategoryItemView itemView, Action<CategoryModel> clickAction) : base(itemView)
			{
				// The handler reads Category at tap time, so a recycled holder reports the
				// subcategory it currently shows, not the one it was created with.
				itemView.Click += (sender, e) =>
				{
					clickAction.Invoke(Category);
				};
			}

			public new CategoryItemView ItemView
			{
				get { return base.ItemView as CategoryItemView; }
			}

			public CategoryModel Category
			{
				get { return ItemView.Category; }
				set { ItemView.Category = value; }
			}
		}

		public class CategoriesAdapter : RecyclerView.Adapter
		{
			List<CategoryModel> SubCategories { get; set; }
			Action<CategoryModel> SubCategoryClick { get; set; }

			public CategoriesAdapter(List<CategoryModel> subCategories, Action<CategoryModel> subCategoryClick)
			{
				SubCategories = subCategories;
				SubCategoryClick = subCategoryClick;
			}

			public override int ItemCount
			{
				get { return SubCategories.Count; }
			}

			public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				// The root of the CategoryItemView layout must be a CategoryItemView; otherwise
				// the cast below yields null.
				var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.CategoryItemView, parent, false);
				return new CategoryViewHolder(view as CategoryItemView, SubCategoryClick);
			}

			public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
			{
				(holder as CategoryViewHolder).ItemView.Category = SubCategories[position];
			}
		}
	}
}
