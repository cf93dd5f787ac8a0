/*
 * Runs the scan screen and the cart from a fresh HostRun. One test reads barcodes in the United
 * States: there the first visit to scan syncs product data, and a later visit fails its licence
 * check. The other test buys in France and drives the cart page through its JavaScript bridge,
 * checking the cart URL the app builds after each call.
 */
using Tests.Helpers;
using Xunit;

namespace Tests.App
{
    /// <summary>
    /// Scanning a product and the shopping cart, from the app's first start.
    /// </summary>
    public class ScanCartTests
    {
        [Fact]
        public void ABarcodeBeforeTheCameraIsReadOnTheFirstVisitAndALaterVisitIsRefusedItsLicenceAndReadsNothing()
        {
            using (var host = new HostRun())
            {
                host.ToHome("united states");
                host.Do("tap ProductsButton");
                // The first tap on scan shows the sync HUD. Waiting three seconds lets it clear,
                // so the recognitions below run after the sync.
                Assert.Contains("hud: Syncing product data...", host.Do("tap scanButton"));
                Assert.DoesNotContain("hud:", host.Do("wait 3"));

                // A code the catalogue lacks gives the not-in-catalog text, while the next code
                // shows a product variant.
                Assert.Contains("text_view \"The product you selected is not in our catalog. Please try again.\"", host.Do("recognise barcode 4006381333931"));
                host.Do("tap information_button");
                Assert.Contains("variantTextView \"CLEAR\"", host.Do("recognise barcode 710000000015"));
                // In the United States adding to the cart is refused with a toast.
                Assert.Contains("toast: This feature is not yet supported in your country.", host.Do("tap addToCartButton"));

                host.Do("tap liveImageView");
                host.Do("tap addProductButton");
                // Reaching scan again through the try-on's add product button shows the licence
                // error. A barcode recognised after that leaves the screen text unchanged.
                Assert.Contains("text_view \"License is invalid\"", host.Do("tap scanButton"));
                Assert.Equal(host.Screen, host.Do("recognise barcode 0710000000015"));
            }
        }

        [Fact]
        public void BuyAddsToTheCountrysCartWhosePageTheBridgesCallbacksChange()
        {
            using (var host = new HostRun())
            {
                host.ToHome("france");
                host.Do("tap HomeFragmentView_CardsRecyclerView 1");
                Assert.Contains("dialog \"Product(s) Added To Your Cart\"", host.Do("tap buyButton"));
                host.Do("button Continue");
                host.Do("back");
                host.Do("tap LooksButton");
                host.Do("tap LooksList 0");
                host.Do("tap LooksDetailView_BuyLookButton");
                // The cart URL lists each SKU with its quantity, joined by semicolons under the FR
                // path. Quantities add up across the two buys, which gives the rouge 2 and the
                // liner 1.
                Assert.Contains("/cart/FR/?products=FR-ROUGE-01:2;FR-LINER-01:1&AssociateKey=makeupgenius", host.Do("button Checkout"));

                // Bridge requests change the quantities in the app's cart. After closeView, the
                // right button reopens the page, whose URL now gives the liner 2.
                host.Do("js JSinterceptor.request('addQuantity','FR-LINER-01')");
                host.Do("js JSinterceptor.request('closeView')");
                Assert.Contains("?products=FR-ROUGE-01:2;FR-LINER-01:2&", host.Do("tap rightButton"));
                Assert.Contains("dialog \"Warning\"", host.Do("js JSinterceptor.request('removeItemFromCart','FR-ROUGE-01')"));
                host.Do("button Yes");
                host.Do("js JSinterceptor.request('goToRetailer','https','','shop.example/checkout','','FR-LINER-01')");
                Assert.Contains("?products=FR-LINER-01:1&transfer=success&AssociateKey=makeupgenius", host.Screen);
                Assert.Contains("opened outside the app: Intent { act=android.intent.action.VIEW dat=https://shop.example/checkout }", host.Screen);
            }
        }
    }
}
