/*
 * Mutable static settings for the cached downloader: a cache subfolder under the app's cache
 * directory, thread and connection counts, and a timeout.
 */
using System;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.CachedHttpDownloaderXamarin
{
	public static class CachedHttpDownloaderConfig
	{
		public static String CACHE_FOLDER = System.IO.Path.Combine (FileSystemUtils.GetCacheDir (), "CachedHttpDownloader");

		public static int NUM_DOWNLOAD_THREADS = 4;

		public static int DEFAULT_CONNECTION_LIMIT = 10;

		public static int TIME_OUT = 10000;
	}
}
