// Stand-in for the Plugin.Permissions package (not served here): runtime permissions checked on the
// stand-in device and requested through the current activity, whose OnRequestPermissionsResult
// hands the user's answer back (OnRequestPermissionsResult here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Unknown,
        Camera,
        Contacts,
        Location,
        Microphone,
        Phone,
        Storage,
    }

    public enum PermissionStatus
    {
        Denied,
        Granted,
        Unknown,
    }

    public interface IPermissions
    {
        Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission);
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);
        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions);
    }
}

namespace Plugin.Permissions
{
    using Plugin.Permissions.Abstractions;

    public static class CrossPermissions
    {
        static readonly Lazy<IPermissions> Implementation = new Lazy<IPermissions>(() => new PermissionsImplementation());

        public static IPermissions Current => Implementation.Value;
    }

    public class PermissionsImplementation : IPermissions
    {
        public static PermissionsImplementation Current => (PermissionsImplementation)CrossPermissions.Current;

        const int RequestCode = 24;

        TaskCompletionSource<Dictionary<Permission, PermissionStatus>> _Pending;
        Permission[] _Requested;

        /// <summary>
        /// The answer of the platform's permission dialog completes the pending request.
        /// </summary>
        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            if (requestCode != RequestCode || _Pending == null)
                return;
            var pending = _Pending;
            _Pending = null;
            // The plugin reads each status from grantResults. This stub ignores permissions and
            // grantResults and rechecks the device's granted set for every requested permission,
            // including those already granted before the dialog.
            pending.TrySetResult(_Requested.ToDictionary(p => p, Status));
        }

        /// <summary>
        /// The manifest permissions that make up each group.
        /// </summary>
        static string[] ManifestNames(Permission permission)
        {
            // The plugin builds each group from the permissions the app manifest declares, and
            // some groups, such as contacts and phone, hold more names. This stub uses fixed lists
            // and ignores the manifest.
            switch (permission)
            {
                case Permission.Camera: return new[] { "android.permission.CAMERA" };
                case Permission.Location: return new[] { "android.permission.ACCESS_FINE_LOCATION", "android.permission.ACCESS_COARSE_LOCATION" };
                case Permission.Microphone: return new[] { "android.permission.RECORD_AUDIO" };
                case Permission.Storage: return new[] { "android.permission.READ_EXTERNAL_STORAGE", "android.permission.WRITE_EXTERNAL_STORAGE" };
                case Permission.Contacts: return new[] { "android.permission.READ_CONTACTS" };
                case Permission.Phone: return new[] { "android.permission.READ_PHONE_STATE" };
                default: return new string[0];
            }
        }

        static PermissionStatus Status(Permission permission)
        {
            lock (AndroidStandIn.Device.GrantedPermissions)
                return ManifestNames(permission).All(AndroidStandIn.Device.GrantedPermissions.Contains) ? PermissionStatus.Granted : PermissionStatus.Denied;
        }

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission) => Task.FromResult(Status(permission));

        /// <summary>
        /// True when the current activity says the user refused the permission before.
        /// </summary>
        public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission)
        {
            var activity = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;
            return Task.FromResult(activity != null && ManifestNames(permission).Any(activity.ShouldShowRequestPermissionRationale));
        }

        /// <summary>
        /// Those not granted are asked through the current activity (a new request cancels the
        /// one pending); with no activity they stay unknown.
        /// </summary>
        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            _Pending?.TrySetCanceled();
            var asked = permissions.Where(p => Status(p) != PermissionStatus.Granted).ToArray();
            var activity = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;
            if (asked.Length == 0 || activity == null)
                return Task.FromResult(permissions.ToDictionary(p => p, p => asked.Contains(p) ? PermissionStatus.Unknown : PermissionStatus.Granted));
            _Requested = permissions;
            _Pending = new TaskCompletionSource<Dictionary<Permission, PermissionStatus>>();
            var task = _Pending.Task;
            activity.RequestPermissions(asked.SelectMany(ManifestNames).ToArray(), RequestCode);
            return task;
        }
    }
}
