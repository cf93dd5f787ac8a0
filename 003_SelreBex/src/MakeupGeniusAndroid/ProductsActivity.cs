/*
 * Portrait screen that inflates the products layout and closes itself when the embedded
 * ProductsFragment raises Dismiss.
 */
using Android.App;
using SelreBex.MakeupGeniusShared;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Content.PM;

namespace SelreBex.MakeupGeniusAndroid
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class ProductsActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ProductsLayout);

            // The fragment must be declared in ProductsLayout with this tag, because the lookup
            // runs right after inflation and its result is used without a null check.
            ProductsFragment fragment = FragmentManager.FindFragmentByTag<ProductsFragment>("ProductsFragment");
            fragment.Dismiss += Finish;
        }
    }
}
