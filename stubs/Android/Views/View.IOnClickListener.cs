// Stand-in for android.view.View.OnClickListener.
namespace Android.Views
{
    public partial class View
    {
        public interface IOnClickListener : Android.Runtime.IJavaObject
        {
            void OnClick(View v);
        }
    }
}
