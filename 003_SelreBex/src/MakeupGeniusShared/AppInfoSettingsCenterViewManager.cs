/*
 * Backs a debug settings screen whose buttons refresh content, change the log level, erase local
 * data, wipe user defaults, crash the app or quit it. The view controller is attached in OnEnter
 * and cleared in OnExit, and the handlers that call it (wipe and dismiss) need it attached. The
 * other actions go to the application manager's content manager, its logging level switch or
 * Abort.
 */
using System;
using System.IO;

using SelreBex.MiscUtilsXamarin;
using Serilog;
using Serilog.Events;

namespace SelreBex.MakeupGeniusShared
{
    public class AppInfoSettingsCenterViewManager
    {
        private static readonly string TAG = "AppInfoSettingsCenterViewManager";

        private readonly ApplicationManager _ApplicationManager;
        private IAppInfoSettingsCenterViewController _ViewController;

        public AppInfoSettingsCenterViewManager(ApplicationManager applicationManager)
        {
            _ApplicationManager = applicationManager;
        }

        public void OnEnter(IAppInfoSettingsCenterViewController viewController)
        {
            _ViewController = viewController;
        }


        public void OnExit()
        {
            _ViewController = null;
        }

        public void OnExitButtonTapped()
        {
            _ViewController.Dismiss();
        }

        public void OnRefreshManifestButtonClicked()
        {
            Log.ForContext("TAG", TAG).Information("OnRefreshManifestButtonClicked");
            // Starts a manifest refresh for the current country with an empty progress callback;
            // its result is neither awaited nor checked here.
            _ApplicationManager.ContentManager.RefreshMonolithicWithCountryCode(_ApplicationManager.CountryCode, progress => { });
        }

        public void OnLogLevelChanged(LogEventLevel loglevel)
        {
            Log.ForContext("TAG", TAG).Information("OnLogLevelChanged");
            Log.ForContext("TAG", TAG).Information("-->{0}", loglevel);

            // Setting MinimumLevel on a Serilog LoggingLevelSwitch changes the level for loggers
            // bound to that switch, starting with their next event.
            _ApplicationManager.LoggingLevelSwitch.MinimumLevel = loglevel;
		}
        public void OnDeleteAllDataButtonClicked()
        {
            Log.ForContext("TAG", TAG).Information("OnDeleteAllDataButtonClicked");

            // An exception thrown outside the per-item deletion stops the remaining folders and
            // the defaults wipe, and is only logged at Information level.
            try
            {
                DeleteFilesUnderPath(FileSystemUtils.GetPublicDataPath());
                DeleteFilesUnderPath(FileSystemUtils.GetCacheDir());
                DeleteFilesUnderPath(FileSystemUtils.GetOfflineDataDir());
                DeleteFilesUnderPath(FileSystemUtils.GetTemporaryDataPath());
                DeleteFilesUnderPath(FileSystemUtils.GetPrivateDataPath());
				// User defaults are wiped only after all five folders have been processed without
				// an escaping exception.
				_ViewController.WipeUserDefaults();

            }
            catch (Exception e)
            {
                Log.ForContext("TAG", TAG).Information("Delete all data exception: {error}", e.Message);
            }
        }

        public void OnWipeUserDefaultsButtonClicked()
        {
            Log.ForContext("TAG", TAG).Information("OnWipeUserDefaultsButtonClicked");

            _ViewController.WipeUserDefaults();
        }

        public void OnSimulateCrashButtonClicked()
        {
            Log.ForContext("TAG", TAG).Information("OnSimulateCrashButtonClicked");

            // The exception is not caught here, so it propagates to whatever invoked the button
            // handler.
            throw new Exception("Everything is ok. This is just a test crash.");
        }

        public void OnQuitAppButtonClicked()
        {
            Log.ForContext("TAG", TAG).Information("OnQuitAppButtonClicked");

            _ApplicationManager.Abort();
        }

        /// <summary>
        /// Empties a folder but keeps the folder itself: subfolders are deleted recursively, files
        /// one at a time, and a missing path is skipped. A failure on one entry is logged as a
        /// warning, and the loop moves on to the next entry.
        /// </summary>
        private static void DeleteFilesUnderPath(string path)
        {
            if (!Directory.Exists(path))
            {
                return;
            }

            var items = Directory.EnumerateFileSystemEntries(path);
            foreach (String entry in items)
            {
                try
                {
                    if (Directory.Exists(entry))
                    {
                        Directory.Delete(entry,true);
                    }
                    else if (File.Exists(entry))
                    {
                        File.Delete(entry);
                    }
                }

                catch (Exception e)
                {
                    Log.ForContext("TAG", TAG).Warning("Delete: item exception: {error}", e.Message);
                }
            }
        }
    }
}
