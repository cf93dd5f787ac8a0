/*
 * Helpers that release the images held by Android views. RecycleBitmap frees the bitmap behind an
 * ImageView. UnbindDrawables walks a view tree depth first, detaching and disposing backgrounds
 * and image drawables and emptying container views.
 */
using System;
using Android.Graphics.Drawables;
using Android.Provider;
using Android.Widget;
using Android.Views;
using Serilog;

namespace SelreBex.MiscUtilsXamarin
{
    public static class ViewUtils
    {
        /// <summary>
        /// Only a BitmapDrawable is handled; any other drawable type is left alone. The view still
        /// refers to the recycled bitmap, so it must not be drawn again until it is given a new
        /// image.
        /// </summary>
        public static void RecycleBitmap(this ImageView imageView)
        {
            if (imageView == null)
            {
                return;
            }

            BitmapDrawable bitmapDrawable = imageView.Drawable as BitmapDrawable;
            if (bitmapDrawable != null && bitmapDrawable.Bitmap != null)
            {
                bitmapDrawable.Bitmap.Recycle();
            }
        }

        public static void UnbindDrawables(View view)
        {
            try
            {
                if (view != null)
                {
                    if (view.Background != null)
                    {
                        // Clearing the callback detaches the drawable from the view before its
                        // wrapper is disposed.
                        view.Background.Callback = null;
                        view.Background.Dispose();
                        view.Background = null;
                    }

                    ImageView imageView = view as ImageView;
                    ViewGroup viewGroup = view as ViewGroup;

                    if (imageView != null)
                    {
                        Drawable drawable = imageView.Drawable;
                        imageView.SetImageDrawable(null);
                        if (drawable != null)
                        {
                            drawable.Callback = null;
                            drawable.Dispose();
                            drawable = null;
                        }
                        // Disposing the ImageView wrapper ends its use on the managed side.
                        // Setting the local to null does not affect the caller's reference.
                        view.Dispose();
                        view = null;
                    }
                    else if (viewGroup != null)
                    {
                        // Each child call has its own try/catch, so an error in one subtree is
                        // logged and the remaining children are still processed.
                        for(int i = 0; i < viewGroup.ChildCount; i++)
                        {
                            UnbindDrawables(viewGroup.GetChildAt(i));
                        }

                        // AdapterView throws on RemoveAllViews, so its children are left attached.
                        if (!(viewGroup is AdapterView))
                        {
                            viewGroup.RemoveAllViews();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.ForContext("TAG", "ViewUtils").Debug("UnbindDrawables exception: {e}", e.ToString());
            }
        }

    }
}
