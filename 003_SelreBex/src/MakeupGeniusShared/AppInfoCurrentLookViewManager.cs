/*
 * Builds a flat list of label/value rows describing the user's current product variants for a
 * debug "current look" screen. OnCreate must run first to create CurrentLookItems. OnEnter then
 * stores the view controller and appends rows read from the application manager's UserLookManager,
 * and OnExit drops the controller reference. OnExitButtonTapped dismisses through the controller,
 * so it needs a prior OnEnter.
 */
using System.Collections.Generic;

namespace SelreBex.MakeupGeniusShared
{
    public class AppInfoCurrentLookViewManager
    {
        private readonly ApplicationManager _ApplicationManager;
        private IAppInfoCurrentLookViewController _ViewController;

        /// <summary>
        /// Rows are appended here and never cleared, so each OnEnter after a single OnCreate adds
        /// another full set.
        /// </summary>
        public List<KeyValuePair<string, string>> CurrentLookItems { get; set; }

        public AppInfoCurrentLookViewManager(ApplicationManager applicationManager)
        {
            _ApplicationManager = applicationManager;
        }

        public void OnEnter(IAppInfoCurrentLookViewController viewController)
        {
            _ViewController = viewController;

            LoadCurrentLookItems();
        }

        public void OnCreate()
        {
            CurrentLookItems = new List<KeyValuePair<string, string>>();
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
        /// Each non-null variant yields eleven rows: a "Variant N" header row with no value, then
        /// ten field rows.
        /// </summary>
        private void LoadCurrentLookItems()
        {
            var currentVariants = _ApplicationManager.UserLookManager.CurrentProductVariants;

            // Only non-null variants are counted, so for the variants [A, null, B] the headers
            // read "Variant 0" and "Variant 1".
            var variantIndex = 0; // just index do display

            // A null variant collection leaves the list unchanged.
            if (currentVariants != null)
            {
                foreach (var variant in currentVariants)
                {
                    if (variant != null)
                    {
                        CurrentLookItems.Add(new KeyValuePair<string, string>("Variant " + variantIndex, ""));

                        CurrentLookItems.Add(new KeyValuePair<string, string>("id", variant.id));
                        CurrentLookItems.Add(new KeyValuePair<string, string>("name", variant.name));
                        CurrentLookItems.Add(new KeyValuePair<string, string>("description", variant.description));
                        CurrentLookItems.Add(new KeyValuePair<string, string>("order", variant.order.ToString()));
                        CurrentLookItems.Add(new KeyValuePair<string, string>("dateModified", variant.dateModified.ToString()));
                        CurrentLookItems.Add(new KeyValuePair<string, string>("thumbnail", variant.thumbnailUrl));
                        CurrentLookItems.Add(new KeyValuePair<string, string>("currencyCode", variant.currencyCode));
                        CurrentLookItems.Add(new KeyValuePair<string, string>("priceInCents", variant.priceInCents.ToString()));
                        CurrentLookItems.Add(new KeyValuePair<string, string>("sku:", variant.sku));
                        CurrentLookItems.Add(new KeyValuePair<string, string>("parentProduct id:", variant.parentProduct.id));

                        variantIndex++;
                    }
                }
            }
        }
    }
}
