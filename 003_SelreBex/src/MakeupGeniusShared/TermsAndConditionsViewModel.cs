/*
 * Shows the terms and conditions in a web view and makes the close button act as a back button
 * while the web view has history.
 */
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared {
    public class TermsAndConditionsViewModel : BaseViewModel {
        public interface ITermsAndConditionsView : IBaseView {
            void LoadTermsAndConditions (string url);

            bool WebViewCanGoBack ();

            void WebViewNavigateBack ();

            void Dismiss ();
        }

        protected override string AnalyticsViewName => "TermsAndConditionsView";

        protected ITermsAndConditionsView View => base.View as ITermsAndConditionsView;

        public TermsAndConditionsViewModel (BaseViewModel.IBaseView view) : base (view) {
        }

        public override void OnEnter () {
            base.OnEnter ();
            // The URL comes from MakeupGeniusConfig; nothing loads when the view does not
            // implement the interface.
            View?.LoadTermsAndConditions (MakeupGeniusConfig.Instance.MakeupGeniusTermsAndConditionsUrl);
        }

        /// <summary>
        /// Dismisses only when the web view cannot go back, so closing may take several taps.
        /// </summary>
        public void OnUserTappedCloseButton () {
            if (View.WebViewCanGoBack ()) {
                View.WebViewNavigateBack ();
            } else {
                View.Dismiss ();
            }
        }
    }
}
