/*
 * Shows a centred toast with a custom layout holding a single text, optionally with a drop-shadow
 * background. One static Toast is kept, and each Show cancels the previous one before showing the
 * new one, so at most one of these toasts is on screen.
 */
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace SelreBex.MakeupGeniusAndroid
{
    public class CustomToast
    {
        private static Toast Toast;

        /// <summary>
        /// The overloads chain resource id to string to a short duration, all ending in the
        /// four-argument form.
        /// </summary>
        public static Toast Show(Activity activity, int textId, bool showShadow = false)
        {
            return Show(activity, activity.Resources.GetString(textId), showShadow);
        }

        public static Toast Show(Activity activity, string text, bool showShadow = false)
        {
            return Show(activity, text, ToastLength.Short, showShadow);
        }

        public static Toast Show(Activity activity, string text, ToastLength duration, bool showShadow)
        {
            View view = activity.LayoutInflater.Inflate(Resource.Layout.custom_toast, (ViewGroup)activity.FindViewById(Resource.Id.custom_toast_container));
            TextView textView = view.FindViewById<TextView>(Resource.Id.custom_toast_container);
            textView.Text = text;
            if(showShadow)
            {
                textView.SetBackgroundResource(Resource.Drawable.text_custom_toast_dropshadow);
            }
            // Cancelling the previous toast first keeps toasts from queueing up one after another.
            Cancel();
            // The application context is used, so the toast is not bound to the activity's
            // context.
            Toast = new Toast(activity.ApplicationContext);
            Toast.SetGravity(GravityFlags.Center, 0, 0);
            Toast.Duration = duration;
            Toast.View = view;
            Toast.Show();
            return Toast;
        }

        public static void Cancel()
        {
            if (Toast != null)
            {
                Toast.Cancel();
            }
        }
    }
}
