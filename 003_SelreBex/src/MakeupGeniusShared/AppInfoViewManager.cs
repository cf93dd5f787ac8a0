/*
 * Supplies the entries of a debug app-info menu and maps the selected entry to the view controller
 * call that opens the matching screen or closes the menu.
 */
using System;

using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
    public class AppInfoViewManager
    {
        private IAppInfoViewController _ViewController;

        public string[] AppInfoItems { get; set; }

        public AppInfoViewManager(ApplicationManager applicationManager)
        {

            // OnItemSelected matches these strings exactly and case-sensitively, so renaming an
            // entry means changing both places.
            AppInfoItems = new string[] { "AppInfo", "Explorer", "Current look", "Settings", "Close" };
        }

        public void OnEnter(IAppInfoViewController viewController)
        {
            _ViewController = viewController;
        }

        public void OnExit()
        {
            _ViewController = null;
        }

        /// <summary>
        /// An unrecognised item does nothing; a null item throws because Equals is called on it.
        /// </summary>
        public void OnItemSelected(string item)
        {
            if (item.Equals("AppInfo"))
            {
                _ViewController.ShowAppInfo();
            }
            else if (item.Equals("Explorer"))
            {
                _ViewController.ShowExplorer();
            }
            else if (item.Equals("Current look"))
            {
                _ViewController.ShowCurrentLook();
            }
            else if (item.Equals("Settings"))
            {
                _ViewController.ShowSettings();
            }
            else if (item.Equals("Close"))
            {
                _ViewController.Dismiss();
            }
        }
    }
}
