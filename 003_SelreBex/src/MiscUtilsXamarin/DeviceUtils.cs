/*
 * Reads device facts (model, OS release, memory, storage, screen density) and wraps the
 * permissions plugin. RequestPermissionIfNeeded checks a permission, optionally shows a rationale,
 * and requests it. RequestPermissionsIfNeeded runs that for each permission in turn and collects
 * the ones not granted.
 */
using Android.App;
using Android.Content;
using Android.OS;
using System;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SelreBex.MiscUtilsXamarin
{
	public static class DeviceUtils
	{
		/// <summary>
		/// Returns the device model name.
		/// </summary>
		/// <returns>The device model name.</returns>
		public static string GetCurrentPlatformUserFriendly()
		{
			return Build.Model;
		}

		public static bool IsSimulator()
		{
			string fingerprint = Build.Fingerprint;
			bool isEmulator = false;
			if (fingerprint != null)
			{
				// Only a Genymotion manufacturer string is recognised; a null fingerprint returns
				// false without checking.
				isEmulator = Build.Manufacturer.Contains("Genymotion");
			}

			return isEmulator;
		}

		public static long GetFreeMemory()
		{
			Java.Lang.Runtime FJavaRuntime = Java.Lang.Runtime.GetRuntime();
			// Used heap is total minus free, and the result is the headroom up to the heap limit,
			// in bytes. Example: max 256 MB, total 64 MB and free 16 MB give 256 - 48 = 208 MB.
			long LUsedMem = FJavaRuntime.TotalMemory() - FJavaRuntime.FreeMemory();
			return FJavaRuntime.MaxMemory() - LUsedMem;
		}

		public static long GetTotalMemory()
		{
			var activityManager = (ActivityManager)Android.App.Application.Context.GetSystemService(Context.ActivityService);
			var memInfo = new ActivityManager.MemoryInfo();
			activityManager.GetMemoryInfo(memInfo);
			// TotalMem is the device's RAM in bytes, not the app's heap.
			return memInfo.TotalMem;
		}

		public static ulong GetFreeDiskSpace()
		{
			// Measured on the external storage volume; AvailableBytes counts what this app may
			// use.
			return (ulong)new StatFs(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath).AvailableBytes;
		}

		/// <summary>
		/// Returns the total space on the Disk.
		/// </summary>
		/// <returns>The total space.</returns>
		public static ulong GetTotalDiskSpace()
		{
			return (ulong)new StatFs(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath).TotalBytes;
		}

		/// <summary>
		/// Gets the platform operating system version.
		/// </summary>
		/// <returns>The os.</returns>
		public static string GetOS()
		{
			return Android.OS.Build.VERSION.Release;
		}

		public static int ConvertPixelsToDp(Context context, float pixelValue)
		{
			// Truncates: 100 px at density 3 gives 33 dp.
			int dp = (int)(pixelValue / context.Resources.DisplayMetrics.Density);
			return dp;
		}

		public static int ConvertDpToPixels(Context context, float dpValue)
		{
			float density = context.Resources.DisplayMetrics.Density;
			// Rounds to nearest: 10 dp at density 2.625 is 26.25, giving 26 px.
			return (int)Math.Round(dpValue * density);
		}

		public static async Task<PermissionStatus> RequestPermissionIfNeeded(Permission permission, Func<Permission, Task> displayPermissionRationaleAlert = null)
		{
			PermissionStatus status = PermissionStatus.Unknown;

			try
			{
				status = await CrossPermissions.Current.CheckPermissionStatusAsync(permission);
				if (status != PermissionStatus.Granted)
				{
					// The rationale callback is awaited before the system request, so it can
					// finish showing its alert first.
					if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(permission) && displayPermissionRationaleAlert != null)
					{
						await displayPermissionRationaleAlert(permission);
					}

					var results = await CrossPermissions.Current.RequestPermissionsAsync(permission);
					status = results[permission];
				}
			}
			catch (Exception ex)
			{
				// Errors are logged and the last known status is returned, which is Unknown if
				// even the check failed.
				Serilog.Log.ForContext("TAG", "RequestPermissionIfNeeded").Error(ex, string.Empty);
			}

			return status;
		}

		public static async Task<List<Permission>> RequestPermissionsIfNeeded(Permission[] permissions, Func<Permission, Task> displayPermissionRationaleAlert = null)
		{
			List<Permission> denied = new List<Permission>();

			try
			{
				// Permissions are requested one after another, never in parallel; a null array is
				// caught and yields an empty list.
				foreach (var permission in permissions)
				{
					var status = await RequestPermissionIfNeeded(permission, displayPermissionRationaleAlert);
					if (status != PermissionStatus.Granted)
					{
						denied.Add(permission);
					}
				}
			}
			catch (Exception ex)
			{
				Serilog.Log.ForContext("TAG", "RequestPermissionsIfNeeded").Error(ex, string.Empty);
			}

			return denied;
		}

		public static async Task<PermissionStatus> CheckPermissionStatus(Permission permission)
		{
			// Unlike the request helpers, this method lets exceptions reach the caller.
			return await CrossPermissions.Current.CheckPermissionStatusAsync(permission);
		}
	}
}
