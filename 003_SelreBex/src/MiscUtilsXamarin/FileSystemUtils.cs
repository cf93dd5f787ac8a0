/*
 * Maps the app's storage locations to path strings, using the application context captured once at
 * type initialisation. Some methods share a source: the offline-data and private paths both give
 * FilesDir, and the public and resource paths both give the app's data directory.
 */
using Android.Content;
using Android.OS;
using System.IO;

namespace SelreBex.MiscUtilsXamarin
{
	public static class FileSystemUtils
	{
		private static readonly Context _Context = Android.App.Application.Context;

		public static string GetAssetDir()
		{
			return string.Empty;
		}

		public static string GetCacheDir()
		{
			return _Context.CacheDir.Path;
		}

		public static string GetOfflineDataDir()
		{
			return _Context.FilesDir.Path;
		}

		public static string GetTemporaryDataPath()
		{
			return System.IO.Path.GetTempPath();
		}

		public static string PathForTemporaryFile(string file)
		{
			return System.IO.Path.Combine(GetTemporaryDataPath(), file);
		}

		public static string GetPublicDataPath()
		{
			return _Context.ApplicationInfo.DataDir;
		}

		public static string GetPrivateDataPath()
		{
			return _Context.FilesDir.Path;
		}

		public static string GetResourceDataPath()
		{
			return _Context.ApplicationInfo.DataDir;
		}

		public static string GetExternalCacheDir()
		{
			// ExternalCacheDir is null when shared storage is unavailable, so the internal cache
			// is used instead.
			if (_Context.ExternalCacheDir == null)
			{
				return _Context.CacheDir.Path;
			}
			else
			{
				return _Context.ExternalCacheDir.Path;
			}
		}
	}
}
