/*
 * Attaches and detaches a view controller for a general app-info screen and dismisses it on
 * request, and defines the kinds of path that screen can show: image, text or URL.
 */
namespace SelreBex.MakeupGeniusShared
{
    public class AppInfoGeneralViewManager
    {
        private IAppInfoGeneralViewController _ViewController;

        public AppInfoGeneralViewManager(ApplicationManager applicationManager)
        {
        }

        public void OnEnter(IAppInfoGeneralViewController viewController)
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

        public enum GeneralViewControllerPathType
        {
            Image,
            Text,
            Url
        }
    }
}
