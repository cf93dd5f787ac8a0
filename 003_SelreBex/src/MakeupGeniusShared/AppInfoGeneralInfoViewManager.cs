/*
 * Holds a fixed set of label/value rows for a debug app-info screen: API URL, full app version,
 * change set and build labels. The rows are built once in OnCreate. OnEnter and OnExit only attach
 * and detach the view controller, which OnExitButtonTapped uses to dismiss the screen.
 */
using System.Collections.Generic;
using SelreBex.IMWebServicesSupportXamarin;

namespace SelreBex.MakeupGeniusShared
{
    public class AppInfoGeneralInfoViewManager
    {
        private readonly ApplicationManager _ApplicationManager;
        private IAppInfoGeneralInfoViewController _ViewController;

        public List<KeyValuePair<string, string>> GeneralInfoItems { get; set; }

        public AppInfoGeneralInfoViewManager(ApplicationManager applicationManager)
        {
            _ApplicationManager = applicationManager;

        }

        public void OnCreate()
        {
            GeneralInfoItems = new List<KeyValuePair<string, string>>();

            GeneralInfoItems.Add(new KeyValuePair<string, string>("URL:", "https://ww.makeupgenius.example/api/v6/"));
            GeneralInfoItems.Add(new KeyValuePair<string, string>("Version:", _ApplicationManager.AppVersionFull));
            GeneralInfoItems.Add(new KeyValuePair<string, string>("Change Set:", VersionInfo.VersionChangeset));
            // Labels are joined with newlines so that all of them fit in a single value row.
            GeneralInfoItems.Add(new KeyValuePair<string, string>("Labels:", string.Join("\n", VersionInfo.Labels)));
        }

        public void OnEnter(IAppInfoGeneralInfoViewController viewController)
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
    }
}
