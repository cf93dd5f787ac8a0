/*
 * Lists the files and folders under the app's public data directory for a debug file browser, and
 * routes a tapped entry either to folder navigation or to a viewer. OnCreate sets RootPath and
 * fills ExplorerItems for the root. UpdatePath either lists a folder again or asks the view
 * controller to show an image or a text file. Each listing replaces ExplorerItems and Title, then
 * tells the controller to reload if one is attached.
 */
using System;
using System.Collections.Generic;
using System.IO;

using SelreBex.MiscUtilsXamarin;
using Serilog;

namespace SelreBex.MakeupGeniusShared
{
	public class AppInfoExplorerViewManager
	{
		private static readonly string TAG = "AppInfoExplorerViewManager";

		private IAppInfoExplorerViewController _ViewController;

		public List<KeyValuePair<string, string>> ExplorerItems { get; set; }
		public string RootPath { get; set; }
		public string Title { get; set; }

		public AppInfoExplorerViewManager(ApplicationManager applicationManager)
		{
		}

		public void OnEnter(IAppInfoExplorerViewController viewController)
		{
			_ViewController = viewController;
		}

		public void OnCreate()
		{
			RootPath = SelreBex.MiscUtilsXamarin.FileSystemUtils.GetPublicDataPath();
			ExplorerItems = new List<KeyValuePair<string, string>>();

			SetDirectory(RootPath);
		}

		public void OnExit()
		{
			_ViewController = null;
		}

		public void OnExitButtonTapped()
		{
			_ViewController.Dismiss();
		}

		/// <summary>
		/// A path that is neither a folder nor a file with a known extension is ignored. For
		/// "Shot.PNG" the extension becomes "PNG", which matches "png" case-insensitively.
		/// </summary>
		public void UpdatePath(string path)
		{
			if (Directory.Exists(path))
			{
				SetDirectory(path);
				return;
			}

			string extension = Path.GetExtension(path).Replace(".", "");

			// (case-insensitive) image detection
			if (string.Equals(extension, "png", StringComparison.OrdinalIgnoreCase) || string.Equals(extension, "jpg", StringComparison.OrdinalIgnoreCase))
			{
				_ViewController.DisplayImage(path);
				return;
			}

			// (case-insensitive) text detection
			if (string.Equals(extension, "txt", StringComparison.OrdinalIgnoreCase) || string.Equals(extension, "log", StringComparison.OrdinalIgnoreCase) || string.Equals(extension, "json", StringComparison.OrdinalIgnoreCase))
			{
				_ViewController.DisplayText(path);
				return;
			}
		}

		private void SetDirectory(string directory)
		{
			try
			{
				var items = Directory.EnumerateFileSystemEntries(directory);

				// Ignore navigating to folders above root
				if (directory.Length < RootPath.Length)
				{
					return;
				}

				// With RootPath "/data/pub", the folder "/data/pub/logs" gives "/logs", and the
				// root itself gives an empty string that is shown as "/".
				Title = directory.Substring(RootPath.Length);
				Title = Title.Length > 0 ? Title : "/";

				ExplorerItems = new List<KeyValuePair<string, string>>();

				// add navigate to parent directory.
				ExplorerItems.Add(new KeyValuePair<string, string>("[..]", Path.GetDirectoryName(directory)));

				foreach (var entry in items)
				{
					if (Directory.Exists(entry))
					{
						ExplorerItems.Add(new KeyValuePair<string, string>(string.Format("[{0}]", new DirectoryInfo(entry).Name), entry));
					}
					else if (File.Exists(entry))
					{
						ExplorerItems.Add(new KeyValuePair<string, string>(Path.GetFileName(entry), entry));
					}
				}
			}
			catch (Exception e)
			{
				// Enumeration is lazy, so errors can surface mid-loop; the view is then still
				// reloaded with whatever rows were added before the error.
				Log.ForContext("TAG", TAG).Error(e, "File access exception");
			}
			if(_ViewController != null)
			{
				_ViewController.ReloadData();
			}
		}
	}
}
