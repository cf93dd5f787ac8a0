/*
 * Drives the barcode scan screen. It switches the camera to the back lens while scanning, looks up
 * scanned codes in the content catalog, and adds the matching product variant to the user's look.
 * StartCamera records the camera direction that StopCamera later restores, so the two are used as
 * a pair. A _Processing flag stops a second barcode from being handled while one is pending; it is
 * cleared when the user declines a replacement or dismisses the not-found error. Found and
 * not-found scans are each reported to analytics.
 */
using System;
using System.Collections.Generic;
using SelreBex.CameraManagerXamarin;
using SelreBex.MiscUtilsXamarin;
using System.Threading.Tasks;
using Serilog;

namespace SelreBex.MakeupGeniusShared
{
    public class ScanViewModel : CameraViewModel
    {
        /// <summary>
        /// Set once a barcode is accepted. It is cleared only by a declined replacement or by
        /// OnUserTappedErrorButton, so after a successful add it stays set and this instance
        /// ignores later barcodes.
        /// </summary>
        private bool _Processing = false;

        public static void TagScan(ProductVariantModel variant)
        {
            var eventValues = new Dictionary<string, string>
                {
                    { "eventCategory" , "scan" },
                    { "eventAction" , "scan" },
                    { "eventLabel" , $"{variant.parentProduct.category.name} - {variant.parentProduct.name}" }
                };
            GtmEventBase.Push(eventValues, "uaevent");
        }

        // ------------------------------------------------------------------------

        private CameraManager.CameraDirection _OriginalDirection;

        // ------------------------------------------------------------------------

        public interface IScanView : CameraViewModel.ICameraView
        {
            void StartPrimoScan();
            void StopPrimoScan();
            void ShowErrorMessage(string message, string okButtonText);
            void HideErrorMessage();
            Task<bool> ShowErrorMessageAndWaitForUser(string title, string message);

            Task<bool> ShowReplaceProductVariantMessage(string title, string message);
            void Dismiss();
        }

        // ------------------------------------------------------------------------

        protected override string AnalyticsViewName { get { return "ScanView"; } }

        public ScanViewModel(BaseViewModel.IBaseView view) : base(view)
        { }

        /// <summary>
        /// Null when the view given to the constructor does not implement IScanView;
        /// OnBarcodeAvailable checks for that, while the other methods call it directly.
        /// </summary>
        protected IScanView View { get { return base.View as IScanView; } }

        public override void OnResume()
        {
            base.OnResume();
            OpenScreenAnalytics.TagProductScan();
        }

        public override void InitCamera()
        {
            if (App.CameraManager == null)
            {
                App.InitializeCamera(true);
            }
        }

        public override void StartCamera()
        {
            if (App.CameraManager != null)
            {
                // Saved so StopCamera can compare against it. A camera not facing back is toggled;
                // one already facing back is resumed.
                _OriginalDirection = App.CameraManager.GetCurrentCameraDirection();
                if (_OriginalDirection != CameraManager.CameraDirection.Back)
                {
                    App.CameraManager.ToggleCamera();
                }
                else
                {
                    App.CameraManager.Resume();
                }
            }
            View.StartPrimoScan();
        }

        public override void StopCamera()
        {
            if (App.CameraManager != null)
            {
                // Toggles again only if the direction now differs from the one seen at start, then
                // pauses, so the camera is left facing the way StartCamera found it.
                if (_OriginalDirection != App.CameraManager.GetCurrentCameraDirection())
                {
                    App.CameraManager.ToggleCamera();
                }
                App.CameraManager.Pause();
            }
            View.StopPrimoScan();
        }

        public async void OnBarcodeAvailable(string barcode)
        {
            Logger.Information("OnBarcodeAvailable");

            if(View == null)
            {
                return;
            }

            if (!_Processing && barcode.Length > 0)
            {
                Logger.Information(barcode);

                // Codes with this prefix, compared case-insensitively under the current culture,
                // are dropped before _Processing is set, so they never block the next scan.
                if (barcode.StartsWith("sytavia_", StringComparison.CurrentCultureIgnoreCase))
                {
                    Logger.Information("Barcode containing sytavia prefix found. Ignoring");
                    return;
                }

                _Processing = true;

                // A 12-character code gets a leading zero before the catalog lookup, e.g.
                // 123456789012 becomes 0123456789012.
                if (barcode.Length == 12)
                {
                    //padding to fix the barcode
                    barcode = "0" + barcode;
                }

                var productVariant = App.ContentManager.GetProductVariantByScanCode(barcode);

                if (productVariant != null)
                {
                    TagScan(productVariant);

                    // determine if replace is required.
                    var replacedProductVariant = App.UserLookManager.GetAppliedVariantOfSameCategory(productVariant);
                    // When the look already holds a variant of the same category, the user is
                    // asked, with that variant's category named in the message. Declining clears
                    // _Processing so scanning can go on with the look unchanged.
                    if (replacedProductVariant != null)
                    {
                        var replaceCategoryName = replacedProductVariant.parentProduct.category.name;
                        var replace = await View.ShowReplaceProductVariantMessage(
                            MiscUtils.Localized("Makeup Genius", "app_name"),
                            string.Format(MiscUtils.Localized("Do you want to replace your current {0}?", "scan_replace_variant_message"),
                               replaceCategoryName)
                            );

                        if (!replace)
                        {
                            _Processing = false;
                            return;
                        }
                    }

                    App.UserLookManager.AddProductVariant(productVariant);

                    App.ViewManager.MainViewModel.ShowTryItOnView(productVariant);
                }
                else
                {
                    OpenScreenAnalytics.TagProductScanNotFound();

                    var error = MiscUtils.Localized("The product you selected is not in our catalog. Please try again.", "scan_product_not_found_message");

                    // append barcode number
                    if (MakeupGeniusConfig.Instance.RuntimeEnvironment != RuntimeEnvironment.Production)
                    {
                        // Outside Production, the scanned code, after any padding, is appended to
                        // the message, e.g. "... Please try again. - 0123456789012".
                        error = $"{error} - {barcode}";
                    }

                    View.ShowErrorMessage(error, MiscUtils.Localized("SCAN NEW PRODUCT", "scan_new_product"));
                }
            }
        }

        public void OnUserTappedClose()
        {
            Logger.Debug("OnUserTappedClose");
            View.Dismiss();
        }

        public void OnUserTappedErrorButton()
        {
            Logger.Debug("OnUserTappedErrorButton");
            View.HideErrorMessage();
            // Clearing the flag here, after hiding the error, is what lets the next barcode be
            // processed after a not-found result.
            _Processing = false;
        }
    }
}
