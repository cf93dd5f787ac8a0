/*
 * Snaps a RecyclerView so the visible item nearest a fixed pivot coordinate lines up with it once
 * scrolling stops. When the scroll state turns idle, FindCenterView picks the nearest item,
 * GetViewCenter measures its centre, and the list is moved by the difference; in horizontal mode
 * OnCenterLock then gets that item's adapter position. _AutoSet makes the snap run once per idle
 * period, and it is reset, with OnScroll fired, when dragging or settling starts again. The layout
 * manager must be a LinearLayoutManager because of the cast.
 */
using System;
using Android.Support.V7.Widget;

namespace SelreBex.MakeupGeniusAndroid
{
	public class CenterLockListener : RecyclerView.OnScrollListener
	{
		public Action<int> OnCenterLock;
		public Action OnScroll;
		private bool _AutoSet;
		private int _CenterPivot;

		public CenterLockListener(int center)
		{
			this._CenterPivot = center;
		}

		public override void OnScrollStateChanged(Android.Support.V7.Widget.RecyclerView recyclerView, int newState)
		{
			var layoutManager = (LinearLayoutManager)recyclerView.GetLayoutManager();
			if(!_AutoSet && newState == RecyclerView.ScrollStateIdle)
			{
				var centerView = FindCenterView(layoutManager);
				var viewCenter = GetViewCenter(layoutManager, centerView);
				// Example: pivot 540 and a view spanning Left 400 to Right 800 give centre 600 and
				// distance 60, so ScrollBy(60, 0) shifts the content until that centre sits at
				// 540.
				var distanceToCenter = viewCenter - _CenterPivot;
				if (layoutManager.Orientation == LinearLayoutManager.Horizontal)
				{
					recyclerView.ScrollBy(distanceToCenter, 0);
					var currentPosition = recyclerView.GetChildAdapterPosition(centerView);
					if (OnCenterLock != null) OnCenterLock(currentPosition);
				}
				else
				{
					recyclerView.ScrollBy(0, distanceToCenter);
				}
				// Set after snapping so that further idle reports do not snap again until a new
				// drag or settle clears it.
				_AutoSet = true;
			}
			if(newState == Android.Support.V7.Widget.RecyclerView.ScrollStateDragging || newState == Android.Support.V7.Widget.RecyclerView.ScrollStateSettling)
			{
				if (OnScroll != null) OnScroll();
				_AutoSet = false;
			}
		}

		private Android.Views.View FindCenterView(LinearLayoutManager layoutManager)
		{
			var minDistance = 0;
			Android.Views.View view = null;
			Android.Views.View closestView = null;
			var stillFinding = true;
			for (var i = layoutManager.FindFirstVisibleItemPosition(); i <= layoutManager.FindLastVisibleItemPosition() && stillFinding; ++i)
			{
				view = layoutManager.FindViewByPosition(i);
				var viewCenter = GetViewCenter(layoutManager, view);
				var distance = System.Math.Abs(_CenterPivot - viewCenter);
				// The first visible item always seeds the minimum; after that the scan stops at
				// the first item not strictly closer. Distances 300, 100, 50, 200 pick the third
				// item and stop at the fourth, and a tie keeps the earlier item.
				if (distance < minDistance || i == layoutManager.FindFirstVisibleItemPosition())
				{
					minDistance = distance;
					closestView = view;
				}
				else
				{
					stillFinding = false;
				}
			}
			return closestView;
		}

		public int GetViewCenter(LinearLayoutManager layoutManager, Android.Views.View view)
		{
			// A null view yields the pivot itself, giving a distance of zero and so no scroll.
			if (view != null)
			{
				if (layoutManager.Orientation == Android.Support.V7.Widget.LinearLayoutManager.Horizontal)
				{
					// Left, Right, Top and Bottom are relative to the RecyclerView, so the pivot
					// must be given in those coordinates.
					return (view.Left + view.Right) / 2;
				}
				return (view.Top + view.Bottom) / 2;
			}
			return _CenterPivot;
		}
	}
}
