// Stand-in for the Sytavia campaign and push service's Java side (com.tellavik.sytavia.Sytavia in
// the binding's jar): init accepts the application, the GCM sender id and the notification icon,
// makes the device's GCM registration id and hands it to the GcmListener on the main looper, as
// a registration that completes after init does. No campaign is served, so no message that the
// push receiver (GcmNotificationReceiver) gets is a Sytavia notification: each goes to the
// GcmListener's onMessageReceived.
using System;
using Android.OS;
using AndroidStandIn;

namespace com.tellavik.sytavia
{
    public class Sytavia
    {
        internal static object listener;

        public static void init(Android.App.Application application, string gcmSenderId, int notificationIconId, object gcmListener)
        {
            listener = gcmListener;
            var registrationId = Guid.NewGuid().ToString("N");
            if (gcmListener != null)
                new Handler(Looper.MainLooper).Post(() => JavaVM.Call(gcmListener, "onGcmRegistrationIdReceived", "(Ljava/lang/String;)V", registrationId));
        }
    }
}

namespace com.tellavik.sytavia.gcm
{
    public class GcmNotificationReceiver
    {
        public void onReceive(Android.Content.Context context, Android.Content.Intent intent)
        {
            if (Sytavia.listener != null)
                JavaVM.Call(Sytavia.listener, "onMessageReceived", "(Landroid/content/Intent;)V", intent);
        }
    }
}
