/*
 * Callback for reporting the index of a clicked item.
 */
using Android.Support.V7.Widget;
using Android.Views;

namespace SelreBex.MakeupGeniusAndroid
{
    internal interface IOnIndexClickHandler
    {
		void OnIndexClicked(int index);
    }
}
