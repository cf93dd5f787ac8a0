// Stand-in for the Plugin.Permissions package (not served here): runtime permissions checked and
// requested against the stand-in device, whose user answers a request with its
// GrantsPermissionRequests setting.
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

        /// <summary>
        /// The answer of the platform's permission dialog; the stand-in device answers each
        /// request at once, so none is left waiting for it.
        /// </summary>
        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }

        readonly HashSet<Permission> _Asked = new HashSet<Permission>();

        /// <summary>
        /// The manifest permissions that make up each group.
        /// </summary>
        static string[] ManifestNames(Permission permission)
        {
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
        /// True once the user has denied a request for the permission.
        /// </summary>
        public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission)
        {
            lock (_Asked)
                return Task.FromResult(_Asked.Contains(permission) && Status(permission) != PermissionStatus.Granted);
        }

        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            var results = new Dictionary<Permission, PermissionStatus>();
            foreach (var permission in permissions)
            {
                lock (_Asked)
                    _Asked.Add(permission);
                if (Status(permission) != PermissionStatus.Granted && AndroidStandIn.Device.GrantsPermissionRequests)
                {
                    lock (AndroidStandIn.Device.GrantedPermissions)
                        AndroidStandIn.Device.GrantedPermissions.UnionWith(ManifestNames(permission));
                }
                results[permission] = Status(permission);
            }
            return Task.FromResult(results);
        }
    }
}
