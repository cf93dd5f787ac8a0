/*
 * Adds even gaps between the cells of a RecyclerView grid, with or without the same gap on the
 * outer edges. Each item's column comes from its adapter position modulo the span count. Items are
 * therefore assumed to take one span each and to fill rows in order.
 */
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace SelreBex.MiscUtilsXamarin
{
    public class GridSpacingItemDecoration : RecyclerView.ItemDecoration
    {
        public GridSpacingItemDecoration(int spanCount, int spacing, bool includeEdge)
        {
            SpanCount = spanCount;
            Spacing = spacing;
            IncludeEdge = includeEdge;
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            int position = parent.GetChildAdapterPosition(view);
            int column = position % SpanCount;

            if (IncludeEdge)
            {
                // Example with 3 columns and spacing 30: left/right are 30/10, 20/20 and 10/30, so
                // every inner gap and both edges measure 30.
                outRect.Left = Spacing - column * Spacing / SpanCount;
                outRect.Right = (column + 1) * Spacing / SpanCount;

                if (position < SpanCount)
                {
                    outRect.Top = Spacing;
                }
                outRect.Bottom = Spacing;
            }
            else
            {
                // Same example without edges: 0/20, 10/10 and 20/0, keeping inner gaps at 30 and
                // outer edges at 0.
                outRect.Left = column * Spacing / SpanCount;
                outRect.Right = Spacing - (column + 1) * Spacing / SpanCount;
                if (position >= SpanCount)
                {
                    outRect.Top = Spacing;
                }
            }
        }

        private int SpanCount { get; set; }

        private int Spacing { get; set; }

        private bool IncludeEdge { get; set; }
    }
}
