// Stand-in for android.app.Dialog and android.content.DialogInterface with its click listener: the
// types the campaign SDK's binding names.
namespace Android.App
{
    public class Dialog : Java.Lang.Object, Android.Content.IDialogInterface
    {
    }
}

namespace Android.Content
{
    public interface IDialogInterface : Android.Runtime.IJavaObject
    {
    }

    public interface IDialogInterfaceOnClickListener : Android.Runtime.IJavaObject
    {
        void OnClick(IDialogInterface dialog, int which);
    }
}
