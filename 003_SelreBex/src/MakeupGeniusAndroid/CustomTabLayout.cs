/*
 * Horizontally scrolling strip of tab buttons built from an inflated layout. AddTab appends a
 * TabButton that calls the given delegate when clicked, and SelectTab marks one index as selected
 * and all the others as not selected.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace SelreBex.MakeupGeniusAndroid
{
	public class CustomTabLayout : HorizontalScrollView
	{
		public delegate void TabSelectedEvent();

		LinearLayout TabsLayout;

		public CustomTabLayout(Context context) : base(context)
		{
			Initialize();
		}

		public CustomTabLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public CustomTabLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		public CustomTabLayout(Context context, IAttributeSet attrs, int defStyle, int defStyleRes) : base(context, attrs, defStyle, defStyleRes)
		{
			Initialize();
		}

		private void Initialize()
		{
			Inflate(Context, Resource.Layout.CustomTabLayout, this);
			HorizontalScrollBarEnabled = false;
			// FillViewport stretches the tabs layout to the full width when the tabs are narrower
			// than the view.
			FillViewport = true;
			TabsLayout = FindViewById<LinearLayout>(Resource.Id.tabs_layout);
		}

		public void RemoveAllTabs()
		{
			TabsLayout.RemoveAllViews();
		}

		public void AddTab(string name, TabSelectedEvent onSelect)
		{
			var tab = new TabButton(Context, name);
			// A click only calls onSelect; the highlight changes only when the caller also calls
			// SelectTab.
			tab.Click += (object sender, EventArgs e) => { onSelect(); };
			TabsLayout.AddView(tab);
		}

		public void SelectTab(int index)
		{
			// An index outside 0 to ChildCount - 1 leaves every tab unselected.
			for(var i = 0; i < TabsLayout.ChildCount; ++i)
			{
				// Every child must be a TabButton, as AddTab ensures, because a different view
				// would turn into null here.
				var tab = TabsLayout.GetChildAt(i) as TabButton;
				tab.TabSelected = (i == index);
			}
		}
	}
}
